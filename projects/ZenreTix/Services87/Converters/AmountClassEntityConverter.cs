/*
 * Maps amount-class records between the CRM services model and the Services87 model, in both
 * directions and for single items or arrays. Each single-item method copies the eight properties
 * by name into a new object, then passes both source and result to CustomConverters for any
 * further mapping. The array methods reuse the single-item ones element by element, so both share
 * the same null handling.
 */
using AmountClassEntity = ZenreTix.Services87.AmountClassEntity;
using SourceAmountClassEntity = ZenreTix.CRM.Services.AmountClassEntity;

namespace ZenreTix.Services87.Converters
{
    public static class AmountClassEntityConverter
    {
        public static AmountClassEntity ToServices87(this SourceAmountClassEntity source)
        {
            // A null input gives null, not an empty object, so callers must check the result
            // before using it.
            if (source == null)
            {
                return null;
            }

            var result = new AmountClassEntity
            {
                AmountClassId = source.AmountClassId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                AmountFrom = source.AmountFrom,
                AmountTo = source.AmountTo,
                Deleted = source.Deleted,
                CurrencyId = source.CurrencyId,

            };

            // This runs only after the initializer has filled result, so the hook sees the copied
            // values and can overwrite or add to them.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceAmountClassEntity FromServices87(this AmountClassEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceAmountClassEntity
            {
                AmountClassId = source.AmountClassId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                AmountFrom = source.AmountFrom,
                AmountTo = source.AmountTo,
                Deleted = source.Deleted,
                CurrencyId = source.CurrencyId,

            };

            // The reverse direction has the same order: copy first, then the hook.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static AmountClassEntity[] ToServices87(this SourceAmountClassEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result keeps the input's length and order, so an empty array gives an empty
            // array rather than null.
            var result = new AmountClassEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element goes to the extension method, which returns null for it, so [a,
                // null] becomes [a', null] without an exception.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceAmountClassEntity[] FromServices87(this AmountClassEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceAmountClassEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Each element is converted back with the same rule, so a null element stays null
                // at its index.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
