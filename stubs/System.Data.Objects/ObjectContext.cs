// A small working replacement of Entity Framework 4's ObjectContext API over Npgsql, for the
// dealership program: only the members its code calls. Each entity set is the PostgreSQL table of
// the same name, each scalar [DataMember] property a column of the same name (see ContainerMapping).
namespace System.Data.Objects
{
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Data.Metadata.Edm;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Npgsql;

    public enum RefreshMode
    {
        StoreWins = 1,
        ClientWins = 2
    }

    public class ObjectContextOptions
    {
        // Neither proxies nor lazy loading exist in this replacement; the settings are kept for the
        // code that turns them off.
        public bool ProxyCreationEnabled { get; set; }

        public bool LazyLoadingEnabled { get; set; }
    }

    public class ObjectMaterializedEventArgs : EventArgs
    {
        public ObjectMaterializedEventArgs(object entity)
        {
            Entity = entity;
        }

        public object Entity { get; private set; }
    }

    public delegate void ObjectMaterializedEventHandler(object sender, ObjectMaterializedEventArgs e);

    /// <summary>
    /// Reads the sets of the derived context from their tables, keeps one instance per key, and
    /// writes the added, modified and deleted entities in one transaction on SaveChanges.
    /// </summary>
    public class ObjectContext : IDisposable
    {
        private readonly string _connectionString;
        private readonly ObjectStateManager _stateManager = new ObjectStateManager();
        private readonly ContainerMapping _mapping;

        public ObjectContext(string connectionString)
            : this(connectionString, null)
        {
        }

        public ObjectContext(EntityConnection connection)
            : this(connection, null)
        {
        }

        public ObjectContext(EntityConnection connection, string defaultContainerName)
            : this(connection == null ? null : connection.ConnectionString, defaultContainerName)
        {
        }

        protected ObjectContext(string connectionString, string defaultContainerName)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }
            _connectionString = EntityConnection.Resolve(connectionString);
            DefaultContainerName = defaultContainerName;
            ContextOptions = new ObjectContextOptions();
            _mapping = ContainerMapping.For(GetType(), defaultContainerName);
            MetadataWorkspace = new MetadataWorkspace(_mapping.ToContainer());
        }

        public event ObjectMaterializedEventHandler ObjectMaterialized;

        public ObjectContextOptions ContextOptions { get; private set; }

        public string DefaultContainerName { get; set; }

        public MetadataWorkspace MetadataWorkspace { get; private set; }

        public ObjectStateManager ObjectStateManager
        {
            get { return _stateManager; }
        }

        public ObjectSet<TEntity> CreateObjectSet<TEntity>() where TEntity : class
        {
            return new ObjectSet<TEntity>(this, _mapping.SetOf(typeof(TEntity)));
        }

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class
        {
            var set = _mapping.Set(entitySetName);
            if (set.Type != typeof(TEntity))
            {
                throw new InvalidOperationException("The entity set '" + entitySetName + "' does not hold " + typeof(TEntity).Name + ".");
            }
            return new ObjectSet<TEntity>(this, set);
        }

        /// <summary>
        /// Attaches the entity as Unchanged; the set name may be qualified by the container name.
        /// </summary>
        public void AttachTo(string entitySetName, object entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            _stateManager.Add(_mapping.Set(entitySetName), entity, EntityState.Unchanged);
        }

        /// <summary>
        /// Inserts, then updates in the order of the foreign keys (the referenced set first), then
        /// deletes in the reverse order, all in one transaction; then accepts the changes. The
        /// entries whose row is gone are reported together, and then nothing is saved.
        /// </summary>
        public int SaveChanges()
        {
            var entries = _stateManager.Changed()
                .OrderBy(e => e.State == EntityState.Added ? 0 : e.State == EntityState.Modified ? 1 : 2)
                .ThenBy(e => e.State == EntityState.Deleted ? -e.Set.Rank : e.Set.Rank)
                .ToList();
            if (entries.Count == 0)
            {
                return 0;
            }
            using (var connection = Open())
            using (var transaction = connection.BeginTransaction())
            {
                var conflicts = new List<ObjectStateEntry>();
                foreach (var entry in entries)
                {
                    int rows;
                    using (var command = Command(connection, entry))
                    {
                        try
                        {
                            rows = command.ExecuteNonQuery();
                        }
                        catch (PostgresException ex)
                        {
                            throw new UpdateException("An error occurred while updating the entries. See the inner exception for details.", ex);
                        }
                    }
                    if (rows != 1)
                    {
                        conflicts.Add(entry);
                    }
                }
                if (conflicts.Count > 0)
                {
                    throw new OptimisticConcurrencyException("Store update, insert, or delete statement affected an unexpected number of rows (0).", conflicts);
                }
                transaction.Commit();
            }
            foreach (var entry in entries)
            {
                if (entry.State == EntityState.Deleted)
                {
                    _stateManager.Remove(entry);
                }
                else
                {
                    entry.State = EntityState.Unchanged;
                }
            }
            return entries.Count;
        }

        /// <summary>
        /// Reads again the rows of the given entities. StoreWins puts the stored values back and
        /// leaves them Unchanged; ClientWins keeps their values and marks them Modified, so the next
        /// SaveChanges writes them. An entity whose row is gone is detached.
        /// </summary>
        public void Refresh(RefreshMode refreshMode, IEnumerable<object> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }
            using (var connection = Open())
            {
                foreach (var entity in collection.ToList())
                {
                    var entry = _stateManager.GetObjectStateEntry(entity);
                    var set = entry.Set;
                    using (var command = new NpgsqlCommand { Connection = connection })
                    {
                        command.CommandText = "SELECT " + set.ColumnList + " FROM " + Quote(set.Name) + " WHERE " + KeyCondition(command, set, entity);
                        using (var reader = command.ExecuteReader())
                        {
                            if (!reader.Read())
                            {
                                _stateManager.Remove(entry);
                            }
                            else if (refreshMode == RefreshMode.StoreWins)
                            {
                                foreach (var column in set.Columns.Where(c => !set.Keys.Contains(c)))
                                {
                                    ContainerMapping.SetValue(column, entity, reader[column.Name]);
                                }
                                entry.State = EntityState.Unchanged;
                            }
                            else if (entry.State == EntityState.Unchanged)
                            {
                                entry.State = EntityState.Modified;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the SQL as written. Each parameter is a DbParameter, or a value that the text names
        /// as {0}, {1}... and that is sent as a parameter. A scalar TElement is read from the first
        /// column; any other is built and filled from the columns of the same names.
        /// </summary>
        public IEnumerable<TElement> ExecuteStoreQuery<TElement>(string commandText, params object[] parameters)
        {
            var result = new List<TElement>();
            using (var connection = Open())
            using (var command = StoreCommand(connection, commandText, parameters))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (ContainerMapping.IsScalar(typeof(TElement)))
                    {
                        result.Add((TElement)ContainerMapping.Convert(reader[0], typeof(TElement)));
                        continue;
                    }
                    var element = Activator.CreateInstance<TElement>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        var property = typeof(TElement).GetProperty(reader.GetName(i));
                        if (property != null && property.CanWrite)
                        {
                            ContainerMapping.SetValue(property, element, reader[i]);
                        }
                    }
                    result.Add(element);
                }
            }
            return result;
        }

        public int ExecuteStoreCommand(string commandText, params object[] parameters)
        {
            using (var connection = Open())
            using (var command = StoreCommand(connection, commandText, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// The rows of the set, as entities: a key already in the context gives the instance it
        /// holds (an unchanged one takes the row's values), a new one is added as Unchanged, and an
        /// unchanged one whose row is gone is detached. Each include path then loads the related
        /// sets and sets the navigation properties; ObjectMaterialized is raised for every new
        /// entity once all of it is loaded.
        /// </summary>
        internal List<object> Load(EntitySetMapping set, IEnumerable<string> includes)
        {
            var materialized = new List<object>();
            List<object> roots;
            using (var connection = Open())
            {
                roots = Read(connection, set, materialized);
                foreach (var path in includes)
                {
                    Include(connection, roots, set, path.Split('.'), 0, materialized);
                }
            }
            var handler = ObjectMaterialized;
            if (handler != null)
            {
                foreach (var entity in materialized)
                {
                    handler(this, new ObjectMaterializedEventArgs(entity));
                }
            }
            return roots;
        }

        private List<object> Read(NpgsqlConnection connection, EntitySetMapping set, List<object> materialized)
        {
            var result = new List<object>();
            using (var command = new NpgsqlCommand("SELECT " + set.ColumnList + " FROM " + Quote(set.Name), connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var key = set.KeyOf(set.Keys.Select(k => reader[k.Name]));
                    var entry = _stateManager.Find(set, key);
                    if (entry != null)
                    {
                        // So a query shows what another context stored since.
                        if (entry.State == EntityState.Unchanged)
                        {
                            foreach (var column in set.Columns)
                            {
                                ContainerMapping.SetValue(column, entry.Entity, reader[column.Name]);
                            }
                        }
                        result.Add(entry.Entity);
                        continue;
                    }
                    var entity = Activator.CreateInstance(set.Type, true);
                    foreach (var column in set.Columns)
                    {
                        ContainerMapping.SetValue(column, entity, reader[column.Name]);
                    }
                    _stateManager.Add(set, entity, EntityState.Unchanged);
                    materialized.Add(entity);
                    result.Add(entity);
                }
            }
            // So a query also shows what another context deleted since: the entity leaves this
            // context and, through its references, the collections of its principals.
            var read = new HashSet<object>(result);
            foreach (var gone in _stateManager.GetObjectStateEntries(EntityState.Unchanged).Where(e => e.Set == set && !read.Contains(e.Entity)))
            {
                _stateManager.Remove(gone);
                foreach (var navigation in set.Navigations.Where(n => n.Dependent == set))
                {
                    navigation.Reference.SetValue(gone.Entity, null, null);
                }
            }
            return result;
        }

        /// <summary>
        /// Sets, on each dependent entity of the navigation, its reference to the principal its
        /// foreign key names; the entities' own fixups fill the other side.
        /// </summary>
        private void Include(NpgsqlConnection connection, List<object> sources, EntitySetMapping set, string[] path, int index, List<object> materialized)
        {
            if (index == path.Length)
            {
                return;
            }
            var navigation = set.Navigation(path[index]);
            if (navigation == null)
            {
                throw new InvalidOperationException("A specified Include path is not valid. The type '" + set.Type.Name + "' does not declare a navigation property with the name '" + path[index] + "'.");
            }
            var targets = Read(connection, navigation.Target, materialized);
            var fromDependent = navigation.Dependent == set;
            var principals = (fromDependent ? targets : sources).Distinct()
                .ToDictionary(p => navigation.Principal.KeyOf(navigation.Principal.Keys.Select(k => k.GetValue(p, null))));
            var reached = new List<object>();
            foreach (var dependent in (fromDependent ? sources : targets).Distinct())
            {
                var key = navigation.ForeignKey.GetValue(dependent, null);
                object principal;
                if (key == null || !principals.TryGetValue(navigation.Principal.KeyOf(new[] { key }), out principal))
                {
                    continue;
                }
                if (!ReferenceEquals(navigation.Reference.GetValue(dependent, null), principal))
                {
                    navigation.Reference.SetValue(dependent, principal, null);
                }
                reached.Add(fromDependent ? principal : dependent);
            }
            Include(connection, reached.Distinct().ToList(), navigation.Target, path, index + 1, materialized);
        }

        private NpgsqlConnection Open()
        {
            var connection = new NpgsqlConnection(_connectionString);
            connection.Open();
            return connection;
        }

        private static NpgsqlCommand Command(NpgsqlConnection connection, ObjectStateEntry entry)
        {
            var set = entry.Set;
            var entity = entry.Entity;
            var command = new NpgsqlCommand { Connection = connection };
            switch (entry.State)
            {
                case EntityState.Added:
                    command.CommandText = "INSERT INTO " + Quote(set.Name) + " (" + set.ColumnList + ") VALUES ("
                        + string.Join(", ", set.Columns.Select(c => Parameter(command, c.GetValue(entity, null)))) + ")";
                    break;
                case EntityState.Modified:
                    var values = set.Columns.Where(c => !set.Keys.Contains(c)).ToList();
                    command.CommandText = values.Count == 0
                        ? "SELECT 1 FROM " + Quote(set.Name) + " WHERE " + KeyCondition(command, set, entity)
                        : "UPDATE " + Quote(set.Name) + " SET " + string.Join(", ", values.Select(c => Quote(c.Name) + " = " + Parameter(command, c.GetValue(entity, null))))
                            + " WHERE " + KeyCondition(command, set, entity);
                    break;
                default:
                    command.CommandText = "DELETE FROM " + Quote(set.Name) + " WHERE " + KeyCondition(command, set, entity);
                    break;
            }
            return command;
        }

        private static string KeyCondition(NpgsqlCommand command, EntitySetMapping set, object entity)
        {
            return string.Join(" AND ", set.Keys.Select(k => Quote(k.Name) + " = " + Parameter(command, k.GetValue(entity, null))));
        }

        private static string Parameter(NpgsqlCommand command, object value)
        {
            var name = "p" + command.Parameters.Count.ToString(CultureInfo.InvariantCulture);
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            return "@" + name;
        }

        private static NpgsqlCommand StoreCommand(NpgsqlConnection connection, string commandText, object[] parameters)
        {
            var command = new NpgsqlCommand { Connection = connection };
            var values = parameters ?? new object[0];
            foreach (var parameter in values.OfType<Common.DbParameter>())
            {
                command.Parameters.Add(parameter);
            }
            command.CommandText = Regex.Replace(commandText, @"\{(\d+)\}", m => Parameter(command, values[int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)]));
            return command;
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
