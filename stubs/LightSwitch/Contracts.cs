// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch.*), which no package registry serves:
// the interfaces and small types that the generated server code names, with only the members that it and
// this stand-in call. Written from those callers; see README.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.LightSwitch
{
    public interface IModule { }

    public interface IModuleFactory
    {
        IModule GetModule(Model.IModuleDefinition moduleDefinition);
    }

    public interface IApplication<TDataWorkspace> : IModule where TDataWorkspace : IDataWorkspace { }

    public interface IDataWorkspace : IDisposable { }

    public interface IDataService
    {
        IDataServiceDetails Details { get; }
    }

    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface IEntityObject
    {
        IEntityDetails Details { get; }
    }

    public interface IEntityDetails
    {
        IEnumerable<IEntityProperty> Properties { get; }
    }

    public interface IEntityProperty
    {
        string Name { get; }
        Type PropertyType { get; }
        object Value { get; set; }
    }

    public enum EntityState { Unchanged, Added, Modified, Deleted }

    public sealed class EntityValidationResultsBuilder { }

    /// <summary>
    /// These builders are empty in this stub. In LightSwitch they offer methods such as
    /// AddEntityError and AddPropertyError, and errors added to them stop a save.
    /// </summary>
    public sealed class EntitySetValidationResultsBuilder { }

    public sealed class QueryExecutingDescriptor { }

    public sealed class QueryExecutedDescriptor { }

    public sealed class QueryExecuteFailedDescriptor
    {
        internal QueryExecuteFailedDescriptor(Exception error) { Error = error; }
        public Exception Error { get; }
    }

    /// <summary>Handed to a data service's InitializingConnection hook, which may change the connection string.</summary>
    public sealed class DatabaseConnectionState
    {
        public string ConnectionString { get; set; }
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IServiceApplicationDefinition
    {
        ReadOnlyCollection<string> Permissions { get; }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher { }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }
        void Initialize(IEntityImplementationHost host);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);
    }

    public interface IDataServiceImplementation
    {
        IEntityImplementation CreateEntityImplementation<T>();
        object CreateObject(Type type);
        IEnumerable<object> Query(string entitySetName, Type implementationType, object key);
        void SaveChanges(IEnumerable<IEntityObject> changes);
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule { }

    public interface IServerApplicationContext : IDisposable
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        Server.IServerApplication CreateApplication(Model.IServiceApplicationDefinition applicationDefinition, Threading.IDispatcher logicDispatcher);
        Server.IServerApplicationContext CreateContext();
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>WCF RIA Services' base of client-facing services; here the base of LightSwitch's DataService.</summary>
    public abstract class DomainService { }
}
