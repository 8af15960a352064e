// Stand-in for .NET Framework's Publish: the GAC is the folder GAC_ROOT names; failures go to stderr.
using System.IO;
using System.Reflection;

namespace System.EnterpriseServices.Internal
{
	public class Publish
	{
		public void GacInstall(string AssemblyPath)
		{
			Gac(AssemblyPath, true);
		}

		public void GacRemove(string AssemblyPath)
		{
			Gac(AssemblyPath, false);
		}

		private static void Gac(string AssemblyPath, bool install)
		{
			try
			{
				AssemblyName name = AssemblyName.GetAssemblyName(AssemblyPath);
				string token = Convert.ToHexStringLower(name.GetPublicKeyToken());
				if (token == "")
				{
					throw new BadImageFormatException("no strong name");
				}
				string folder = Path.Combine(Environment.GetEnvironmentVariable("GAC_ROOT"), name.Name, name.Version + "_" + name.CultureName + "_" + token);
				if (install)
				{
					Directory.CreateDirectory(folder);
					File.Copy(AssemblyPath, Path.Combine(folder, Path.GetFileName(AssemblyPath)), true);
				}
				else
				{
					Directory.Delete(folder, true);
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(AssemblyPath + ": " + e.Message);
			}
		}
	}
}
