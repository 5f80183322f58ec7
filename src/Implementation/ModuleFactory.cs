#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	[System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.IModuleFactory))]
	[System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute("LightSwitchServiceApplication")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
	{

		public override Microsoft.LightSwitch.IModule GetModule(Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition)
		{
			return LightSwitchApplication.Application.Current;
		}
	}
}
#pragma warning restore 1591
