using System.Collections;
using System.Reflection;

namespace ZenreTix.Util
{
    /// <summary>
    /// Reflection questions the record and structure walkers ask about a type.
    /// </summary>
    public static class TypeHelper
    {
        /// <summary>
        /// Primitives, enums, strings, decimals, dates, time spans, guids and their nullable forms.
        /// </summary>
        public static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid);
        }

        public static bool IsEnumerable(Type type)
        {
            return IsEnumerable(type, out _);
        }

        /// <summary>
        /// True for any enumerable other than a string; <paramref name="elementType"/> is the item
        /// type (object when it cannot be told).
        /// </summary>
        public static bool IsEnumerable(Type type, out Type elementType)
        {
            elementType = null;
            if (type == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(type))
                return false;

            if (type.IsArray)
            {
                elementType = type.GetElementType();
                return true;
            }

            var generic = (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            elementType = generic != null ? generic.GetGenericArguments()[0] : typeof(object);
            return true;
        }

        /// <summary>
        /// True for IDictionary and IDictionary&lt;,&gt; types, giving the key and value types.
        /// </summary>
        public static bool IsDictionary(Type type, out Type keyType, out Type valueType)
        {
            keyType = null;
            valueType = null;
            var generic = (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IDictionary<,>))
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>));
            if (generic != null)
            {
                keyType = generic.GetGenericArguments()[0];
                valueType = generic.GetGenericArguments()[1];
                return true;
            }
            if (typeof(IDictionary).IsAssignableFrom(type))
            {
                keyType = typeof(object);
                valueType = typeof(object);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Public instance properties that have a getter and no index parameters.
        /// </summary>
        public static PropertyInfo[] GetPublicReadableProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetGetMethod() != null && p.GetIndexParameters().Length == 0)
                .ToArray();
        }
    }
}
