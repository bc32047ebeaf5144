/*
 * Converts sale stage entries, with their probability, rank and deleted flag, between the
 * CRM.Services and Services86 models in both directions, for single objects and arrays. The
 * single-object methods copy six properties and then call a two-argument overload on the result,
 * and the array methods apply them to every element.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class SaleStageEntityConverter
    {
        /// <summary>
        /// Returns null for a null source; otherwise it builds a new Services86 SaleStageEntity.
        /// </summary>
        public static ZenreTix.Services86.SaleStageEntity ToServices86(this ZenreTix.CRM.Services.SaleStageEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.SaleStageEntity
            {
                SaleStageId = source.SaleStageId,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Probability = source.Probability,
                Deleted = source.Deleted,
                Rank = source.Rank
            };

            // Runs after all six properties are set, so the two-argument overload can rely on them
            // and its writes win.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.SaleStageEntity FromServices86(this ZenreTix.Services86.SaleStageEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SaleStageEntity
            {
                SaleStageId = source.SaleStageId,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Probability = source.Probability,
                Deleted = source.Deleted,
                Rank = source.Rank
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Allocates source.Length slots and fills each by index, so the stage order, such as a
        /// ranked list, is kept.
        /// </summary>
        public static ZenreTix.Services86.SaleStageEntity[] ToServices86(this ZenreTix.CRM.Services.SaleStageEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.SaleStageEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Same loop with FromServices86; a null element yields null at its index.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleStageEntity[] FromServices86(this ZenreTix.Services86.SaleStageEntity[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SaleStageEntity[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
