/*
 * Converts product extra-data fields, each a name, a value and a type, between the CRM service
 * types and the Services84 types, for single fields and for arrays. Name and Value are assigned
 * directly and Type passes through its own converter overload. CustomConverters runs last on the
 * pair, viewed as Carrier.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class ProductExtraDataFieldConverter
    {
        public static ProductExtraDataField ToServices84(this ZenreTix.CRM.Services.ProductExtraDataField source)
        {
            if (source == null) return null;

            var result = new ProductExtraDataField()
            {
                Name = source.Name,
                Value = source.Value,
                Type = source.Type.ToServices84()
            };
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.ProductExtraDataField FromServices84(this ProductExtraDataField source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.ProductExtraDataField()
            {
                Name = source.Name,
                Value = source.Value,
                Type = source.Type.FromServices84()
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static ProductExtraDataField[] ToServices84(this ZenreTix.CRM.Services.ProductExtraDataField[] source)
        {
            if (source == null) return null;

            // An empty input returns a new empty array rather than null; only a null array returns
            // null.
            var result = new ProductExtraDataField[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.ProductExtraDataField[] FromServices84(this ProductExtraDataField[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.ProductExtraDataField[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
