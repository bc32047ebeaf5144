/*
 * Translates ErpActorType between ZenreTix.Data and the unqualified enum by a direct enum cast. It
 * converts arrays by applying that cast to each element of a newly allocated array of the same
 * length.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class ErpActorTypeConverter
    {
        public static ErpActorType ToServices85(this ZenreTix.Data.ErpActorType source)
        {
            // Only the underlying number is copied, and no lookup by member name happens.
            return (ErpActorType)source;
        }

        public static ZenreTix.Data.ErpActorType FromServices85(this ErpActorType source)
        {
            return (ZenreTix.Data.ErpActorType)source;
        }

        public static ErpActorType[] ToServices85(this ZenreTix.Data.ErpActorType[] source)
        {
            ErpActorType[] target = new ErpActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// A null source throws at source.Length.
        /// </summary>
        public static ZenreTix.Data.ErpActorType[] FromServices85(this ErpActorType[] source)
        {
            ZenreTix.Data.ErpActorType[] target = new ZenreTix.Data.ErpActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
