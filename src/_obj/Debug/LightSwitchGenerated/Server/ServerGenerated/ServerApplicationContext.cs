using System;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Server;

namespace LightSwitchApplication
{
    /// <summary>
    /// A request's context on the server, with its own DataWorkspace.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    public sealed class ServerApplicationContext :
        ServerApplicationContext<global::LightSwitchApplication.DataWorkspace>
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public ServerApplicationContext()
        {
        }
    }
}
