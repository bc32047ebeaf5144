/*
 * Returns the first attribute of the requested type declared on a type, or on an object's runtime
 * type, or null when none exists.
 */
using System;

namespace ZenreTix.Util
{
    public static class AttributeFetcher
    {
        public static AttributeClass FetchAttribute<AttributeClass>(Type sourceType) where AttributeClass : Attribute
        {
            // Inherited attributes count; with several matches, the first array element is taken.
            object[] attribObjects = sourceType.GetCustomAttributes(typeof(AttributeClass), true);

            if (attribObjects != null && attribObjects.Length > 0)
                return (AttributeClass)attribObjects[0];

            return default;
        }

        public static AttributeClass FetchAttribute<AttributeClass>(object source) where AttributeClass : Attribute
        {
            // A null object yields null rather than throwing.
            if (source != null)
                return FetchAttribute<AttributeClass>(source.GetType());

            return default(AttributeClass);
        }
    }
}
