/*
 * Converts full currency records between the CRM contract and Services88, one at a time or as
 * arrays. All seven properties, including Rate and Units, are copied directly, and then
 * CustomConverters receives the source and result. The array overloads reuse the single-object
 * method for each element.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CurrencyEntityConverter
    {
        public static Versioned88.CurrencyEntity ToServices88(this CrmContract.CurrencyEntity source)
        {
            if (source == null) return null;

            // Rate and Units are copied unchanged; no rate is scaled by Units or recomputed here.
            // A Deleted record is converted like any other, not filtered out.
            var result = new Versioned88.CurrencyEntity()
            {
                CurrencyId = source.CurrencyId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Rate = source.Rate,
                Units = source.Units,
                Deleted = source.Deleted
            };

            // Called after all seven properties are set, so the hook can overwrite any of them.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CurrencyEntity FromServices88(this Versioned88.CurrencyEntity source)
        {
            if (source == null) return null;

            // The reverse of ToServices88 with the same seven properties.
            var result = new CrmContract.CurrencyEntity()
            {
                CurrencyId = source.CurrencyId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Rate = source.Rate,
                Units = source.Units,
                Deleted = source.Deleted
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CurrencyEntity[] ToServices88(this CrmContract.CurrencyEntity[] source)
        {
            if (source == null) return null;

            // The result has the input's length and order, and deleted or null entries keep their
            // positions.
            var result = new Versioned88.CurrencyEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CurrencyEntity[] FromServices88(this Versioned88.CurrencyEntity[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CurrencyEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
