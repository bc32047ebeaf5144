/*
 * Converts CustomerLanguage values between the CRM service type and the Services84 type by
 * assigning Id, Value and Tooltip, then handing both objects to CustomConverters. The array
 * overloads build a same-length array and fill it by calling the single-object methods for each
 * element, so order is kept.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.CustomerLanguage.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.CustomerLanguage 
    /// to the versioned type CustomerLanguage, and FromServices84 to convert it back.
    /// </summary>
    public static class CustomerLanguageConverter
    {
        #region CustomerLanguage
        public static CustomerLanguage ToServices84(this ZenreTix.CRM.Services.CustomerLanguage source)
        {
            // A null CustomerLanguage converts to null, and the hook is not called.
            if (source == null)
                return (null);

            var target = new CustomerLanguage
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Called once the initializer has finished, so the target it receives is fully
            // populated and its changes win.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.CustomerLanguage FromServices84(this CustomerLanguage source)
        {
            if (source == null)
                return (null);

            var target = new ZenreTix.CRM.Services.CustomerLanguage
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static CustomerLanguage[] ToServices84(this ZenreTix.CRM.Services.CustomerLanguage[] source)
        {
            if (source == null)
                return (null);

            var array = new CustomerLanguage[source.Length];
            
            // Element i becomes the converted element i. A null element stays null because the
            // extension method returns null for it.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.CustomerLanguage[] FromServices84(this CustomerLanguage[] source)
        {
            // A null array returns null rather than an empty array.
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.CustomerLanguage[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
