// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch.*), which no package registry serves:
// data workspaces, data services with the hooks their DetailsClass registers, entity sets, the query and
// SaveChanges pipelines, and the data service implementation over an Entity Framework context.
// Written from the callers in src/; see README.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Server;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Server;

namespace Microsoft.LightSwitch
{
    internal interface IEntitySetInternal
    {
        string Name { get; }
        Type EntityType { get; }
        Type ImplementationType { get; }
        IEnumerable<IEntityObject> Entities { get; }
        IEntityObject Add(IEntityImplementation implementation);
        IEntityObject Materialize(IEntityImplementation implementation);
        void Remove(IEntityObject entity);
    }
}

namespace Microsoft.LightSwitch.Framework
{
    public sealed class EntitySetDetails
    {
        internal EntitySetDetails(DataServiceDetails service)
        {
            this.Service = service;
        }

        internal DataServiceDetails Service { get; }

        public IDataService DataService
        {
            get { return this.Service.Service; }
        }
    }

    public sealed class EntitySet<TEntity> : IEntitySetInternal where TEntity : class, IEntityObject
    {
        internal static Func<EntitySet<TEntity>, TEntity> CreateNew;
        internal static Action<TEntity> Created;

        private readonly Dictionary<IEntityImplementation, TEntity> entities = new Dictionary<IEntityImplementation, TEntity>();

        static EntitySet()
        {
            // The generated DetailsClass registers the entity type's callbacks in its static constructor.
            RuntimeHelpers.RunClassConstructor(typeof(TEntity).BaseType.GetGenericArguments()[1].TypeHandle);
        }

        internal EntitySet(DataServiceDetails service, string name)
        {
            this.Details = new EntitySetDetails(service);
            this.Name = name;
        }

        public EntitySetDetails Details { get; }

        public string Name { get; }

        public Type EntityType
        {
            get { return typeof(TEntity); }
        }

        /// <summary>The implementation type that the server's type mapping gives for the entity type.</summary>
        Type IEntitySetInternal.ImplementationType
        {
            get { return ServerHost.Current.TypeMapping.GetImplementationType(typeof(TEntity)); }
        }

        IEnumerable<IEntityObject> IEntitySetInternal.Entities
        {
            get { return this.entities.Values; }
        }

        public TEntity AddNew()
        {
            return (TEntity)((IEntitySetInternal)this).Add(this.Details.Service.Implementation.CreateEntityImplementation<TEntity>());
        }

        IEntityObject IEntitySetInternal.Add(IEntityImplementation implementation)
        {
            TEntity entity = this.Track(implementation, EntityState.Added);
            Created(entity);
            return entity;
        }

        IEntityObject IEntitySetInternal.Materialize(IEntityImplementation implementation)
        {
            TEntity entity;
            return this.entities.TryGetValue(implementation, out entity) ? entity : this.Track(implementation, EntityState.Unchanged);
        }

        void IEntitySetInternal.Remove(IEntityObject entity)
        {
            this.entities.Remove(((EntityDetailsBase)entity.Details).Implementation);
        }

        private TEntity Track(IEntityImplementation implementation, EntityState state)
        {
            TEntity entity = CreateNew(this);
            ((EntityDetailsBase)entity.Details).Attach(implementation, state);
            this.entities.Add(implementation, entity);
            return entity;
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class DataServiceDetails : IDataServiceDetails
    {
        internal const string QueryEntryName = "<Query>";
        internal const string DatabaseAuthEntryName = "<DatabaseAuth>";

        private static readonly Dictionary<EntityState, string[]> SaveHooks = new Dictionary<EntityState, string[]>
        {
            { EntityState.Added, new[] { "CanInsert", "Inserting", "Inserted" } },
            { EntityState.Modified, new[] { "CanUpdate", "Updating", "Updated" } },
            { EntityState.Deleted, new[] { "CanDelete", "Deleting", "Deleted" } },
        };

        private readonly Dictionary<string, IEntitySetInternal> entitySets = new Dictionary<string, IEntitySetInternal>();
        private Dictionary<string, DetailsEntry> entries;

        internal IDataService Service { get; set; }

        internal IDataServiceImplementation Implementation { get; set; }

        public IDataWorkspace DataWorkspace { get; internal set; }

        /// <summary>The hooks that the data service's own DetailsClass registers, by entity set or operation name.</summary>
        private Dictionary<string, DetailsEntry> Entries
        {
            get
            {
                return this.entries ?? (this.entries = this.Service.GetType().GetNestedType("DetailsClass", BindingFlags.Public | BindingFlags.NonPublic)
                    .GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Select(f => f.GetValue(null)).OfType<DetailsEntry>().ToDictionary(e => e.Name));
            }
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>(string name) where TEntity : class, IEntityObject
        {
            return (EntitySet<TEntity>)this.GetEntitySet(name);
        }

        internal IEntitySetInternal GetEntitySet(string name)
        {
            IEntitySetInternal set;
            if (!this.entitySets.TryGetValue(name, out set))
            {
                DetailsEntry entry;
                if (!this.Entries.TryGetValue(name, out entry) || !(entry is IEntitySetEntry))
                {
                    throw new ArgumentException("No entity set " + name);
                }
                this.entitySets[name] = set = ((IEntitySetEntry)entry).CreateEntitySet(this);
            }
            return set;
        }

        internal object Invoke(string entryName, string hook, params object[] args)
        {
            return this.Entries[entryName].Invoke(hook, new[] { (object)this.Service }.Concat(args).ToArray());
        }

        internal IList<IEntityObject> Query(IEntitySetInternal set, object key)
        {
            if (!(bool)this.Invoke(set.Name, "CanRead"))
            {
                throw new UnauthorizedAccessException("Reading " + set.Name + " is not allowed.");
            }
            this.Invoke(QueryEntryName, "Executing", new QueryExecutingDescriptor());
            List<IEntityObject> result;
            try
            {
                var filter = (LambdaExpression)this.Invoke(set.Name, "Filter");
                Delegate predicate = filter == null ? null : filter.Compile();
                result = this.Implementation.Query(set.Name, set.ImplementationType, key)
                    .Select(i => set.Materialize((IEntityImplementation)i))
                    .Where(e => predicate == null || (bool)predicate.DynamicInvoke(e)).ToList();
            }
            catch (Exception ex)
            {
                this.Invoke(QueryEntryName, "Failed", new QueryExecuteFailedDescriptor(ex));
                throw;
            }
            this.Invoke(QueryEntryName, "Executed", new QueryExecutedDescriptor());
            return result;
        }

        /// <summary>The SaveChanges operation: its hooks, each changed entity's hooks, then the store's save.</summary>
        public void SaveChanges()
        {
            var args = new object[0];
            if (!(bool)this.Invoke("SaveChanges", "CanExecute", true))
            {
                throw new UnauthorizedAccessException("SaveChanges is not allowed.");
            }
            this.Invoke("SaveChanges", "Executing", new object[] { args });
            try
            {
                var changes = this.entitySets.Values.SelectMany(s => s.Entities)
                    .Where(e => ((EntityDetailsBase)e.Details).State != EntityState.Unchanged).ToList();
                foreach (IEntityObject entity in changes)
                {
                    var details = (EntityDetailsBase)entity.Details;
                    string[] hooks = SaveHooks[details.State];
                    if (!(bool)this.Invoke(details.Set.Name, hooks[0]))
                    {
                        throw new UnauthorizedAccessException(hooks[0].Substring(3) + " on " + details.Set.Name + " is not allowed.");
                    }
                    if (details.State != EntityState.Deleted)
                    {
                        details.Validate();
                        // A fresh builder is handed to the Validate hook and then dropped. It
                        // records nothing, so the hook cannot stop the save. In LightSwitch,
                        // errors added to this builder make SaveChanges fail.
                        this.Invoke(details.Set.Name, "Validate", entity, new EntitySetValidationResultsBuilder());
                    }
                    this.Invoke(details.Set.Name, hooks[1], entity);
                }
                this.Implementation.SaveChanges(changes);
                foreach (IEntityObject entity in changes)
                {
                    var details = (EntityDetailsBase)entity.Details;
                    this.Invoke(details.Set.Name, SaveHooks[details.State][2], entity);
                    if (details.State == EntityState.Deleted)
                    {
                        details.Set.Remove(entity);
                    }
                    details.State = EntityState.Unchanged;
                }
            }
            catch (Exception ex)
            {
                this.Invoke("SaveChanges", "Failed", args, ex);
                throw;
            }
            this.Invoke("SaveChanges", "Executed", new object[] { args });
        }
    }

    public abstract class DataServiceDetails<TService, TDetails> : DataServiceDetails
    {
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataServiceBase<TService, TDetails> : IDataService
        where TDetails : DataServiceDetails, new()
    {
        protected DataServiceBase()
        {
            this.Details = new TDetails { Service = this };
        }

        public TDetails Details { get; }

        IDataServiceDetails IDataService.Details
        {
            get { return this.Details; }
        }
    }

    /// <summary>A data workspace: one data service of each kind, made by the data service factory when first asked for.</summary>
    public abstract class DataWorkspaceBase : IDataWorkspace
    {
        private readonly Dictionary<Type, IDataService> dataServices = new Dictionary<Type, IDataService>();

        protected IDataService GetDataService(Type dataServiceType)
        {
            IDataService dataService;
            if (!this.dataServices.TryGetValue(dataServiceType, out dataService))
            {
                dataService = ServerHost.Current.DataServiceFactory.CreateDataService(dataServiceType);
                ((DataServiceDetails)dataService.Details).DataWorkspace = this;
                this.dataServices[dataServiceType] = dataService;
            }
            return dataService;
        }

        public void Dispose()
        {
            foreach (IDisposable implementation in this.dataServices.Values.Select(s => ((DataServiceDetails)s.Details).Implementation).OfType<IDisposable>())
            {
                implementation.Dispose();
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    /// <summary>A named set of hooks that a data service's DetailsClass registers.</summary>
    public abstract class DetailsEntry
    {
        private readonly Dictionary<string, Delegate> hooks = new Dictionary<string, Delegate>();

        internal DetailsEntry(string name, string hookNames, params Delegate[] hooks)
        {
            this.Name = name;
            string[] names = hookNames.Split(' ');
            for (int i = 0; i < names.Length; i++)
            {
                this.hooks[names[i]] = hooks[i];
            }
        }

        internal string Name { get; }

        internal object Invoke(string hook, object[] args)
        {
            try
            {
                return this.hooks[hook].DynamicInvoke(args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }

    internal interface IEntitySetEntry
    {
        IEntitySetInternal CreateEntitySet(DataServiceDetails service);
    }

    public sealed class EntitySetEntry<TService, TEntity> : DetailsEntry, IEntitySetEntry where TEntity : class, IEntityObject
    {
        public EntitySetEntry(string name, Func<TService, bool> canInsert, Func<TService, bool> canUpdate, Func<TService, bool> canDelete,
            Func<TService, bool> canRead, Action<TService, TEntity> inserting, Action<TService, TEntity> inserted,
            Action<TService, TEntity> updating, Action<TService, TEntity> updated, Action<TService, TEntity> deleting,
            Action<TService, TEntity> deleted, Action<TService, TEntity, EntitySetValidationResultsBuilder> validate,
            Func<TService, Expression<Func<TEntity, bool>>> filter)
            : base(name, "CanInsert CanUpdate CanDelete CanRead Inserting Inserted Updating Updated Deleting Deleted Validate Filter",
                canInsert, canUpdate, canDelete, canRead, inserting, inserted, updating, updated, deleting, deleted, validate, filter)
        {
        }

        IEntitySetInternal IEntitySetEntry.CreateEntitySet(DataServiceDetails service)
        {
            return new EntitySet<TEntity>(service, this.Name);
        }
    }

    public sealed class OperationEntry<TService> : DetailsEntry
    {
        public OperationEntry(string name, Func<TService, bool, bool> canExecute, Action<TService, object[]> executing,
            Action<TService, object[]> executed, Action<TService, object[], Exception> failed)
            : base(name, "CanExecute Executing Executed Failed", canExecute, executing, executed, failed)
        {
        }
    }

    public sealed class QueryEntry<TService> : DetailsEntry
    {
        public QueryEntry(Action<TService, QueryExecutingDescriptor> executing, Action<TService, QueryExecutedDescriptor> executed,
            Action<TService, QueryExecuteFailedDescriptor> failed)
            : base(DataServiceDetails.QueryEntryName, "Executing Executed Failed", executing, executed, failed)
        {
        }
    }

    public sealed class DatabaseAuthEntry<TService> : DetailsEntry
    {
        public DatabaseAuthEntry(Action<TService, DatabaseConnectionState> initializingConnection)
            : base(DataServiceDetails.DatabaseAuthEntryName, "InitializingConnection", initializingConnection)
        {
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new NotSupportedException("No data service " + dataServiceType);
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new NotSupportedException("No data service implementation for " + typeof(TDataService));
        }

        /// <summary>Creates the data service, then its implementation, which attaches itself to the service.</summary>
        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            IDataService dataService = this.CreateDataService(dataServiceType);
            typeof(DataServiceFactory).GetMethod("CreateDataServiceImplementation", BindingFlags.Instance | BindingFlags.NonPublic)
                .MakeGenericMethod(dataService.GetType()).Invoke(this, new object[] { dataService });
            return dataService;
        }
    }

    /// <summary>A data service's implementation over the Entity Framework context that CreateObjectContext returns.</summary>
    public abstract class DataServiceImplementation<TContext> : IDataServiceImplementation, IDisposable
        where TContext : ObjectContext
    {
        private readonly DataServiceDetails details;
        private TContext context;

        protected DataServiceImplementation(IDataService dataService)
        {
            this.details = (DataServiceDetails)dataService.Details;
            this.details.Implementation = this;
        }

        private TContext Context
        {
            get
            {
                if (this.context == null)
                {
                    this.context = this.CreateObjectContext();
                    if (!this.context.DatabaseExists())
                    {
                        this.context.CreateDatabase();
                    }
                }
                return this.context;
            }
        }

        protected abstract TContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        /// <summary>The Entity Framework connection string: the named connection string from the config file,
        /// as the data service's InitializingConnection hook leaves it.</summary>
        protected string GetEntityConnectionString(string connectionStringName, string metadata, string providerName, bool multipleActiveResultSets)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("No connection string " + connectionStringName + " in the config file.");
            }
            var state = new DatabaseConnectionState { ConnectionString = settings.ConnectionString };
            this.details.Invoke(DataServiceDetails.DatabaseAuthEntryName, "InitializingConnection", state);
            var store = new DbConnectionStringBuilder { ConnectionString = state.ConnectionString };
            if (multipleActiveResultSets)
            {
                store["MultipleActiveResultSets"] = true;
            }
            return new EntityConnectionStringBuilder { Provider = providerName, Metadata = metadata, ProviderConnectionString = store.ConnectionString }.ConnectionString;
        }

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>()
        {
            return this.CreateEntityImplementation<T>();
        }

        object IDataServiceImplementation.CreateObject(Type type)
        {
            return this.CreateObject(type);
        }

        IEnumerable<object> IDataServiceImplementation.Query(string entitySetName, Type implementationType, object key)
        {
            var query = (IQueryable)typeof(ObjectContext).GetMethod("CreateObjectSet", new[] { typeof(string) })
                .MakeGenericMethod(implementationType).Invoke(this.Context, new object[] { entitySetName });
            if (key != null)
            {
                string keyName = this.Context.MetadataWorkspace.GetEntityContainer(this.Context.DefaultContainerName, DataSpace.CSpace)
                    .GetEntitySetByName(entitySetName, false).ElementType.KeyMembers[0].Name;
                ParameterExpression item = Expression.Parameter(implementationType, "e");
                MemberExpression property = Expression.Property(item, keyName);
                object value = Convert.ChangeType(key, property.Type, System.Globalization.CultureInfo.InvariantCulture);
                LambdaExpression predicate = Expression.Lambda(Expression.Equal(property, Expression.Constant(value)), item);
                query = query.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { implementationType }, query.Expression, Expression.Quote(predicate)));
            }
            return ((System.Collections.IEnumerable)query).Cast<object>().ToList();
        }

        void IDataServiceImplementation.SaveChanges(IEnumerable<IEntityObject> changes)
        {
            foreach (EntityDetailsBase entity in changes.Select(e => e.Details))
            {
                if (entity.State == EntityState.Added)
                {
                    this.Context.GetType().GetMethod("AddTo" + entity.Set.Name).Invoke(this.Context, new object[] { entity.Implementation });
                }
                else if (entity.State == EntityState.Deleted)
                {
                    this.Context.DeleteObject(entity.Implementation);
                }
            }
            this.Context.SaveChanges();
        }

        public void Dispose()
        {
            if (this.context != null)
            {
                this.context.Dispose();
            }
        }
    }
}
