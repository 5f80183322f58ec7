#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
	public class scheduleLSDataDataService : 
		Microsoft.LightSwitch.ServerGenerated.Implementation.DataService<LightSwitchApplication.Implementation.scheduleLSData>
	{

		public scheduleLSDataDataService()
		{
		}

		protected override Microsoft.LightSwitch.IDataService 
			GetDataService(
			Microsoft.LightSwitch.IDataWorkspace dataWorkspace)
		{
			return ((LightSwitchApplication.DataWorkspace)(dataWorkspace)).scheduleLSData;
		}
	}
}
#pragma warning restore 1591
