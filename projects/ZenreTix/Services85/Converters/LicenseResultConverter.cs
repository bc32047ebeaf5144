/*
 * Maps LicenseResult between the CRM service model and the Services85 contract, both ways and for
 * arrays. Succeeded and Reason are copied directly, then CustomConverters runs on the new target.
 */
namespace ZenreTix.Services85.Converters
{
    public static class LicenseResultConverter
    {
        public static LicenseResult ToServices85(this ZenreTix.CRM.Services.LicenseResult source)
        {
            if (source is null) { return null; }

            // Succeeded and Reason are copied independently, so a failed result with an empty
            // Reason, or a success carrying one, passes through unchanged.
            var target = new ZenreTix.Services85.LicenseResult
            {
                Succeeded = source.Succeeded,
                Reason = source.Reason,
            };

            // Runs after both fields are set.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.LicenseResult FromServices85(this ZenreTix.Services85.LicenseResult source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.LicenseResult
            {
                Succeeded = source.Succeeded,
                Reason = source.Reason,
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static LicenseResult[] ToServices85(this ZenreTix.CRM.Services.LicenseResult[] source)
        {
            if (source is null) { return null; }

            var target = new LicenseResult[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.LicenseResult[] FromServices85(this LicenseResult[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.LicenseResult[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
