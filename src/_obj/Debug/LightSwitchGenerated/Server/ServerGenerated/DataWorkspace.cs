using System;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Base;

namespace LightSwitchApplication
{
    /// <summary>
    /// The application's data sources, one data service each.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    public sealed class DataWorkspace :
        DataWorkspaceBase
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public DataWorkspace()
        {
        }

        /// <summary>Gets the data service of the scheduleLSData data source.</summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public global::LightSwitchApplication.scheduleLSData scheduleLSData
        {
            get
            {
                return (global::LightSwitchApplication.scheduleLSData)this.GetDataService(typeof(global::LightSwitchApplication.scheduleLSDataService));
            }
        }
    }
}
