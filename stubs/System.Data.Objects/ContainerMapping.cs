// A small working replacement of Entity Framework 4's ObjectContext API over Npgsql, for the
// dealership program: the mapping of the entity container to the tables, standing in for the EDMX.
//  - The entity sets are the derived context's IObjectSet<T>/ObjectSet<T> properties, each named
//    as its property; each set is the table of that name.
//  - The columns are the entity's [DataMember] properties of a scalar type, under their own names.
//  - The key is Id, and a reference navigation N keeps its foreign key in the property IdN, unless
//    the container's mapping resource (an embedded resource named "<container>.mapping" in the
//    context's assembly) says otherwise, with lines "key Type Property..." and
//    "foreignkey Type.Navigation Property". A reference without such a property, and a
//    collection, is the other end of the target's reference back to this type.
namespace System.Data.Objects
{
    using System.Collections.Generic;
    using System.Data.Metadata.Edm;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;

    internal sealed class ContainerMapping
    {
        private static readonly Dictionary<Type, ContainerMapping> Mappings = new Dictionary<Type, ContainerMapping>();
        private readonly string _name;
        private readonly Dictionary<string, EntitySetMapping> _sets = new Dictionary<string, EntitySetMapping>();

        private ContainerMapping(Type contextType, string name)
        {
            _name = name;
            if (name == null)
            {
                return;
            }
            foreach (var property in contextType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = property.PropertyType;
                if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(IObjectSet<>) || type.GetGenericTypeDefinition() == typeof(ObjectSet<>)))
                {
                    _sets.Add(property.Name, new EntitySetMapping(property.Name, type.GetGenericArguments()[0]));
                }
            }
            var keys = new Dictionary<Type, string[]>();
            var foreignKeys = new Dictionary<string, string>();
            var resource = contextType.Assembly.GetManifestResourceStream(name + ".mapping");
            if (resource != null)
            {
                using (var reader = new StreamReader(resource))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        if (words.Length > 2 && words[0] == "key")
                        {
                            keys[SetOf(words[1]).Type] = words.Skip(2).ToArray();
                        }
                        else if (words.Length == 3 && words[0] == "foreignkey")
                        {
                            foreignKeys[words[1]] = words[2];
                        }
                    }
                }
            }
            // A type without an Id column (LookUp, TipoEmpleado: no member is used) has no key.
            foreach (var set in _sets.Values)
            {
                set.Keys = (keys.ContainsKey(set.Type) ? keys[set.Type] : new[] { "Id" }).SelectMany(k => set.Columns.Where(c => c.Name == k)).ToArray();
            }
            // The dependent ends first: the reference navigations whose foreign key is a column.
            foreach (var set in _sets.Values)
            {
                foreach (var property in Members(set.Type).Where(p => SetOfType(p.PropertyType) != null))
                {
                    string foreignKey;
                    if (!foreignKeys.TryGetValue(set.Type.Name + "." + property.Name, out foreignKey))
                    {
                        foreignKey = "Id" + property.Name;
                    }
                    var column = set.Columns.FirstOrDefault(c => c.Name == foreignKey);
                    if (column != null)
                    {
                        var principal = SetOfType(property.PropertyType);
                        set.Navigations.Add(new NavigationMapping(property, principal, set, principal, property, column));
                    }
                }
            }
            foreach (var set in _sets.Values)
            {
                foreach (var property in Members(set.Type).Where(p => set.Navigation(p.Name) == null))
                {
                    var type = property.PropertyType.IsGenericType ? property.PropertyType.GetGenericArguments()[0] : property.PropertyType;
                    var target = SetOf(type);
                    var inverse = target == null ? null : target.Navigations.FirstOrDefault(n => n.Dependent == target && n.Principal == set);
                    if (inverse != null)
                    {
                        set.Navigations.Add(new NavigationMapping(property, target, target, set, inverse.Reference, inverse.ForeignKey));
                    }
                }
            }
        }

        internal static ContainerMapping For(Type contextType, string containerName)
        {
            lock (Mappings)
            {
                ContainerMapping mapping;
                if (!Mappings.TryGetValue(contextType, out mapping))
                {
                    mapping = new ContainerMapping(contextType, containerName);
                    Mappings.Add(contextType, mapping);
                }
                return mapping;
            }
        }

        internal EntitySetMapping Set(string name)
        {
            EntitySetMapping set;
            var dot = name == null ? -1 : name.LastIndexOf('.');
            if (name == null || !_sets.TryGetValue(name.Substring(dot + 1), out set))
            {
                throw new InvalidOperationException("The entity set '" + name + "' is not in the entity container '" + _name + "'.");
            }
            return set;
        }

        internal EntitySetMapping SetOf(Type type)
        {
            var set = SetOfType(type);
            if (set == null)
            {
                throw new InvalidOperationException("The entity type " + type.Name + " is not part of the entity container '" + _name + "'.");
            }
            return set;
        }

        internal EntityContainer ToContainer()
        {
            return _name == null ? null : new EntityContainer(_name, _sets.Values.Select(s => new EntitySetBase(s.Name, new EntityTypeBase(s.Type.Name))));
        }

        internal static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(Guid) || type == typeof(DateTime) || type == typeof(byte[]);
        }

        internal static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsInstanceOfType(value) ? value : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        internal static void SetValue(PropertyInfo property, object entity, object value)
        {
            property.SetValue(entity, Convert(value, property.PropertyType), null);
        }

        private EntitySetMapping SetOf(string typeName)
        {
            return _sets.Values.Single(s => s.Type.Name == typeName);
        }

        private EntitySetMapping SetOfType(Type type)
        {
            return _sets.Values.SingleOrDefault(s => s.Type == type);
        }

        // Navigation properties: the [DataMember]s that are an entity of the container or a collection of them.
        private IEnumerable<PropertyInfo> Members(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true)
                && (SetOfType(p.PropertyType) != null
                    || (p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments().Length == 1 && SetOfType(p.PropertyType.GetGenericArguments()[0]) != null)));
        }
    }

    internal sealed class EntitySetMapping
    {
        private int _rank = -1;

        internal EntitySetMapping(string name, Type type)
        {
            Name = name;
            Type = type;
            Columns = type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                && p.IsDefined(typeof(DataMemberAttribute), true) && ContainerMapping.IsScalar(p.PropertyType)).ToArray();
            ColumnList = string.Join(", ", Columns.Select(c => ObjectContext.Quote(c.Name)));
            Navigations = new List<NavigationMapping>();
        }

        internal string Name { get; private set; }

        internal Type Type { get; private set; }

        internal PropertyInfo[] Columns { get; private set; }

        internal string ColumnList { get; private set; }

        internal PropertyInfo[] Keys { get; set; }

        internal List<NavigationMapping> Navigations { get; private set; }

        /// <summary>
        /// 0 for a set that references none, else one more than the highest set it references:
        /// rows are inserted by rising rank and deleted by falling rank.
        /// </summary>
        internal int Rank
        {
            get
            {
                if (_rank < 0)
                {
                    _rank = 0;
                    foreach (var navigation in Navigations.Where(n => n.Dependent == this && n.Principal != this))
                    {
                        _rank = Math.Max(_rank, navigation.Principal.Rank + 1);
                    }
                }
                return _rank;
            }
        }

        internal NavigationMapping Navigation(string name)
        {
            return Navigations.FirstOrDefault(n => n.Property.Name == name);
        }

        internal string KeyOf(IEnumerable<object> values)
        {
            return string.Join("\u001f", values.Select(v => System.Convert.ToString(v, CultureInfo.InvariantCulture)));
        }
    }

    /// <summary>
    /// A navigation property and the relation under it: the dependent set's reference to the
    /// principal, through the dependent's foreign key property.
    /// </summary>
    internal sealed class NavigationMapping
    {
        internal NavigationMapping(PropertyInfo property, EntitySetMapping target, EntitySetMapping dependent, EntitySetMapping principal, PropertyInfo reference, PropertyInfo foreignKey)
        {
            Property = property;
            Target = target;
            Dependent = dependent;
            Principal = principal;
            Reference = reference;
            ForeignKey = foreignKey;
        }

        internal PropertyInfo Property { get; private set; }

        internal EntitySetMapping Target { get; private set; }

        internal EntitySetMapping Dependent { get; private set; }

        internal EntitySetMapping Principal { get; private set; }

        internal PropertyInfo Reference { get; private set; }

        internal PropertyInfo ForeignKey { get; private set; }
    }
}
