using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// Holds information about one charted result (mostly used to draw charts). 
    /// </summary> 
    public static class StatisticsDataValueConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.StatisticsDataValue to ZenreTix.Services88.StatisticsDataValue
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.StatisticsDataValue instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.StatisticsDataValue object.</returns>
        public static ZenreTix.Services88.StatisticsDataValue ToServices88(this ZenreTix.CRM.Services.StatisticsDataValue source)
        {
            // A null value maps to null. Callers building chart series will see null slots, not
            // defaults.
            if (source == null)
            {
                return null;
            }

            // Label, Value and Description are copied as-is, and no numeric conversion is applied
            // to Value.
            ZenreTix.Services88.StatisticsDataValue result = new ZenreTix.Services88.StatisticsDataValue()
            {
                Label = source.Label,
                Value = source.Value,
                Description = source.Description
            };

            // The hook runs after the copy and can overwrite any of the three fields.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.StatisticsDataValue to ZenreTix.CRM.Services.StatisticsDataValue
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.StatisticsDataValue instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.StatisticsDataValue object.</returns>
        public static ZenreTix.CRM.Services.StatisticsDataValue FromServices88(this ZenreTix.Services88.StatisticsDataValue source)
        {
            // A null value maps to null.
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.StatisticsDataValue result = new ZenreTix.CRM.Services.StatisticsDataValue()
            {
                Label = source.Label,
                Value = source.Value,
                Description = source.Description
            };

            // The hook runs after the copy, as in the outbound direction.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.StatisticsDataValue to an array of ZenreTix.Services88.StatisticsDataValue
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.StatisticsDataValue[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.StatisticsDataValue objects.</returns>
        public static ZenreTix.Services88.StatisticsDataValue[] ToServices88(this ZenreTix.CRM.Services.StatisticsDataValue[] source)
        {
            // A null array stays null, and an empty array stays empty.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.Services88.StatisticsDataValue[length];
            for (var i = 0; i < length; i++)
            {
                // Order matters for charted points, and it is kept: element i maps to result i.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.StatisticsDataValue to an array of ZenreTix.CRM.Services.StatisticsDataValue
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.StatisticsDataValue[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.StatisticsDataValue objects.</returns>
        public static ZenreTix.CRM.Services.StatisticsDataValue[] FromServices88(this ZenreTix.Services88.StatisticsDataValue[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.StatisticsDataValue[length];
            for (var i = 0; i < length; i++)
            {
                // Order and null slots are kept.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
