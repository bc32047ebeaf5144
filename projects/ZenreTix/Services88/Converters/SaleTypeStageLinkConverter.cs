using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Converts sale type and stage link records in both directions. It is used by the suggested
    /// appointment and document converters.
    /// </summary>
    public static class SaleTypeStageLinkConverter
    {
        /// <summary>
        /// Converts ZenreTix.CRM.Services.SaleTypeStageLink to ZenreTix.Services88.SaleTypeStageLink
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SaleTypeStageLink instance to convert from.</param>
        /// <returns>The converted ZenreTix.Services88.SaleTypeStageLink object.</returns>
        public static ZenreTix.Services88.SaleTypeStageLink ToServices88(this ZenreTix.CRM.Services.SaleTypeStageLink source)
        {
            // A null link maps to null. Callers rely on this for suggestions that have no sale
            // link.
            if (source == null)
            {
                return null;
            }

            // Ids, names, tooltips and Probability are copied unchanged. Probability is not
            // rescaled.
            ZenreTix.Services88.SaleTypeStageLink result = new ZenreTix.Services88.SaleTypeStageLink()
            {
                SaleTypeStageLinkId = source.SaleTypeStageLinkId,
                SaleTypeId = source.SaleTypeId,
                SaleTypeName = source.SaleTypeName,
                SaleTypeTooltip = source.SaleTypeTooltip,
                ProbId = source.ProbId,
                ProbName = source.ProbName,
                ProbTooltip = source.ProbTooltip,
                Probability = source.Probability
            };

            // The hook runs after the copy.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }
        
        /// <summary>
        /// Converts ZenreTix.Services88.SaleTypeStageLink to ZenreTix.CRM.Services.SaleTypeStageLink
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SaleTypeStageLink instance to convert from.</param>
        /// <returns>The converted ZenreTix.CRM.Services.SaleTypeStageLink object.</returns>
        public static ZenreTix.CRM.Services.SaleTypeStageLink FromServices88(this ZenreTix.Services88.SaleTypeStageLink source)
        {
            // A null link maps to null.
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.SaleTypeStageLink result = new ZenreTix.CRM.Services.SaleTypeStageLink()
            {
                SaleTypeStageLinkId = source.SaleTypeStageLinkId,
                SaleTypeId = source.SaleTypeId,
                SaleTypeName = source.SaleTypeName,
                SaleTypeTooltip = source.SaleTypeTooltip,
                ProbId = source.ProbId,
                ProbName = source.ProbName,
                ProbTooltip = source.ProbTooltip,
                Probability = source.Probability
            };

            // This runs after the copy and can override it.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Converts an array of ZenreTix.CRM.Services.SaleTypeStageLink to an array of ZenreTix.Services88.SaleTypeStageLink
        /// </summary>
        /// <param name="source">The ZenreTix.CRM.Services.SaleTypeStageLink[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.Services88.SaleTypeStageLink objects.</returns>
        public static ZenreTix.Services88.SaleTypeStageLink[] ToServices88(this ZenreTix.CRM.Services.SaleTypeStageLink[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.Services88.SaleTypeStageLink[length];
            for (var i = 0; i < length; i++)
            {
                // Order and null slots are kept.
                result[i] = ToServices88(source[i]);
            }

            return result;
        }
        
        /// <summary>
        /// Converts an array of ZenreTix.Services88.SaleTypeStageLink to an array of ZenreTix.CRM.Services.SaleTypeStageLink
        /// </summary>
        /// <param name="source">The ZenreTix.Services88.SaleTypeStageLink[] instance to convert from.</param>
        /// <returns>An array of ZenreTix.CRM.Services.SaleTypeStageLink objects.</returns>
        public static ZenreTix.CRM.Services.SaleTypeStageLink[] FromServices88(this ZenreTix.Services88.SaleTypeStageLink[] source)
        {
            // A null array stays null.
            if (source == null)
            {
                return null;
            }

            var length = source.Length;
            var result = new ZenreTix.CRM.Services.SaleTypeStageLink[length];
            for (var i = 0; i < length; i++)
            {
                // Index i always maps to index i.
                result[i] = FromServices88(source[i]);
            }

            return result;
        }
    }
}
