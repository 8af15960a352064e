using System.Management.Automation;
using System.ComponentModel;
using System.EnterpriseServices.Internal;

namespace WeldeTra.PowerGAC.Commands
{
	// Register-Assembly
	[Cmdlet(VerbsLifecycle.Register, "Assembly")]
	public class RegisterAssemblyCommand : Cmdlet
	{
		/// <summary>
		/// Binds from an input object's AssemblyPath property, so piped objects carrying that
		/// property run one install each.
		/// </summary>
		[Parameter(
			Mandatory = true,
			ValueFromPipelineByPropertyName = true)]
		public string AssemblyPath { get; set; }

		protected override void ProcessRecord()
		{
			Publish publish = new Publish();
			// Publish reports install failures through its own logging rather than by throwing, so
			// this cmdlet writes no error record when the install fails.
			publish.GacInstall(AssemblyPath);
		}
	}

	
	// Unregister-Assembly
	[Cmdlet(VerbsLifecycle.Unregister, "Assembly")]
	public class UnregisterAssemblyCommand : Cmdlet
	{
		[Parameter(
			Mandatory = true,
			ValueFromPipelineByPropertyName = true)]
		public string AssemblyPath { get; set; }

		protected override void ProcessRecord()
		{
			Publish publish = new Publish();
			publish.GacRemove(AssemblyPath);
		}
	}
}

namespace WeldeTra.PowerGAC
{
	/// <summary>
	/// Lets installutil register this snap-in so Add-PSSnapin can find it.
	/// </summary>
	[RunInstaller(true)]
	public class PowerGACSnapIn : PSSnapIn
	{
		public override string Name
		{
			get
			{
				// Must match the name passed to Add-PSSnapin.
				return "WeldeTra.PowerGAC";
			}
		}

		public override string Vendor
		{
			get
			{
				return "Example Vendor";
			}
		}

		public override string Description
		{
			get
			{
				return "Provides cmdlets to register / unregister assemblies in / from the global assembly cache (GAC)";
			}
		}
    }
}
