using System;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Base;

namespace LightSwitchApplication
{
    /// <summary>
    /// The data service of the scheduleLSData data source.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    public class scheduleLSData :
        DataServiceBase<
            scheduleLSData,
            scheduleLSData.DetailsClass>
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public scheduleLSData()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public EntitySet<global::LightSwitchApplication.ScheduleEvent> ScheduleEvents
        {
            get
            {
                return this.Details.GetEntitySet<global::LightSwitchApplication.ScheduleEvent>("ScheduleEvents");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public void SaveChanges()
        {
            this.Details.SaveChanges();
        }

        /// <summary>
        /// This class provides the data service details of 'LightSwitchApplication.scheduleLSData'
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        public sealed class DetailsClass :
            DataServiceDetails<
                global::LightSwitchApplication.scheduleLSData,
                global::LightSwitchApplication.scheduleLSData.DetailsClass>
        {
            public DetailsClass()
            {
            }
        }
    }
}
