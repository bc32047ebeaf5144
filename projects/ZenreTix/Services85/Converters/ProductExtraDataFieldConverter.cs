/*
 * Converts product extra data fields, each with a name, a value and a type, between CRM.Services
 * and Services85 in both directions. Name and Value are copied, while Type is converted by its own
 * extension call. Each single-object method ends with a CustomConverters call, and the array
 * methods run the single-object ones for each slot.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ProductExtraDataFieldConverter
    {
        /// <summary>
        /// Null in, null out; otherwise a new field object is filled.
        /// </summary>
        public static ProductExtraDataField ToServices85(this ZenreTix.CRM.Services.ProductExtraDataField source)
        {
            if (source is null)
                return null;
            var destination = new ProductExtraDataField();
            destination.Name = source.Name;
            destination.Value = source.Value;
            // Type is the only member here that needs conversion; Name and Value are plain copies
            // in both directions.
            destination.Type = source.Type.ToServices85();
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.ProductExtraDataField FromServices85(this ProductExtraDataField source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.ProductExtraDataField();
            destination.Name = source.Name;
            destination.Value = source.Value;
            destination.Type = source.Type.FromServices85();
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// A null array returns null. Each element, null or not, is passed to the single-object
        /// converter, which maps null to null.
        /// </summary>
        public static ProductExtraDataField[] ToServices85(this ZenreTix.CRM.Services.ProductExtraDataField[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ProductExtraDataField[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        /// <summary>
        /// This is the reverse loop, producing a CRM.Services array of the same length.
        /// </summary>
        public static ZenreTix.CRM.Services.ProductExtraDataField[] FromServices85(this ProductExtraDataField[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.ProductExtraDataField[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
