/*
 * Converts sale type values between the CRM service model and the Services88 model, singly or as
 * arrays. It copies Id, Value and Tooltip into a new object and then passes it to the overload
 * that takes a target.
 */
namespace ZenreTix.Services88.Converters
{
    public static class SaleTypeConverter
    {
        public static SaleType? ToServices88(this ZenreTix.CRM.Services.SaleType? source)
        {
            if (source == null) return null;

            var result = new ZenreTix.Services88.SaleType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // This runs after the three fields are set, so the overload can read them, and its
            // writes win over the copied values.
            source.ToServices88(result);

            return result;
        }
        
        public static ZenreTix.CRM.Services.SaleType? FromServices88(this SaleType? source)
        {
            if (source == null) return null;
            
            var result = new ZenreTix.CRM.Services.SaleType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            source.FromServices88(result);

            return result;
        }

        /// <summary>
        /// Length and order are kept. A null array gives null, and a null element gives a null
        /// slot, because the single-object method returns null for it.
        /// </summary>
        public static SaleType[]? ToServices88(this ZenreTix.CRM.Services.SaleType[]? source)
        {
            if (source == null) return null;

            SaleType[] result = new SaleType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.SaleType[]? FromServices88(this SaleType[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.SaleType[]? result = new ZenreTix.CRM.Services.SaleType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
