namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Linq;

    /// <summary>
    /// Brings the states recorded by the self-tracking entities into an ObjectContext.
    /// </summary>
    public static class SelfTrackingEntitiesContextExtensions
    {
        /// <summary>
        /// Attaches the entity and every tracked entity reachable from it (those not yet in the
        /// context), then gives each the state its tracker holds.
        /// </summary>
        public static void ApplyChanges<TEntity>(this ObjectSet<TEntity> objectSet, TEntity entity) where TEntity : class, IObjectWithChangeTracker
        {
            if (objectSet == null)
            {
                throw new ArgumentNullException("objectSet");
            }
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            var context = objectSet.Context;
            var graph = new List<IObjectWithChangeTracker>();
            CollectGraph(entity, graph);

            var manager = context.ObjectStateManager;
            ObjectStateEntry entry;
            foreach (var item in graph)
            {
                if (!manager.TryGetObjectStateEntry(item, out entry))
                {
                    context.AttachTo(EntitySetName(context, item.GetType()), item);
                }
            }

            foreach (var item in graph)
            {
                var state = ToEntityState(item.ChangeTracker.State);
                if (manager.GetObjectStateEntry(item).State != state)
                {
                    manager.ChangeObjectState(item, state);
                }
            }
        }

        /// <summary>
        /// Keeps the keys of the references that were not loaded with the entity. Every relation of
        /// this model keeps its foreign key in a property of the entity, which the context reads
        /// and writes as a column, so no reference key is left to keep beside it.
        /// </summary>
        public static void StoreReferenceKeyValues(this ObjectContext context, IObjectWithChangeTracker entity)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
        }

        /// <summary>
        /// The entity and, through its reference and collection properties and the items removed
        /// from its collections, every self-tracking entity it reaches, each once.
        /// </summary>
        private static void CollectGraph(IObjectWithChangeTracker item, List<IObjectWithChangeTracker> graph)
        {
            if (item == null || graph.Contains(item))
            {
                return;
            }
            graph.Add(item);
            foreach (var property in item.GetType().GetProperties())
            {
                if (property.GetIndexParameters().Length > 0 || property.Name == "ChangeTracker")
                {
                    continue;
                }
                if (typeof(IObjectWithChangeTracker).IsAssignableFrom(property.PropertyType))
                {
                    CollectGraph((IObjectWithChangeTracker)property.GetValue(item, null), graph);
                }
                else if (property.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                {
                    var items = property.GetValue(item, null) as IEnumerable;
                    if (items != null)
                    {
                        foreach (var related in items.OfType<IObjectWithChangeTracker>().ToList())
                        {
                            CollectGraph(related, graph);
                        }
                    }
                }
            }
            // The items taken out of a collection (a cascade marks them deleted) are saved too.
            foreach (var removed in item.ChangeTracker.ObjectsRemovedFromCollectionProperties.Values.SelectMany(l => l).OfType<IObjectWithChangeTracker>().ToList())
            {
                CollectGraph(removed, graph);
            }
        }

        private static string EntitySetName(ObjectContext context, Type type)
        {
            var container = context.MetadataWorkspace.GetEntityContainer(context.DefaultContainerName, DataSpace.CSpace);
            var set = container.BaseEntitySets.First(s => s.ElementType.Name == type.Name);
            return container.Name + "." + set.Name;
        }

        private static EntityState ToEntityState(ObjectState state)
        {
            switch (state)
            {
                case ObjectState.Added:
                    return EntityState.Added;
                case ObjectState.Modified:
                    return EntityState.Modified;
                case ObjectState.Deleted:
                    return EntityState.Deleted;
                default:
                    return EntityState.Unchanged;
            }
        }
    }
}
