/*
 * Translates amount-class records between the CRM service contract and the same-named types in the
 * Services88 namespace, in both directions, one at a time or as arrays. Both sides use identical
 * type names, so the two aliases make each signature name its side. Each single-object method
 * copies the eight mapped properties by name and then passes source and result to
 * CustomConverters. The array methods call the single-object method for each element.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class AmountClassEntityConverter
    {
        public static Versioned88.AmountClassEntity ToServices88(this CrmContract.AmountClassEntity source)
        {
            // A null input gives null rather than an empty entity, so callers can still tell an
            // absent record from a blank one.
            if (source == null) return null;

            var result = new Versioned88.AmountClassEntity()
            {
                AmountClassId = source.AmountClassId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                AmountFrom = source.AmountFrom,
                AmountTo = source.AmountTo,
                Deleted = source.Deleted,
                CurrencyId = source.CurrencyId
            };

            // This runs only after the initializer has set every mapped property, so the hook sees
            // a filled result, and any value it writes replaces the copied one.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        /// <summary>
        /// This lists the same properties as ToServices88. A property added to either side needs
        /// the same edit in both methods, or it will be lost in one direction.
        /// </summary>
        public static CrmContract.AmountClassEntity FromServices88(this Versioned88.AmountClassEntity source)
        {
            if (source == null) return null;

            var result = new CrmContract.AmountClassEntity()
            {
                AmountClassId = source.AmountClassId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                AmountFrom = source.AmountFrom,
                AmountTo = source.AmountTo,
                Deleted = source.Deleted,
                CurrencyId = source.CurrencyId
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.AmountClassEntity[] ToServices88(this CrmContract.AmountClassEntity[] source)
        {
            if (source == null) return null;

            // The output has the input's length and order. An empty array gives an empty array,
            // and a null element stays a null slot because the single-object overload returns
            // null: [a, null, b] becomes [a', null, b'].
            var result = new Versioned88.AmountClassEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.AmountClassEntity[] FromServices88(this Versioned88.AmountClassEntity[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.AmountClassEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
