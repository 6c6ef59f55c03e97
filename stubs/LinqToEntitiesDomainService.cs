// Stands in for WCF RIA Services' server runtime (System.ServiceModel.DomainServices.EntityFramework),
// which no registry serves: only the members that the project's code and its host part call.
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext, new()
    {
        private TContext _objectContext;

        /// <summary>The context is created on first use and lives as long as the service.</summary>
        protected TContext ObjectContext
        {
            get
            {
                if (_objectContext == null)
                    _objectContext = new TContext();
                return _objectContext;
            }
        }

        protected override bool PersistChangeSet()
        {
            ObjectContext.SaveChanges();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _objectContext != null)
                _objectContext.Dispose();
        }
    }

    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Attaches the current entity as modified: every scalar property that differs from the
        /// original, or every one when no original is given.
        /// </summary>
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : class
        {
            objectSet.Attach(current);
            ObjectStateEntry entry = objectSet.Context.ObjectStateManager.GetObjectStateEntry(current);
            if (original == null)
            {
                entry.ChangeState(EntityState.Modified);
                return;
            }
            foreach (string name in entry.CurrentValues.DataRecordInfo.FieldMetadata.Select(f => f.FieldType.Name))
            {
                if (!Equals(typeof(T).GetProperty(name).GetValue(original), entry.CurrentValues[name]))
                    entry.SetModifiedProperty(name);
            }
        }
    }
}
