#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
	[System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
	{

		protected override Microsoft.LightSwitch.Server.IServerApplication
			CreateApplication(
			Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, 
			Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
		{
			return new LightSwitchApplication.Application(applicationDefinition, logicDispatcher);
		}

		public override Microsoft.LightSwitch.Server.IServerApplicationContext CreateContext()
		{
			return new LightSwitchApplication.ServerApplicationContext();
		}
	}
}
#pragma warning restore 1591
