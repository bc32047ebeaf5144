/*
 * Converts a red-letter list item between the CRM.Services and Services84 models, either singly or
 * in arrays. Each item holds a date, a summary converted by RedLetterSummaryConverter and details
 * converted by RedLetterDetailsConverter. The Carrier-level CustomConverters call runs after the
 * item is built.
 */
namespace ZenreTix.Services84.Converters
{
    public static class RedLetterInformationListItemConverter
    {
        public static ZenreTix.Services84.RedLetterInformationListItem ToServices84(this ZenreTix.CRM.Services.RedLetterInformationListItem source)
        {
            // A null source returns null, which the array methods rely on for null elements.
            if (source == null) return null;
            // Date goes through SpecifyKind with Unspecified, keeping its ticks and clearing its
            // Kind. The summary and details each go through their own converters, which return
            // null for null input.
            var result = new ZenreTix.Services84.RedLetterInformationListItem { Date = System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified), RedLetterInformation = ZenreTix.Services84.Converters.RedLetterSummaryConverter.ToServices84(source.RedLetterInformation), RedLetterDetails = ZenreTix.Services84.Converters.RedLetterDetailsConverter.ToServices84(source.RedLetterDetails) };
            // Runs after the initializer, so anything it writes into result overrides the values
            // set above.
            ZenreTix.Services84.Converters.CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)result);
            return result;
        }
        public static ZenreTix.CRM.Services.RedLetterInformationListItem FromServices84(this ZenreTix.Services84.RedLetterInformationListItem source)
        {
            if (source == null) return null;
            // Date is copied without SpecifyKind here, so it keeps its Services84 Kind.
            var result = new ZenreTix.CRM.Services.RedLetterInformationListItem { Date = source.Date, RedLetterInformation = ZenreTix.Services84.Converters.RedLetterSummaryConverter.FromServices84(source.RedLetterInformation), RedLetterDetails = ZenreTix.Services84.Converters.RedLetterDetailsConverter.FromServices84(source.RedLetterDetails) };
            ZenreTix.Services84.Converters.CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }
        /// <summary>
        /// Converts by index into a new array of equal length, so an empty input gives an empty
        /// output.
        /// </summary>
        public static ZenreTix.Services84.RedLetterInformationListItem[] ToServices84(this ZenreTix.CRM.Services.RedLetterInformationListItem[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.RedLetterInformationListItem[source.Length];
            // A null element gives a null slot instead of throwing.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// This is the reverse loop, following the same length, order and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.RedLetterInformationListItem[] FromServices84(this ZenreTix.Services84.RedLetterInformationListItem[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.RedLetterInformationListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
