/*
 * Converts Business values between the CRM service type and the Services84 type in both
 * directions. Each direction assigns Id, Value and Tooltip, then passes source and target to
 * CustomConverters. The array overloads allocate a result of equal length and send each element
 * through the single-object methods.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.Business.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.Business 
    /// to the versioned type Business, and FromServices84 to convert it back.
    /// </summary>
    public static class BusinessConverter
    {
        #region Business
        public static Business ToServices84(this ZenreTix.CRM.Services.Business source)
        {
            // Null input returns null rather than an empty Business, so callers must check the
            // result.
            if (source == null)
                return (null);

            var target = new Business
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Called after the initializer, so it sees a filled target, and anything it assigns
            // overrides the copied values.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Business FromServices84(this Business source)
        {
            if (source == null)
                return (null);

            var target = new ZenreTix.CRM.Services.Business
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static Business[] ToServices84(this ZenreTix.CRM.Services.Business[] source)
        {
            if (source == null)
                return (null);

            var array = new Business[source.Length];
            
            // Element i of the result is the conversion of element i. A null element stays null
            // because the extension call still enters the method and returns null, and an empty
            // input gives an empty array.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.Business[] FromServices84(this Business[] source)
        {
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.Business[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
