// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch.*), which no package registry serves:
// the client-facing service that a data source's .svc requests reach. Each request gets its own context from
// the application factory and the data service from the generated GetDataService; entity sets, keys and
// property values are named as a client names them, values converted to the property's type. See README.
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Globalization;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Extensions;
using Microsoft.LightSwitch.Server;

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class DataService : System.ServiceModel.DomainServices.Server.DomainService
    {
        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        public IList<IEntityObject> Query(string entitySetName)
        {
            return this.Request(entitySetName, (service, set) => service.Query(set, null));
        }

        /// <summary>Adds an entity, its implementation object made by the data service implementation's CreateObject.</summary>
        public IEntityObject Insert(string entitySetName, IDictionary<string, string> values)
        {
            return this.Request(entitySetName, (service, set) =>
            {
                var implementation = (Internal.IEntityImplementation)service.Implementation.CreateObject(set.ImplementationType);
                return Save(service, set.Add(implementation), values);
            });
        }

        public IEntityObject Update(string entitySetName, string key, IDictionary<string, string> values)
        {
            return this.Request(entitySetName, (service, set) => Save(service, Find(service, set, key), values));
        }

        public IEntityObject Delete(string entitySetName, string key)
        {
            return this.Request(entitySetName, (service, set) =>
            {
                IEntityObject entity = Find(service, set, key);
                ((EntityDetailsBase)entity.Details).Delete();
                service.SaveChanges();
                return entity;
            });
        }

        private T Request<T>(string entitySetName, Func<DataServiceDetails, IEntitySetInternal, T> body)
        {
            using (IServerApplicationContext context = ServerHost.Current.CreateContext())
            {
                var service = (DataServiceDetails)this.GetDataService(context.DataWorkspace).Details;
                return body(service, service.GetEntitySet(entitySetName));
            }
        }

        private static IEntityObject Find(DataServiceDetails service, IEntitySetInternal set, string key)
        {
            IEntityObject entity = service.Query(set, key).FirstOrDefault();
            if (entity == null)
            {
                throw new KeyNotFoundException("no " + set.EntityType.Name + " " + key);
            }
            return entity;
        }

        /// <summary>Sets the values, all names checked and all values converted first, then saves.</summary>
        private static IEntityObject Save(DataServiceDetails service, IEntityObject entity, IDictionary<string, string> values)
        {
            Dictionary<string, IEntityProperty> properties = entity.Details.Properties.ToDictionary(p => p.Name);
            var converted = values.ToDictionary(v => v.Key, v =>
            {
                IEntityProperty property;
                if (!properties.TryGetValue(v.Key, out property))
                {
                    throw new ArgumentException(entity.GetType().Name + " has no property " + v.Key);
                }
                return property.ParseValue(v.Value);
            });
            foreach (KeyValuePair<string, object> value in converted)
            {
                properties[value.Key].Value = value.Value;
            }
            service.SaveChanges();
            return entity;
        }
    }

    public abstract class DataService<TContext> : DataService where TContext : ObjectContext
    {
    }
}

namespace Microsoft.LightSwitch.Extensions
{
    internal static class EntityPropertyExtensions
    {
        /// <summary>A value as a client sends it, converted to the property's type; empty is null where the type allows it.</summary>
        internal static object ParseValue(this IEntityProperty property, string text)
        {
            Type type = Nullable.GetUnderlyingType(property.PropertyType);
            return type != null && text.Length == 0 ? null : Convert.ChangeType(text, type ?? property.PropertyType, CultureInfo.InvariantCulture);
        }
    }
}
