/*
 * Converts red-letter details between the CRM.Services and Services84 models, either singly or in
 * arrays. The two day-text members are assigned directly with no converter, and the Carrier-level
 * CustomConverters call then runs on the new object. RedLetterInformationListItemConverter uses
 * these methods for its RedLetterDetails member.
 */
namespace ZenreTix.Services84.Converters
{
    public static class RedLetterDetailsConverter
    {
        public static ZenreTix.Services84.RedLetterDetails ToServices84(this ZenreTix.CRM.Services.RedLetterDetails source)
        {
            // A null source returns null, so items without details keep a null RedLetterDetails.
            if (source == null) return null;
            // OwnCountryDayTexts and OtherCountryDayTexts are assigned as they are, not mapped
            // element by element.
            var result = new ZenreTix.Services84.RedLetterDetails { OwnCountryDayTexts = source.OwnCountryDayTexts, OtherCountryDayTexts = source.OtherCountryDayTexts };
            // Runs last, so its writes override the initializer.
            ZenreTix.Services84.Converters.CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)result);
            return result;
        }
        public static ZenreTix.CRM.Services.RedLetterDetails FromServices84(this ZenreTix.Services84.RedLetterDetails source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.RedLetterDetails { OwnCountryDayTexts = source.OwnCountryDayTexts, OtherCountryDayTexts = source.OtherCountryDayTexts };
            ZenreTix.Services84.Converters.CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }
        /// <summary>
        /// Converts by index into a new array of the same length, so an empty input gives an empty
        /// array.
        /// </summary>
        public static ZenreTix.Services84.RedLetterDetails[] ToServices84(this ZenreTix.CRM.Services.RedLetterDetails[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.RedLetterDetails[source.Length];
            // A null element stays null, because the extension call reaches the null check.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// This is the reverse loop, following the same length, order and null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.RedLetterDetails[] FromServices84(this ZenreTix.Services84.RedLetterDetails[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.RedLetterDetails[source.Length];
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
