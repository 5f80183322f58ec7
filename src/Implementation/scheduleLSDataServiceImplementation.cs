#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
	public class scheduleLSDataServiceImplementation : 
		Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<LightSwitchApplication.Implementation.scheduleLSData>
	{

		public scheduleLSDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService) : 
				base(dataService)
		{
		}

		protected override object CreateObject(System.Type type)
		{
			if ((type == typeof(LightSwitchApplication.Implementation.ScheduleEvent)))
			{
				return new LightSwitchApplication.Implementation.ScheduleEvent();
			}
			return base.CreateObject(type);
		}

		protected override LightSwitchApplication.Implementation.scheduleLSData CreateObjectContext()
		{
			string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
			return new LightSwitchApplication.Implementation.scheduleLSData(this.GetEntityConnectionString("scheduleLSData", ("res://" + (assemblyName + ("/scheduleLSData.csdl|res://" + (assemblyName + ("/scheduleLSData.ssdl|res://" + (assemblyName + "/scheduleLSData.msl")))))), "System.Data.SqlClient", true));
		}

		protected override Microsoft.LightSwitch.Internal.IEntityImplementation
			CreateEntityImplementation<T>()
		{
			if ((typeof(T) == typeof(LightSwitchApplication.ScheduleEvent)))
			{
				return new LightSwitchApplication.Implementation.ScheduleEvent();
			}
			return null;
		}
	}
}
#pragma warning restore 1591
