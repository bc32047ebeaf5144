/*
 * Maps sale-type objects between CRM.Services and Services85 in both directions. A single object
 * becomes a new object with the same Id, Value and Tooltip, and then CustomConverters gets source
 * and target. The array forms convert each position through the single-object method into a newly
 * allocated array.
 */
namespace ZenreTix.Services85.Converters
{
    public static class SaleTypeConverter
    {
        public static ZenreTix.Services85.SaleType ToServices85(this ZenreTix.CRM.Services.SaleType source)
        {
            // `is null` checks only the reference, so a null input returns null without invoking
            // any user-defined equality.
            if (source is null)
                return null;

            var target = new ZenreTix.Services85.SaleType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.SaleType FromServices85(this ZenreTix.Services85.SaleType source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.SaleType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.SaleType[] ToServices85(this ZenreTix.CRM.Services.SaleType[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.SaleType[] target = new ZenreTix.Services85.SaleType[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.SaleType[] FromServices85(this ZenreTix.Services85.SaleType[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.SaleType[] target = new ZenreTix.CRM.Services.SaleType[source.Length];

            // The output keeps input order: slot i of the result comes from slot i of the input.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
