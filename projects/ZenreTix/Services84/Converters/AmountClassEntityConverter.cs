/*
 * Maps amount-class records between the CRM service type and the Services84 type in both
 * directions, one object or an array at a time. Each single-object method copies the same eight
 * properties, name for name, into a new object. It then passes the source and the result to the
 * matching CustomConverters hook. The array methods send each element through the single-object
 * method.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class AmountClassEntityConverter
    {
        /// <summary>
        /// A null source gives null rather than an exception, so optional values can be passed
        /// straight through.
        /// </summary>
        public static AmountClassEntity ToServices84(this ZenreTix.CRM.Services.AmountClassEntity source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new AmountClassEntity{
                AmountClassId = source.AmountClassId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                AmountFrom = source.AmountFrom,
                AmountTo = source.AmountTo,
                Deleted = source.Deleted,
                CurrencyId = source.CurrencyId,
            };
            // The hook runs only after all eight properties are set, so it sees the finished copy
            // and its own assignments are the last ones made to retval.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Mirrors ToServices84: the same eight properties are copied back, then the FromServices84
        /// hook runs on the finished object.
        /// </summary>
        public static ZenreTix.CRM.Services.AmountClassEntity FromServices84(this AmountClassEntity source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.AmountClassEntity{
                AmountClassId = source.AmountClassId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                AmountFrom = source.AmountFrom,
                AmountTo = source.AmountTo,
                Deleted = source.Deleted,
                CurrencyId = source.CurrencyId,
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Keeps length and index order. A three-element array with a null at index 1 becomes a
        /// three-element array with null at index 1, because the single-object overload maps null
        /// to null. An empty array gives an empty array, and a null array gives null.
        /// </summary>
        public static AmountClassEntity[] ToServices84(this ZenreTix.CRM.Services.AmountClassEntity[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new AmountClassEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = AmountClassEntityConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// The same element-by-element rule, in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.AmountClassEntity[] FromServices84(this AmountClassEntity[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.AmountClassEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = AmountClassEntityConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
