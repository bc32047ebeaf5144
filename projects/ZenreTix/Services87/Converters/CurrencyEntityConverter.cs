/*
 * Converts full currency records between the CRM services model and Services87. Id, name, tooltip,
 * rank, rate, units and the deleted flag are copied one for one, and this class does no arithmetic
 * on Rate or Units, so a rate of 1.25 stays 1.25. After the copy, CustomConverters receives source
 * and result. The array methods loop over the single-item ones.
 */
using CurrencyEntity = ZenreTix.Services87.CurrencyEntity;
using SourceCurrencyEntity = ZenreTix.CRM.Services.CurrencyEntity;

namespace ZenreTix.Services87.Converters
{
    public static class CurrencyEntityConverter
    {
        public static CurrencyEntity ToServices87(this SourceCurrencyEntity source)
        {
            // Returns null for null, so a missing currency stays missing.
            if (source == null)
            {
                return null;
            }

            var result = new CurrencyEntity
            {
                CurrencyId = source.CurrencyId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Rate = source.Rate,
                Units = source.Units,
                Deleted = source.Deleted,

            };

            // The hook runs after all seven properties are set, so anything it changes replaces
            // the copied value.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCurrencyEntity FromServices87(this CurrencyEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCurrencyEntity
            {
                CurrencyId = source.CurrencyId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Rate = source.Rate,
                Units = source.Units,
                Deleted = source.Deleted,

            };

            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static CurrencyEntity[] ToServices87(this SourceCurrencyEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has the input's length, and each index maps to the same index.
            var result = new CurrencyEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element converts to null without throwing.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCurrencyEntity[] FromServices87(this CurrencyEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCurrencyEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Reverse conversion, with the same per-element rule.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
