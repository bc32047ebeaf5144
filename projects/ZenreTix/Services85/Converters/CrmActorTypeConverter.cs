/*
 * Translates CrmActorType between ZenreTix.Data and the unqualified enum with a direct enum cast.
 * This works for single values, and for arrays converted element by element into a new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class CrmActorTypeConverter
    {
        public static CrmActorType ToServices85(this ZenreTix.Data.CrmActorType source)
        {
            // An explicit enum-to-enum cast copies the underlying number; it does not match
            // members by name.
            return (CrmActorType)source;
        }

        public static ZenreTix.Data.CrmActorType FromServices85(this CrmActorType source)
        {
            return (ZenreTix.Data.CrmActorType)source;
        }

        /// <summary>
        /// An empty input gives an empty output.
        /// </summary>
        public static CrmActorType[] ToServices85(this ZenreTix.Data.CrmActorType[] source)
        {
            CrmActorType[] target = new CrmActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.CrmActorType[] FromServices85(this CrmActorType[] source)
        {
            ZenreTix.Data.CrmActorType[] target = new ZenreTix.Data.CrmActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
