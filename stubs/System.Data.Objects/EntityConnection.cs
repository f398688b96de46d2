// A small working replacement of Entity Framework 4's ObjectContext API over Npgsql, for the
// dealership program: the connection and the container metadata, with the members it calls.
namespace System.Data.EntityClient
{
    using System.Configuration;

    /// <summary>
    /// The connection of a context: "name=X" stands for the configuration's connection string X,
    /// anything else is an Npgsql connection string.
    /// </summary>
    public class EntityConnection
    {
        public EntityConnection(string connectionString)
        {
            ConnectionString = Resolve(connectionString);
        }

        public string ConnectionString { get; private set; }

        internal static string Resolve(string connectionString)
        {
            if (connectionString == null || !connectionString.Trim().StartsWith("name=", StringComparison.OrdinalIgnoreCase))
            {
                return connectionString;
            }
            var name = connectionString.Trim().Substring(5).Trim();
            var setting = ConfigurationManager.ConnectionStrings[name];
            if (setting == null)
            {
                throw new ArgumentException("The specified named connection is either not found in the configuration, not intended to be used with the EntityClient provider, or not valid: " + name + ".");
            }
            return setting.ConnectionString;
        }
    }
}

namespace System.Data.Metadata.Edm
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Reflection;

    public enum DataSpace
    {
        OSpace = 0,
        CSpace = 1,
        SSpace = 2,
        OCSpace = 3,
        CSSpace = 4
    }

    /// <summary>
    /// The entity containers a context knows. A context builds its own from its sets; a workspace
    /// built from metadata paths holds none, as this replacement reads no EDMX files.
    /// </summary>
    public class MetadataWorkspace
    {
        private readonly List<EntityContainer> _containers = new List<EntityContainer>();

        public MetadataWorkspace(IEnumerable<string> paths, IEnumerable<Assembly> assembliesToConsider)
        {
            if (paths == null)
            {
                throw new ArgumentNullException("paths");
            }
            if (assembliesToConsider == null)
            {
                throw new ArgumentNullException("assembliesToConsider");
            }
        }

        internal MetadataWorkspace(EntityContainer container)
        {
            if (container != null)
            {
                _containers.Add(container);
            }
        }

        public EntityContainer GetEntityContainer(string name, DataSpace dataSpace)
        {
            var container = _containers.FirstOrDefault(c => c.Name == name);
            if (container == null)
            {
                throw new InvalidOperationException("The EntityContainer '" + name + "' is not in the metadata workspace.");
            }
            return container;
        }
    }

    public class EntityContainer
    {
        internal EntityContainer(string name, IEnumerable<EntitySetBase> sets)
        {
            Name = name;
            BaseEntitySets = new ReadOnlyCollection<EntitySetBase>(sets.ToList());
        }

        public string Name { get; private set; }

        public ReadOnlyCollection<EntitySetBase> BaseEntitySets { get; private set; }
    }

    public class EntitySetBase
    {
        internal EntitySetBase(string name, EntityTypeBase elementType)
        {
            Name = name;
            ElementType = elementType;
        }

        public string Name { get; private set; }

        public EntityTypeBase ElementType { get; private set; }
    }

    public class EntityTypeBase
    {
        internal EntityTypeBase(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
