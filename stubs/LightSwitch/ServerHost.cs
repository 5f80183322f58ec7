// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch.*), which no package registry serves:
// its start. The host composes the server assembly's MEF exports, creates the application through the exported
// IServerApplicationFactory, takes the module named "LightSwitchServiceApplication", the type mapping and the
// data service factory, and makes each request's context. Written from the callers in src/; see README.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace Microsoft.LightSwitch.Server
{
    public sealed class ServerHost
    {
        public const string ServiceModuleName = "LightSwitchServiceApplication";

        private readonly Assembly serverAssembly;

        private ServerHost(Assembly serverAssembly)
        {
            this.serverAssembly = serverAssembly;
        }

        public static ServerHost Current { get; private set; }

        [Import]
        public IServerApplicationFactory ApplicationFactory { get; private set; }

        [ImportMany]
        private IEnumerable<Lazy<IModuleFactory, IDictionary<string, object>>> ModuleFactories { get; set; }

        [Import]
        public ITypeMappingProvider TypeMapping { get; private set; }

        [Import]
        public IDataServiceFactory DataServiceFactory { get; private set; }

        public IServerApplication Application { get; private set; }

        public IModule Module { get; private set; }

        /// <summary>Starts the server whose generated code is in the given assembly.</summary>
        public static ServerHost Start(Assembly serverAssembly)
        {
            SqlServerStandIn.ProviderFactory.Install();
            var host = new ServerHost(serverAssembly);
            new CompositionContainer(new AssemblyCatalog(serverAssembly)).ComposeParts(host);
            var definition = new ModelDefinition(ServiceModuleName, serverAssembly.GetType("LightSwitchApplication.Permissions"));
            // The stand-in runs all logic on the caller's thread, so it hands the application no dispatcher.
            host.Application = host.ApplicationFactory.CreateApplication(definition, null);
            host.Module = host.ModuleFactories.Single(f => ServiceModuleName.Equals(f.Metadata["Name"])).Value.GetModule(definition);
            Current = host;
            return host;
        }

        public IServerApplicationContext CreateContext()
        {
            return this.ApplicationFactory.CreateContext();
        }

        /// <summary>The client-facing service of a data source, as a request to its .svc reaches it.</summary>
        public DataService OpenService(string dataSourceName)
        {
            Type type = this.serverAssembly.GetTypes().SingleOrDefault(t => t.Name == dataSourceName + "DataService" && typeof(DataService).IsAssignableFrom(t));
            if (type == null)
            {
                throw new ArgumentException("No data source " + dataSourceName);
            }
            return (DataService)Activator.CreateInstance(type);
        }

        private sealed class ModelDefinition : IServiceApplicationDefinition, IModuleDefinition
        {
            public ModelDefinition(string name, Type permissions)
            {
                this.Name = name;
                this.Permissions = Array.AsReadOnly(permissions == null ? new string[0] : permissions.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .Where(f => f.IsLiteral && f.FieldType == typeof(string)).Select(f => (string)f.GetRawConstantValue()).ToArray());
            }

            public string Name { get; }

            public ReadOnlyCollection<string> Permissions { get; }
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, Threading.IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();

        IServerApplication IServerApplicationFactory.CreateApplication(IServiceApplicationDefinition applicationDefinition, Threading.IDispatcher logicDispatcher)
        {
            IServerApplication application = this.CreateApplication(applicationDefinition, logicDispatcher);
            ServerApplication.Current = (ServerApplication)application;
            return application;
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public abstract class ServerApplication : IServerApplication
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, Threading.IDispatcher logicDispatcher)
        {
            this.Definition = applicationDefinition;
        }

        /// <summary>The running application, set when the application factory creates it.</summary>
        public static ServerApplication Current { get; internal set; }

        public IServiceApplicationDefinition Definition { get; }
    }

    public abstract class ServerApplication<TDataWorkspace> : ServerApplication, IApplication<TDataWorkspace>
        where TDataWorkspace : IDataWorkspace
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, Threading.IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }
    }

    /// <summary>A request's context: its own data workspace, disposed with it.</summary>
    public abstract class ServerApplicationContext<TDataWorkspace> : IServerApplicationContext
        where TDataWorkspace : class, IDataWorkspace, new()
    {
        private TDataWorkspace dataWorkspace;

        public TDataWorkspace DataWorkspace
        {
            get { return this.dataWorkspace ?? (this.dataWorkspace = new TDataWorkspace()); }
        }

        IDataWorkspace IServerApplicationContext.DataWorkspace
        {
            get { return this.DataWorkspace; }
        }

        public void Dispose()
        {
            if (this.dataWorkspace != null)
            {
                this.dataWorkspace.Dispose();
            }
        }
    }
}

namespace Microsoft.LightSwitch.Security
{
    public static class ApplicationPermissions
    {
        /// <summary>The permissions that the running application's definition holds.</summary>
        public static ReadOnlyCollection<string> AllPermissions
        {
            get
            {
                if (ServerApplication.Current == null)
                {
                    throw new InvalidOperationException("The application has not started.");
                }
                return ServerApplication.Current.Definition.Permissions;
            }
        }
    }
}
