/*
 * Converts a per-day list item between the CRM.Services and Services84 models, either singly or in
 * arrays. Each item pairs a date with an activity summary and a red-letter summary, both delegated
 * to their own converters, followed by the Carrier-level CustomConverters call.
 */
namespace ZenreTix.Services84.Converters
{
    public static class DayInformationListItemConverter
    {
        public static ZenreTix.Services84.DayInformationListItem ToServices84(this ZenreTix.CRM.Services.DayInformationListItem source)
        {
            // A null source returns null, which the array methods rely on for null elements.
            if (source == null) return null;
            // Only Date goes through SpecifyKind with Unspecified, so its ticks stay the same and
            // its Kind label is cleared.
            var result = new ZenreTix.Services84.DayInformationListItem { ActivityInformation = ZenreTix.Services84.Converters.ActivitySummaryConverter.ToServices84(source.ActivityInformation), RedLetterInformation = ZenreTix.Services84.Converters.RedLetterSummaryConverter.ToServices84(source.RedLetterInformation), Date = System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified) };
            // Runs after the initializer, so it can overwrite any member set above.
            ZenreTix.Services84.Converters.CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)result);
            return result;
        }
        public static ZenreTix.CRM.Services.DayInformationListItem FromServices84(this ZenreTix.Services84.DayInformationListItem source)
        {
            if (source == null) return null;
            // Date is copied here without SpecifyKind, so it keeps its Services84 Kind.
            var result = new ZenreTix.CRM.Services.DayInformationListItem { ActivityInformation = ZenreTix.Services84.Converters.ActivitySummaryConverter.FromServices84(source.ActivityInformation), RedLetterInformation = ZenreTix.Services84.Converters.RedLetterSummaryConverter.FromServices84(source.RedLetterInformation), Date = source.Date };
            ZenreTix.Services84.Converters.CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }
        /// <summary>
        /// Fills a new array of the same length by index, so an empty input gives an empty output.
        /// </summary>
        public static ZenreTix.Services84.DayInformationListItem[] ToServices84(this ZenreTix.CRM.Services.DayInformationListItem[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.DayInformationListItem[source.Length];
            // A null element becomes a null slot instead of throwing.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// This is the reverse loop, following the same length, order and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.DayInformationListItem[] FromServices84(this ZenreTix.Services84.DayInformationListItem[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.DayInformationListItem[source.Length];
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
