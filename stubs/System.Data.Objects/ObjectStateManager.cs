// A small working replacement of Entity Framework 4's ObjectContext API over Npgsql, for the
// dealership program: the state of each entity the context holds, and the exceptions of a save.
namespace System.Data
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data.Objects;

    [Flags]
    public enum EntityState
    {
        Detached = 1,
        Unchanged = 2,
        Added = 4,
        Deleted = 8,
        Modified = 16
    }

    public class UpdateException : DataException
    {
        public UpdateException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public UpdateException(string message, IEnumerable<ObjectStateEntry> stateEntries)
            : base(message)
        {
            StateEntries = new ReadOnlyCollection<ObjectStateEntry>(new List<ObjectStateEntry>(stateEntries));
        }

        public ReadOnlyCollection<ObjectStateEntry> StateEntries { get; private set; }
    }

    /// <summary>
    /// An update or delete found no row with the entity's key.
    /// </summary>
    public class OptimisticConcurrencyException : UpdateException
    {
        public OptimisticConcurrencyException(string message, IEnumerable<ObjectStateEntry> stateEntries)
            : base(message, stateEntries)
        {
        }
    }
}

namespace System.Data.Objects
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;

    public class ObjectStateEntry
    {
        internal ObjectStateEntry(EntitySetMapping set, object entity, string key, EntityState state)
        {
            Set = set;
            Entity = entity;
            Key = key;
            State = state;
        }

        public object Entity { get; private set; }

        public EntityState State { get; internal set; }

        // Every entry of this replacement is an entity: relations live in the foreign key properties.
        public bool IsRelationship
        {
            get { return false; }
        }

        internal EntitySetMapping Set { get; private set; }

        internal string Key { get; private set; }
    }

    /// <summary>
    /// The entities of one context, each once, with at most one instance per set and key.
    /// </summary>
    public class ObjectStateManager
    {
        private readonly Dictionary<object, ObjectStateEntry> _entries = new Dictionary<object, ObjectStateEntry>(new ReferenceComparer());
        private readonly Dictionary<string, ObjectStateEntry> _byKey = new Dictionary<string, ObjectStateEntry>();

        public IEnumerable<ObjectStateEntry> GetObjectStateEntries(EntityState state)
        {
            // A mask that includes Detached only gives the entries of its other flags in this
            // stub, since detached entities are dropped from the manager; Entity Framework throws
            // an ArgumentException for any mask with Detached.
            return _entries.Values.Where(e => (e.State & state) != 0).ToList();
        }

        public ObjectStateEntry GetObjectStateEntry(object entity)
        {
            ObjectStateEntry entry;
            if (!TryGetObjectStateEntry(entity, out entry))
            {
                throw new InvalidOperationException("The ObjectStateManager does not contain an ObjectStateEntry with a reference to an object of type '" + entity.GetType().FullName + "'.");
            }
            return entry;
        }

        public bool TryGetObjectStateEntry(object entity, out ObjectStateEntry entry)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            return _entries.TryGetValue(entity, out entry);
        }

        public ObjectStateEntry ChangeObjectState(object entity, EntityState entityState)
        {
            var entry = GetObjectStateEntry(entity);
            if (entityState == EntityState.Detached)
            {
                Remove(entry);
            }
            else
            {
                entry.State = entityState;
            }
            return entry;
        }

        internal ObjectStateEntry Find(EntitySetMapping set, string key)
        {
            ObjectStateEntry entry;
            return _byKey.TryGetValue(set.Name + "\n" + key, out entry) ? entry : null;
        }

        internal void Add(EntitySetMapping set, object entity, EntityState state)
        {
            if (_entries.ContainsKey(entity))
            {
                throw new InvalidOperationException("The object is already in the ObjectStateManager.");
            }
            var key = set.KeyOf(set.Keys.Select(k => k.GetValue(entity, null)));
            if (Find(set, key) != null)
            {
                throw new InvalidOperationException("An object with the same key already exists in the ObjectStateManager. The ObjectStateManager cannot track multiple objects with the same key.");
            }
            var entry = new ObjectStateEntry(set, entity, key, state);
            _entries.Add(entity, entry);
            _byKey.Add(set.Name + "\n" + key, entry);
        }

        internal void Remove(ObjectStateEntry entry)
        {
            _entries.Remove(entry.Entity);
            _byKey.Remove(entry.Set.Name + "\n" + entry.Key);
            entry.State = EntityState.Detached;
        }

        internal IEnumerable<ObjectStateEntry> Changed()
        {
            return GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted);
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            bool IEqualityComparer<object>.Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            int IEqualityComparer<object>.GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
