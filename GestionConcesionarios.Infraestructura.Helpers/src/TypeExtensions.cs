/*
 * Adds reflection helpers on Type: cached lookups of fields and properties, queries over
 * implemented generic interfaces and their type arguments, method and attribute lookups, a search
 * for implementations within one assembly, and readable names for generic types. Three static
 * dictionaries, shared by every thread, hold the member arrays already fetched for each type. Each
 * one is read and filled while locked, so a type is reflected over once per cache.
 * GetInstancePropertiesImplementingBaseType filters through the property cache. The generic
 * interface queries share GetGenericInterfaces, while GenericTypeFullNameToString and GetAllFields
 * recurse over type arguments and base types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GestionConcesionarios.Infraestructura.Helpers
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Each cache is a plain Dictionary, and every access to it is done while holding a lock
        /// on that dictionary.
        /// </summary>
        private static readonly Dictionary<Type, PropertyInfo[]> PropertyInfoCache = new Dictionary<Type, PropertyInfo[]>();
        /// <summary>
        /// Holds only public instance properties, whereas PropertyInfoCache also holds the
        /// non-public ones for the same type.
        /// </summary>
        private static readonly Dictionary<Type, PropertyInfo[]> PublicPropertyInfoCache = new Dictionary<Type, PropertyInfo[]>();
        /// <summary>
        /// Entries are never removed, so each cache grows by one array for every distinct type
        /// asked for.
        /// </summary>
        private static readonly Dictionary<Type, FieldInfo[]> FieldInfoCache = new Dictionary<Type, FieldInfo[]>();

        private static IEnumerable<Type> GetGenericInterfaces(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }
            // Only generic interfaces such as IEnumerable<int> pass; non-generic ones like
            // IDisposable are left out.
            return from x in type.GetInterfaces()
                where x.IsGenericType
                select x;
        }

        private static bool MethodHasAParameterOfType(MethodInfo methodInfo, Type parameterType)
        {
            if (methodInfo == null)
            {
                throw new ArgumentNullException(nameof(methodInfo));
            }

            if (parameterType == null)
            {
                throw new ArgumentNullException(nameof(parameterType));
            }
            // Parameter types are compared for exact equality, so a parameter declared as a base
            // type or interface doesn't count as a match.
            return methodInfo.GetParameters().Any(p => p.ParameterType == parameterType);
        }

        public static T Cast<T>(object o)
        {
            // A mismatched type throws InvalidCastException, and null cast to a non-nullable value
            // type throws NullReferenceException.
            return (T)o;
        }
        public static bool IsNullable(this Type type)
        {
            // True for int?, but false for int and for reference types such as string.
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        public static FieldInfo[] GetInstanceFields(this Type type)
        {
            lock (FieldInfoCache)
            {
                // A miss leaves result null. A type with no fields gets an empty array rather than
                // null, so it is cached too.
                FieldInfoCache.TryGetValue(type, out var result);

                if (result == null)
                {
                    // Inherited public and protected fields are included, but private fields
                    // declared on base classes are not; GetAllFields covers those.
                    result = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    FieldInfoCache.Add(type, result);
                }

                // The same array instance goes to every caller, so callers must not write into it.
                return result;
            }
        }

        public static PropertyInfo[] GetInstanceProperties(this Type type)
        {
            lock (PropertyInfoCache)
            {
                PropertyInfoCache.TryGetValue(type, out var result);

                if (result == null)
                {
                    result = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    PropertyInfoCache.Add(type, result);
                }

                return result;
            }
        }

        public static PropertyInfo[] GetPublicInstanceProperties(this Type type)
        {
            lock (PublicPropertyInfoCache)
            {
                PublicPropertyInfoCache.TryGetValue(type, out var result);

                if (result == null)
                {
                    result = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
                    PublicPropertyInfoCache.Add(type, result);
                }

                return result;
            }
        }

        public static string[] GetPublicInstancePropertyNames(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // Not cached: every call reflects over the type again.
            return type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Select(p => p.Name).ToArray();
        }

        public static Type GetFirstGenericInterfaceArgumentType(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            IEnumerable<Type> genericInterfaces = GetGenericInterfaces(type);

            // Takes the first generic interface in the order GetInterfaces returns. For List<int>
            // every generic interface has int as its argument, so the result is typeof(int).
            Type interfaceType = genericInterfaces.FirstOrDefault();

            if (interfaceType == null)
            {
                throw new ArgumentException($"The type {type.FullName} has not a generic interface", nameof(type));
            }
            // Only the first type argument of that interface is returned, so for a two-argument
            // interface the second is dropped.
            return interfaceType.GetGenericArguments().FirstOrDefault();
        }

        public static string GetFirstGenericInterfaceArgumentTypeFullName(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }
            return type.GetFirstGenericInterfaceArgumentType().FullName;
        }

        public static string GetBaseGenericArgumentFullName(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            if (type.BaseType == null)
            {
                throw new ArgumentException($"Type {type.FullName} has no base type", nameof(type));
            }

            // A base type that isn't generic has no arguments, so First throws
            // InvalidOperationException. Object, whose BaseType is null, is rejected above
            // instead.
            return type.BaseType.GetGenericArguments().First().FullName;
        }

        public static IEnumerable<Type> GetAllGenericImplementedInterfacesGenericArguments(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            IEnumerable<Type> genericInterfaces = GetGenericInterfaces(type);
            // Arguments are not deduplicated: List<int> yields int once for each generic interface
            // it implements.
            return genericInterfaces.SelectMany(@interface => @interface.GetGenericArguments());
        }

        public static MethodInfo GetMethodWithSingleParameterOfType(this Type type, string methodName, Type parameterType)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            if (methodName == null)
            {
                throw new ArgumentNullException(nameof(methodName));
            }

            if (parameterType == null)
            {
                throw new ArgumentNullException(nameof(parameterType));
            }

            // Searches public instance methods, inherited ones included. Returns null when no
            // method has that name and exactly one parameter of exactly that type.
            return type.GetMethods(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Count() == 1 && MethodHasAParameterOfType(m, parameterType));
        }

        public static bool ImplementsInterface(this Type type, Type interfaceType)
        {
            if (interfaceType == null)
            {
                throw new ArgumentNullException(nameof(interfaceType));
            }

            if (!interfaceType.IsInterface)
            {
                throw new ArgumentException("interfaceType is not an interface");
            }

            // An open definition such as typeof(IEnumerable<>) matches any closed form the type
            // implements, such as IEnumerable<string>.
            if (interfaceType.IsGenericTypeDefinition)
            {
                return type.GetInterfaces()
                    .Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == interfaceType);
            }

            // A closed or non-generic interface must be implemented exactly as given.
            return type.GetInterfaces().Contains(interfaceType);
        }

        public static bool HasAttribute(this Type type, Type attributeType)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            if (attributeType == null)
            {
                throw new ArgumentNullException(nameof(attributeType));
            }

            // This check only rejects types with no base type, such as interfaces and object. A
            // class not derived from Attribute gets past it and makes Attribute.IsDefined throw
            // ArgumentException.
            if (attributeType.BaseType == null)
            {
                throw new ArgumentException($"{attributeType.FullName} is not an attribute");
            }

            // This overload of IsDefined also counts attributes inherited from base classes.
            return Attribute.IsDefined(type, attributeType);
        }

        public static IEnumerable<Type> GetAllImplementationsInAssembly(this Type type, IEnumerable<Type> typesToExclude)
        {
            // Only the assembly that declares type is searched. The type itself and abstract
            // classes are kept, while interfaces are dropped.
            return type.Assembly.GetTypes()
                .Where(p => type.IsAssignableFrom(p) && !p.IsInterface)
                .Where(implementationType => !typesToExclude.Any(t => t == implementationType));
        }

        public static PropertyInfo[] GetInstancePropertiesImplementingBaseType(this Type type, Type baseType)
        {
            PropertyInfo[] instanceProperties = type.GetInstanceProperties();
            // Filters the shared cached array into a new one, so the caller may change the result;
            // non-public properties are included.
            return instanceProperties.Where(p => baseType.IsAssignableFrom(p.PropertyType)).ToArray();
        }

        public static string GenericTypeFullNameToString(this Type type)
        {
            if (!type.IsGenericType)
            {
                return type.FullName;
            }

            // The FullName of a closed generic type such as List<int> carries the arity and
            // assembly-qualified arguments after the backtick, so only the text before it is kept.
            string formattedTypeName = type.FullName.Substring(0, type.FullName.IndexOf('`')) + "<";
            Type[] genericArguments = type.GetGenericArguments();

            var argumentStrings = new List<string>();

            for (int i = 0; i < genericArguments.Length; i++)
            {
                // Builds numbered placeholders, then fills them with string.Format. For example,
                // Dictionary<string, List<int>> gives
                // "System.Collections.Generic.Dictionary<{0},{1}>", which becomes
                // "System.Collections.Generic.Dictionary<System.String,System.Collections.Generic.List<System.Int32>>".
                formattedTypeName += "{" + i + "},";
                string argumentString = genericArguments[i].GenericTypeFullNameToString();
                argumentStrings.Add(argumentString);
            }

            // Removes the comma left after the last placeholder.
            formattedTypeName = formattedTypeName.TrimEnd(',');
            formattedTypeName += ">";

            formattedTypeName = string.Format(formattedTypeName, argumentStrings.ToArray());
            return formattedTypeName;
        }
        public static IEnumerable<FieldInfo> GetAllFields(this Type t)
        {
            if (t == null)
            {
                // The recursion ends here, one step past object, whose BaseType is null.
                return Enumerable.Empty<FieldInfo>();
            }

            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic |
                                 BindingFlags.Static | BindingFlags.Instance |
                                 BindingFlags.DeclaredOnly;
            // DeclaredOnly limits each level to its own fields, private and static ones included.
            // The recursion then adds each base class in turn, and Union drops any duplicates.
            return t.GetFields(flags).Union(t.BaseType.GetAllFields());
        }
    }
}
