using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// Source Reference from Selectbox 
    /// </summary> 
    public static class SourceConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.Source to ZenreTix.Services88.Source
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.Source instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.Source object.</returns>
        public static ZenreTix.Services88.Source ToServices88(this ZenreTix.CRM.Services.Source source)
        {
            // A null source maps to null, and the hook below is then not called.
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied unchanged.
            ZenreTix.Services88.Source result = new ZenreTix.Services88.Source()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // The hook runs after the copy, so values it writes replace the copied ones.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.Source to ZenreTix.CRM.Services.Source
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.Source instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.Source object.</returns>
        public static ZenreTix.CRM.Services.Source FromServices88(this ZenreTix.Services88.Source source)
        {
            // A null source maps to null.
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.Source result = new ZenreTix.CRM.Services.Source()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // This runs after the copy, as in the outbound direction.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.Source to an array of ZenreTix.Services88.Source
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.Source[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.Source objects.</returns>
        public static ZenreTix.Services88.Source[] ToServices88(this ZenreTix.CRM.Services.Source[] source)
        {
            // A null array stays null, not empty.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.Services88.Source[length];
            for (var i = 0; i < length; i++)
            {
                // Positions are kept, and a null element stays null.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.Source to an array of ZenreTix.CRM.Services.Source
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.Source[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.Source objects.</returns>
        public static ZenreTix.CRM.Services.Source[] FromServices88(this ZenreTix.Services88.Source[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.Source[length];
            for (var i = 0; i < length; i++)
            {
                // Positions are kept, and a null element stays null.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
