/*
 * Converts Currency values between the CRM service type and the Services84 type. Id, Value and
 * Tooltip are assigned directly, after which CustomConverters receives source and target for
 * further changes. The array methods allocate a result of the same length and convert each element
 * with the single-object overloads.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.Currency.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.Currency 
    /// to the versioned type Currency, and FromServices84 to convert it back.
    /// </summary>
    public static class CurrencyConverter
    {
        #region Currency
        public static Currency ToServices84(this ZenreTix.CRM.Services.Currency source)
        {
            // A null Currency yields null and skips the hook entirely.
            if (source == null)
                return (null);

            var target = new Currency
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Placed after the property copies, so anything the hook assigns overrides them.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Currency FromServices84(this Currency source)
        {
            if (source == null)
                return (null);

            var target = new ZenreTix.CRM.Services.Currency
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static Currency[] ToServices84(this ZenreTix.CRM.Services.Currency[] source)
        {
            if (source == null)
                return (null);

            var array = new Currency[source.Length];
            
            // Order and length are preserved. For example, {x, null} becomes {converted x, null},
            // since the extension call on null returns null.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.Currency[] FromServices84(this Currency[] source)
        {
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.Currency[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
