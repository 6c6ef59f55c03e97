// Stands in for WCF RIA Services' server runtime (System.ServiceModel.DomainServices.Server), which no
// registry serves: only the members that the project's code and its host part call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Marks an association whose entities are sent along with the entity.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncludeAttribute : Attribute
    {
    }

    public enum DomainOperation
    {
        None,
        Query,
        Insert,
        Update,
        Delete
    }

    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry(int id, object entity, object originalEntity, DomainOperation operation)
        {
            Id = id;
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public int Id { get; private set; }
        public object Entity { get; private set; }
        public object OriginalEntity { get; private set; }
        public DomainOperation Operation { get; private set; }
    }

    public sealed class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            ChangeSetEntries = changeSetEntries.ToList();
        }

        public IEnumerable<ChangeSetEntry> ChangeSetEntries { get; private set; }

        /// <summary>The original that the client sent with the entity, or null when it sent none.</summary>
        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            ChangeSetEntry entry = ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, clientEntity));
            if (entry == null)
                throw new ArgumentException("The entity is not part of the change set.", "clientEntity");
            return (TEntity)entry.OriginalEntity;
        }
    }

    public abstract class DomainService : IDisposable
    {
        protected ChangeSet ChangeSet { get; private set; }

        /// <summary>
        /// Calls the Insert, Update or Delete method named for each entry's entity type, in the entries'
        /// order, then persists the whole set.
        /// </summary>
        public virtual bool Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                Type entityType = entry.Entity.GetType();
                string name = entry.Operation.ToString() + entityType.Name;
                MethodInfo method = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsAssignableFrom(entityType));
                if (method == null)
                    throw new InvalidOperationException(GetType().Name + " has no method " + name + "(" + entityType.Name + ").");
                method.Invoke(this, new[] { entry.Entity });
            }
            return PersistChangeSet();
        }

        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>Marks a domain service that clients may reach.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
