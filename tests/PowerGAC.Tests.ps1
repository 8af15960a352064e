$ErrorActionPreference = 'Stop'
$dll = "$PSScriptRoot/../bin/Debug/net10.0/WeldeTra.PowerGAC.dll"
Import-Module $dll
$passed = $failed = 0
function Check($name, $ok)
{
	if ($ok) { $script:passed++ } else { $script:failed++; "FAIL: $name" }
}
function Gac { (Get-ChildItem $env:GAC_ROOT/*/*__cc7b13ffcd2ddd51/*).Name -join ' ' }
Check 'cmdlets' ((Get-Command -Module ([WeldeTra.PowerGAC.PowerGACSnapIn]::new().Name)).Name -join ' ' -eq 'Register-Assembly Unregister-Assembly')
$env:GAC_ROOT = Join-Path ([IO.Path]::GetTempPath()) ([Guid]::NewGuid())
$xml = [pscustomobject]@{ AssemblyPath = [Xml.XmlDocument].Assembly.Location }
[pscustomobject]@{ AssemblyPath = [Text.Json.JsonSerializer].Assembly.Location }, $xml | Register-Assembly
Check 'install' ((Gac) -eq 'System.Private.Xml.dll System.Text.Json.dll')
Register-Assembly -AssemblyPath $dll
Check 'unsigned' ((Get-ChildItem $env:GAC_ROOT).Count -eq 2)
$xml | Unregister-Assembly
Check 'remove' ((Gac) -eq 'System.Text.Json.dll')
Remove-Item $env:GAC_ROOT -Recurse
"$passed passed, $failed failed"
exit $failed
