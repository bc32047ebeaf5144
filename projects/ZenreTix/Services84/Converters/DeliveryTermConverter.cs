/*
 * Converts DeliveryTerm values between the CRM service type and the Services84 type. Each
 * direction assigns Id, Value and Tooltip and then calls CustomConverters with source and target.
 * The array overloads allocate a result of equal length and convert each element through the
 * single-object methods.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.DeliveryTerm.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.DeliveryTerm 
    /// to the versioned type DeliveryTerm, and FromServices84 to convert it back.
    /// </summary>
    public static class DeliveryTermConverter
    {
        #region DeliveryTerm
        public static DeliveryTerm ToServices84(this ZenreTix.CRM.Services.DeliveryTerm source)
        {
            // Null in gives null out, before any object is built.
            if (source == null)
                return (null);

            var target = new DeliveryTerm
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Invoked after the property copies, so a value it sets on target overrides the
            // assigned one.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.DeliveryTerm FromServices84(this DeliveryTerm source)
        {
            if (source == null)
                return (null);

            var target = new ZenreTix.CRM.Services.DeliveryTerm
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static DeliveryTerm[] ToServices84(this ZenreTix.CRM.Services.DeliveryTerm[] source)
        {
            if (source == null)
                return (null);

            var array = new DeliveryTerm[source.Length];
            
            // The output matches the input index for index. For example, {a, null, b} becomes
            // {converted a, null, converted b}; an empty input returns an empty array.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.DeliveryTerm[] FromServices84(this DeliveryTerm[] source)
        {
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.DeliveryTerm[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
