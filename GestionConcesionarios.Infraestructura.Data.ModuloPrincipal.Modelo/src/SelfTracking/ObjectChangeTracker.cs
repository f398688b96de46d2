/*
 * Self-tracking support for entities: each entity carries an ObjectChangeTracker holding its
 * state, the first original value of each changed property and the items added to or removed from
 * each collection property, all kept as data contract members so they travel with the entity.
 * Changes are recorded only while ChangeTrackingEnabled is true, which the extension methods at
 * the end switch on before setting a state. AcceptChanges empties the records and leaves the
 * entity Unchanged. ApplyChanges reads State and the removed items to attach the graph to a
 * context, and TrackableCollection keeps collection edits visible to the owner as single removals.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Implemented by every self-tracking entity: the tracker carries its state and the changes
    /// recorded since the last AcceptChanges.
    /// </summary>
    public interface IObjectWithChangeTracker
    {
        ObjectChangeTracker ChangeTracker { get; }
    }

    /// <summary>
    /// Each state is its own bit, and the code here sets and compares one value at a time; a
    /// combined value would fall to Unchanged in ToEntityState.
    /// </summary>
    [Flags]
    [DataContract]
    public enum ObjectState
    {
        [EnumMember] Unchanged = 0x1,
        [EnumMember] Added = 0x2,
        [EnumMember] Modified = 0x4,
        [EnumMember] Deleted = 0x8
    }

    /// <summary>
    /// Carries the state about to be stored; while handlers run, the tracker's State still returns
    /// the old one.
    /// </summary>
    public class ObjectStateChangingEventArgs : EventArgs
    {
        public ObjectState NewState { get; set; }
    }

    /// <summary>
    /// Original values of scalar and reference properties, by property name.
    /// </summary>
    [CollectionDataContract(Name = "OriginalValuesDictionary", ItemName = "OriginalValues", KeyName = "Name", ValueName = "OriginalValue")]
    public class OriginalValuesDictionary : Dictionary<string, object>
    {
    }

    /// <summary>
    /// Values kept beside the entity, such as the keys of references that were not loaded.
    /// </summary>
    [CollectionDataContract(Name = "ExtendedPropertiesDictionary", ItemName = "ExtendedProperties", KeyName = "Name", ValueName = "ExtendedProperty")]
    public class ExtendedPropertiesDictionary : Dictionary<string, object>
    {
    }

    /// <summary>
    /// The items of one collection property; serialized with each element named ObjectValue.
    /// </summary>
    [CollectionDataContract(ItemName = "ObjectValue")]
    public class ObjectList : List<object>
    {
    }

    /// <summary>
    /// Items added to or removed from each collection navigation, by property name.
    /// </summary>
    [CollectionDataContract(Name = "ObjectsChangedInCollectionProperties", ItemName = "ObjectsChangedInCollectionProperty", KeyName = "CollectionPropertyName", ValueName = "ObjectsChanged")]
    public class ObjectsChangedInCollectionProperties : Dictionary<string, ObjectList>
    {
    }

    /// <summary>
    /// State and recorded changes of one entity. Changes are recorded only while tracking is
    /// enabled; a new entity starts as Added.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        /// <summary>
        /// A new entity starts Added, so RecordOriginalValue keeps nothing for it and ApplyChanges
        /// attaches it as an insert.
        /// </summary>
        private ObjectState _objectState = ObjectState.Added;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, so the State member
        /// can be restored while tracking is still off.
        /// </summary>
        private bool _isDeserializing;
        /// <summary>
        /// Not a data member: a deserialized tracker records nothing until StartTracking or one of
        /// the Mark methods turns it on.
        /// </summary>
        private bool _changeTrackingEnabled;
        private OriginalValuesDictionary _originalValues;
        private ExtendedPropertiesDictionary _extendedProperties;
        private ObjectsChangedInCollectionProperties _objectsAddedToCollections = new ObjectsChangedInCollectionProperties();
        private ObjectsChangedInCollectionProperties _objectsRemovedFromCollections = new ObjectsChangedInCollectionProperties();

        /// <summary>
        /// Raised before the new state is stored, both from the State setter and from
        /// AcceptChanges.
        /// </summary>
        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            _isDeserializing = false;
        }

        [DataMember]
        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                // Without tracking the state stays as it is; the handlers (cascades, fixups) see the
                // new state before it is stored.
                if (_isDeserializing || _changeTrackingEnabled)
                {
                    OnObjectStateChanging(value);
                    _objectState = value;
                }
            }
        }

        public bool ChangeTrackingEnabled
        {
            get { return _changeTrackingEnabled; }
            set { _changeTrackingEnabled = value; }
        }

        [DataMember]
        public OriginalValuesDictionary OriginalValues
        {
            // Created on first read, so callers never get null, even for a deserialized tracker
            // that had none.
            get { return _originalValues ?? (_originalValues = new OriginalValuesDictionary()); }
            private set { _originalValues = value; }
        }

        [DataMember]
        public ExtendedPropertiesDictionary ExtendedProperties
        {
            get { return _extendedProperties ?? (_extendedProperties = new ExtendedPropertiesDictionary()); }
            private set { _extendedProperties = value; }
        }

        [DataMember]
        public ObjectsChangedInCollectionProperties ObjectsAddedToCollectionProperties
        {
            // The field initializer is not enough: DataContractSerializer builds objects without
            // running constructors or initializers, so a deserialized tracker lacking this member
            // would hold null here.
            get { return _objectsAddedToCollections ?? (_objectsAddedToCollections = new ObjectsChangedInCollectionProperties()); }
            private set { _objectsAddedToCollections = value; }
        }

        [DataMember]
        public ObjectsChangedInCollectionProperties ObjectsRemovedFromCollectionProperties
        {
            get { return _objectsRemovedFromCollections ?? (_objectsRemovedFromCollections = new ObjectsChangedInCollectionProperties()); }
            private set { _objectsRemovedFromCollections = value; }
        }

        private void OnObjectStateChanging(ObjectState newState)
        {
            if (ObjectStateChanging != null)
            {
                ObjectStateChanging(this, new ObjectStateChangingEventArgs { NewState = newState });
            }
        }

        /// <summary>
        /// Forgets every recorded change and leaves the entity Unchanged.
        /// </summary>
        public void AcceptChanges()
        {
            // Unlike the State setter, this stores Unchanged whether or not tracking is enabled;
            // ExtendedProperties are kept.
            OnObjectStateChanging(ObjectState.Unchanged);
            OriginalValues.Clear();
            ObjectsAddedToCollectionProperties.Clear();
            ObjectsRemovedFromCollectionProperties.Clear();
            _objectState = ObjectState.Unchanged;
        }

        /// <summary>
        /// Keeps only the first value seen since the last AcceptChanges; an Added entity has no
        /// original values.
        /// </summary>
        internal void RecordOriginalValue(string propertyName, object value)
        {
            // If Precio goes from 10 to 12 and then to 15, only 10 is kept, because the key
            // already exists at the second change.
            if (_changeTrackingEnabled && _objectState != ObjectState.Added && !OriginalValues.ContainsKey(propertyName))
            {
                OriginalValues[propertyName] = value;
            }
        }

        /// <summary>
        /// An item added back after its removal cancels the removal.
        /// </summary>
        internal void RecordAdditionToCollectionProperties(string propertyName, object value)
        {
            // Removing x from Vehiculos and then adding it back: Cancel takes x out of the removed
            // list and returns true, so nothing is recorded as added.
            if (_changeTrackingEnabled && !Cancel(ObjectsRemovedFromCollectionProperties, propertyName, value))
            {
                Record(ObjectsAddedToCollectionProperties, propertyName, value);
            }
        }

        /// <summary>
        /// An item removed after its addition cancels the addition.
        /// </summary>
        internal void RecordRemovalFromCollectionProperties(string propertyName, object value)
        {
            if (_changeTrackingEnabled && !Cancel(ObjectsAddedToCollectionProperties, propertyName, value))
            {
                Record(ObjectsRemovedFromCollectionProperties, propertyName, value);
            }
        }

        private static bool Cancel(ObjectsChangedInCollectionProperties changes, string propertyName, object value)
        {
            ObjectList list;
            // A list that becomes empty is dropped with its key, so both dictionaries hold only
            // properties with pending changes.
            if (changes.TryGetValue(propertyName, out list) && list.Remove(value))
            {
                if (list.Count == 0)
                {
                    changes.Remove(propertyName);
                }
                return true;
            }
            return false;
        }

        private static void Record(ObjectsChangedInCollectionProperties changes, string propertyName, object value)
        {
            ObjectList list;
            if (!changes.TryGetValue(propertyName, out list))
            {
                list = new ObjectList();
                changes.Add(propertyName, list);
            }
            // An item is kept once per property even if recorded twice.
            if (!list.Contains(value))
            {
                list.Add(value);
            }
        }
    }

    /// <summary>
    /// Collection navigation of a self-tracking entity: it holds each item once, and Clear
    /// removes the items one by one so the owner's fixup sees every removal.
    /// </summary>
    public class TrackableCollection<T> : ObservableCollection<T>
    {
        protected override void ClearItems()
        {
            // Works on a copy because removing from the collection while enumerating it would
            // throw; each Remove raises its own Remove notification instead of one Reset.
            new List<T>(this).ForEach(t => Remove(t));
        }

        protected override void InsertItem(int index, T item)
        {
            // An item already held is ignored with no notification, so adding it twice leaves
            // Count unchanged.
            if (!Contains(item))
            {
                base.InsertItem(index, item);
            }
        }
    }

    public static class ObjectWithChangeTrackerExtensions
    {
        public static T MarkAsDeleted<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            // Enabled first, because the State setter drops the value while tracking is off; any
            // state, Added included, becomes Deleted.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Deleted;
            return trackingItem;
        }

        public static T MarkAsModified<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            // Only Unchanged becomes Modified: an Added entity stays Added and a Deleted one stays
            // Deleted, so Repository.Modify on a new entity still inserts it.
            if (trackingItem.ChangeTracker.State == ObjectState.Unchanged)
            {
                trackingItem.ChangeTracker.State = ObjectState.Modified;
            }
            return trackingItem;
        }

        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            // AcceptChanges also discards the recorded original values and collection changes.
            trackingItem.ChangeTracker.AcceptChanges();
            return trackingItem;
        }

        public static void StartTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            // Only switches recording on; the state is left as it is, so a new entity stays Added.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
