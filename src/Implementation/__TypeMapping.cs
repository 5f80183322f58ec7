#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	
	[System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
	{
		
		System.Type 
			Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType)
		{
			if ((typeof(LightSwitchApplication.ScheduleEvent) == definitionType))
			{
				return typeof(LightSwitchApplication.Implementation.ScheduleEvent);
			}
			return null;
		}
	}
}
#pragma warning restore 1591
