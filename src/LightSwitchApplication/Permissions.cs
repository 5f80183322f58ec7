#pragma warning disable 1591

namespace LightSwitchApplication
{
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static class Permissions
	{
		public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";
		
		public static System.Collections.ObjectModel.ReadOnlyCollection<string> AllPermissions
		{
			get
			{
				return Microsoft.LightSwitch.Security.ApplicationPermissions.AllPermissions;
			}
		}
	}
}
#pragma warning restore 1591
