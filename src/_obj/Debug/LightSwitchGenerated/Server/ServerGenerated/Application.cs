using System;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Server;

namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    public sealed partial class Application :
        ServerApplication<global::LightSwitchApplication.DataWorkspace>
    {
        /// <summary>
        /// Initializes the application; its factory calls this once, at the server's start.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public Application(
            global::Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition,
            global::Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }

        /// <summary>Gets the running application instance.</summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public static new global::LightSwitchApplication.Application Current
        {
            get
            {
                return (global::LightSwitchApplication.Application)ServerApplication.Current;
            }
        }
    }
}
