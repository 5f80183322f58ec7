// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch.*), which no package registry serves:
// entities and their details. An entity's values live in its implementation object (the Entity Framework
// entity) and are read and written through the property entries that the generated DetailsClass registers;
// the implementation reports changes back through IEntityImplementationHost. Written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails d, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails d, object state);

    public abstract class EntityDetailsBase : IEntityDetails, IEntityImplementationHost
    {
        internal static readonly Dictionary<Type, List<EntityPropertyEntry>> PropertyEntries = new Dictionary<Type, List<EntityPropertyEntry>>();

        internal IEntityObject Entity;
        internal IEntitySetInternal Set;
        internal IEntityImplementation Implementation;
        internal EntityState State;

        internal IEnumerable<EntityPropertyEntry> Entries
        {
            get { return PropertyEntries[this.GetType()]; }
        }

        IEnumerable<IEntityProperty> IEntityDetails.Properties
        {
            get { return this.Entries.Select(p => p.GetProperty(this)); }
        }

        internal void Attach(IEntityImplementation implementation, EntityState state)
        {
            this.Implementation = implementation;
            this.State = state;
            implementation.Initialize(this);
        }

        internal void Delete()
        {
            if (this.State == EntityState.Added)
            {
                this.Set.Remove(this.Entity);
            }
            else
            {
                this.State = EntityState.Deleted;
            }
        }

        internal void Validate()
        {
            foreach (EntityPropertyEntry entry in this.Entries)
            {
                entry.Validate(this);
            }
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            if (this.State == EntityState.Unchanged)
            {
                this.State = EntityState.Modified;
            }
            EntityPropertyEntry entry = this.Entries.FirstOrDefault(p => p.Name == propertyName);
            if (entry != null)
            {
                entry.ValueChanged(this);
            }
        }
    }

    /// <summary>What the generated code calls on an entity: details creation and its values through the property entries.</summary>
    public static class EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetailsBase, new()
    {
        public static void Initialize(TEntity entity)
        {
            entity.Details = new TDetails { Entity = entity, Set = entity.EntitySet };
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.Get(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.Set(entity.Details, value);
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetailsBase
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetailsBase, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : new()
        where TMethodSet : new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public EntitySet<TEntity> EntitySet
        {
            get { return (EntitySet<TEntity>)this.Set; }
        }

        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)this.Implementation; }
        }

        public TPropertySet Properties
        {
            get { return this.properties ?? (this.properties = new TPropertySet { Details = this }); }
        }

        public TCommandSet Commands
        {
            get { return this.commands == null ? (this.commands = new TCommandSet()) : this.commands; }
        }

        public TMethodSet Methods
        {
            get { return this.methods == null ? (this.methods = new TMethodSet()) : this.methods; }
        }

        /// <summary>Times are stored without their kind.</summary>
        protected static DateTime? ClearDateTimeKind(DateTime? value)
        {
            return value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified) : value;
        }

        /// <summary>The entity type's own callbacks: creation of a new entity and its Created hook.</summary>
        public sealed class Entry
        {
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                EntitySet<TEntity>.CreateNew = createNew;
                EntitySet<TEntity>.Created = created;
            }
        }
    }

    public abstract class EntityPropertyEntry
    {
        protected EntityPropertyEntry(string name, Type detailsType)
        {
            this.Name = name;
            lock (EntityDetailsBase.PropertyEntries)
            {
                List<EntityPropertyEntry> entries;
                if (!EntityDetailsBase.PropertyEntries.TryGetValue(detailsType, out entries))
                {
                    EntityDetailsBase.PropertyEntries[detailsType] = entries = new List<EntityPropertyEntry>();
                }
                entries.Add(this);
            }
        }

        internal string Name { get; }

        internal abstract IEntityProperty GetProperty(EntityDetailsBase details);

        internal abstract void Validate(EntityDetailsBase details);

        internal abstract void ValueChanged(EntityDetailsBase details);
    }

    public class EntityPropertySet<TEntity, TDetails>
    {
        internal EntityDetailsBase Details;

        protected IEntityProperty GetItem(EntityPropertyEntry entry)
        {
            return entry.GetProperty(this.Details);
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public class EntityCommandSet<TEntity, TDetails> { }

    public class EntityMethodSet<TEntity, TDetails> { }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class EntityObject<TEntity, TDetails> : IEntityObject
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : Details.Framework.Base.EntityDetailsBase, new()
    {
        internal readonly IEntitySetInternal EntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            this.EntitySet = entitySet;
        }

        public TDetails Details { get; internal set; }

        IEntityDetails IEntityObject.Details
        {
            get { return this.Details; }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    /// <summary>A stored property of an entity; its value is the implementation object's.</summary>
    public class EntityStorageProperty<TEntity, TDetails, TValue> : IEntityProperty
        where TDetails : EntityDetailsBase
    {
        private readonly TDetails details;
        private readonly Entry entry;

        private EntityStorageProperty(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        public string Name
        {
            get { return this.entry.Name; }
        }

        public Type PropertyType
        {
            get { return typeof(TValue); }
        }

        public object Value
        {
            get { return this.entry.Get(this.details); }
            set { this.entry.Set(this.details, (TValue)value); }
        }

        public struct Data
        {
            internal EntityStorageProperty<TEntity, TDetails, TValue> Property;
        }

        public sealed class Entry : EntityPropertyEntry
        {
            private readonly DetailsStub<TDetails, Data> stub;
            private readonly Func<TEntity, bool> computeIsReadOnly;
            private readonly Action<TEntity, EntityValidationResultsBuilder> validate;
            private readonly Func<TDetails, TValue> getImplementationValue;
            private readonly Action<TDetails, TValue> setImplementationValue;
            private readonly Action<TEntity> onValueChanged;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly,
                Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue,
                Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, typeof(TDetails))
            {
                this.stub = stub;
                this.computeIsReadOnly = computeIsReadOnly;
                this.validate = validate;
                this.getImplementationValue = getImplementationValue;
                this.setImplementationValue = setImplementationValue;
                this.onValueChanged = onValueChanged;
            }

            internal TValue Get(TDetails details)
            {
                return this.getImplementationValue(details);
            }

            internal void Set(TDetails details, TValue value)
            {
                if (this.setImplementationValue == null || this.computeIsReadOnly((TEntity)details.Entity))
                {
                    throw new InvalidOperationException(this.Name + " is read-only.");
                }
                this.setImplementationValue(details, value);
            }

            internal override IEntityProperty GetProperty(EntityDetailsBase details)
            {
                EntityStorageProperty<TEntity, TDetails, TValue> property = null;
                this.stub((TDetails d, ref Data data, object state) =>
                {
                    property = data.Property ?? (data.Property = new EntityStorageProperty<TEntity, TDetails, TValue>(d, this));
                }, (TDetails)details, null);
                return property;
            }

            internal override void Validate(EntityDetailsBase details)
            {
                // In this stub, the validation results collected here are discarded, so an
                // entity's errors are never recorded; LightSwitch keeps them in the entity's
                // Details.ValidationResults.
                this.validate((TEntity)details.Entity, new EntityValidationResultsBuilder());
            }

            internal override void ValueChanged(EntityDetailsBase details)
            {
                this.onValueChanged((TEntity)details.Entity);
            }
        }
    }
}
