using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary> 
    /// Source Reference from Selectbox 
    /// </summary> 
    public static class TagConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.Tag to ZenreTix.Services88.Tag
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.Tag instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.Tag object.</returns>
        public static ZenreTix.Services88.Tag ToServices88(this ZenreTix.CRM.Services.Tag source)
        {
            // A null tag maps to null.
            if (source == null)
            {
                return null;
            }

            // The property is spelled ToolTip here, unlike Tooltip on Source and Task. It must
            // match on both sides.
            ZenreTix.Services88.Tag result = new ZenreTix.Services88.Tag()
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip
            };

            // The hook runs after the copy.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.Tag to ZenreTix.CRM.Services.Tag
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.Tag instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.Tag object.</returns>
        public static ZenreTix.CRM.Services.Tag FromServices88(this ZenreTix.Services88.Tag source)
        {
            // A null tag maps to null.
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.Tag result = new ZenreTix.CRM.Services.Tag()
            {
                Id = source.Id,
                Name = source.Name,
                ToolTip = source.ToolTip
            };

            // This runs after the copy.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.Tag to an array of ZenreTix.Services88.Tag
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.Tag[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.Tag objects.</returns>
        public static ZenreTix.Services88.Tag[] ToServices88(this ZenreTix.CRM.Services.Tag[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.Services88.Tag[length];
            for (var i = 0; i < length; i++)
            {
                // Order and null slots are kept.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.Tag to an array of ZenreTix.CRM.Services.Tag
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.Tag[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.Tag objects.</returns>
        public static ZenreTix.CRM.Services.Tag[] FromServices88(this ZenreTix.Services88.Tag[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.Tag[length];
            for (var i = 0; i < length; i++)
            {
                // Index i always maps to index i.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
