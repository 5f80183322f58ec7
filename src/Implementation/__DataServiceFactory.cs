#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
	public class __DataServiceFactory : 
		Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
	{

		protected override Microsoft.LightSwitch.IDataService 
			CreateDataService(System.Type dataServiceType)
		{
			if ((dataServiceType == typeof(LightSwitchApplication.scheduleLSDataService)))
			{
				return new LightSwitchApplication.scheduleLSDataService();
			}
			return base.CreateDataService(dataServiceType);
		}

		protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation
			CreateDataServiceImplementation<TDataService>(TDataService dataService)
		{
			if ((typeof(TDataService) == typeof(LightSwitchApplication.scheduleLSDataService)))
			{
				return new LightSwitchApplication.Implementation.scheduleLSDataServiceImplementation(((Microsoft.LightSwitch.IDataService)(dataService)));
			}
			return base.CreateDataServiceImplementation(dataService);
		}
	}
}
#pragma warning restore 1591
