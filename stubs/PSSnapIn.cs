// Stand-in for Windows PowerShell's PSSnapIn (installutil, Add-PSSnapin); PowerShell 7 uses Import-Module.
namespace System.Management.Automation
{
	public abstract class PSSnapIn
	{
		public abstract string Name { get; }
		public abstract string Vendor { get; }
		public abstract string Description { get; }
	}
}
