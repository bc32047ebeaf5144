/*
 * Maps the FreeText settings between the CRM service model and the Services85 contract, both ways
 * and for arrays. The single-word and multi-word operators go through FreeTextOperatorConverter,
 * the counters and flags are copied directly, and LastGenerated is relabelled Unspecified toward
 * Services85. CustomConverters runs last on each target.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class FreeTextConverter
    {
        public static FreeText ToServices85(this ZenreTix.CRM.Services.FreeText source)
        {
            if (source is null) { return null; }

            // Both operator fields use the same operator converter, so a change to that mapping
            // affects single-word and multi-word search alike. CountWords and Occurrences are
            // copied as given, not recomputed.
            var target = new ZenreTix.Services85.FreeText
            {
                FreeTextEnabled = source.FreeTextEnabled,
                SingleWordOperator = FreeTextOperatorConverter.ToServices85(source.SingleWordOperator),
                MultiWordOperator = FreeTextOperatorConverter.ToServices85(source.MultiWordOperator),
                CountWords = source.CountWords,
                Occurrences = source.Occurrences,
                LastGenerated = DateTime.SpecifyKind(source.LastGenerated, DateTimeKind.Unspecified),
                AutoEnableTravelAreas = source.AutoEnableTravelAreas,
            };

            // Runs after the initializer, so the hook sees the converted operators.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.FreeText FromServices85(this ZenreTix.Services85.FreeText source)
        {
            if (source is null) { return null; }

            // LastGenerated is copied without SpecifyKind here. A value sent out as Utc therefore
            // returns with Kind Unspecified but the same ticks.
            var target = new ZenreTix.CRM.Services.FreeText
            {
                FreeTextEnabled = source.FreeTextEnabled,
                SingleWordOperator = FreeTextOperatorConverter.FromServices85(source.SingleWordOperator),
                MultiWordOperator = FreeTextOperatorConverter.FromServices85(source.MultiWordOperator),
                CountWords = source.CountWords,
                Occurrences = source.Occurrences,
                LastGenerated = source.LastGenerated,
                AutoEnableTravelAreas = source.AutoEnableTravelAreas,
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static FreeText[] ToServices85(this ZenreTix.CRM.Services.FreeText[] source)
        {
            if (source is null) { return null; }

            var target = new FreeText[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.FreeText[] FromServices85(this FreeText[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.FreeText[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
