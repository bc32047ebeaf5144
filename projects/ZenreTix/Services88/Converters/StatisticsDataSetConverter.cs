using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// Represents a data set where a number of results are added together. 
    /// </summary> 
    public static class StatisticsDataSetConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.StatisticsDataSet to ZenreTix.Services88.StatisticsDataSet
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.StatisticsDataSet instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.StatisticsDataSet object.</returns>
        public static ZenreTix.Services88.StatisticsDataSet ToServices88(this ZenreTix.CRM.Services.StatisticsDataSet source)
        {
            // A null data set maps to null before its Values array is touched.
            if (source == null)
            {
                return null;
            }

            // Values goes through the array converter. A null Values stays null, and each point
            // keeps its position in the series.
            ZenreTix.Services88.StatisticsDataSet result = new ZenreTix.Services88.StatisticsDataSet()
            {
                Label = source.Label,
                Values = ZenreTix.Services88.Converters.StatisticsDataValueConverter.ToServices88(source.Values),
                Description = source.Description
            };

            // The hook runs after Values is already converted, so it sees and can replace the
            // converted array.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.StatisticsDataSet to ZenreTix.CRM.Services.StatisticsDataSet
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.StatisticsDataSet instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.StatisticsDataSet object.</returns>
        public static ZenreTix.CRM.Services.StatisticsDataSet FromServices88(this ZenreTix.Services88.StatisticsDataSet source)
        {
            // A null data set maps to null.
            if (source == null)
            {
                return null;
            }

            // Values is converted element by element back to internal points. Length and order are
            // kept.
            ZenreTix.CRM.Services.StatisticsDataSet result = new ZenreTix.CRM.Services.StatisticsDataSet()
            {
                Label = source.Label,
                Values = ZenreTix.Services88.Converters.StatisticsDataValueConverter.FromServices88(source.Values),
                Description = source.Description
            };

            // This runs last, after the nested conversion.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.StatisticsDataSet to an array of ZenreTix.Services88.StatisticsDataSet
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.StatisticsDataSet[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.StatisticsDataSet objects.</returns>
        public static ZenreTix.Services88.StatisticsDataSet[] ToServices88(this ZenreTix.CRM.Services.StatisticsDataSet[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.Services88.StatisticsDataSet[length];
            for (var i = 0; i < length; i++)
            {
                // Each set, and each point within it, keeps its index.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.StatisticsDataSet to an array of ZenreTix.CRM.Services.StatisticsDataSet
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.StatisticsDataSet[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.StatisticsDataSet objects.</returns>
        public static ZenreTix.CRM.Services.StatisticsDataSet[] FromServices88(this ZenreTix.Services88.StatisticsDataSet[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.StatisticsDataSet[length];
            for (var i = 0; i < length; i++)
            {
                // Index i always maps to index i.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
