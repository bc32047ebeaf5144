/*
 * Copies RefCountEntity objects between the CRM.Services and Services87 models, with array
 * overloads that delegate to the single-object ones. SuggestedRecords is the only member converted
 * through a nested extension. The IDs, CurrentValue, the two prefixes and the Allocate, Unique,
 * ReadOnly and AllowBlank flags are assigned straight across. Each single-object conversion ends
 * by calling CustomConverters with the source and the populated result.
 */
namespace ZenreTix.Services87.Converters
{
    public static class RefCountEntityConverter
    {
        public static ZenreTix.Services87.RefCountEntity ToServices87(this ZenreTix.CRM.Services.RefCountEntity source)
        {
            if (source is null)
            {
                return null;
            }

            // SuggestedRecords goes through the matching ToServices87 extension instead of a
            // direct assignment, and the reverse method mirrors this with FromServices87.
            var result = new ZenreTix.Services87.RefCountEntity
            {
                RefCountsId = source.RefCountsId,
                Field = source.Field,
                RecordId = source.RecordId,
                SuggestedRecords = source.SuggestedRecords.ToServices87(),
                CurrentValue = source.CurrentValue,
                TravelPrefix = source.TravelPrefix,
                SatPrefix = source.SatPrefix,
                Allocate = source.Allocate,
                Unique = source.Unique,
                ReadOnly = source.ReadOnly,
                AllowBlank = source.AllowBlank,
            };
            // Runs on the fully populated result, so settings it applies replace the copied ones.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.RefCountEntity FromServices87(this ZenreTix.Services87.RefCountEntity source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.RefCountEntity
            {
                RefCountsId = source.RefCountsId,
                Field = source.Field,
                RecordId = source.RecordId,
                SuggestedRecords = source.SuggestedRecords.FromServices87(),
                CurrentValue = source.CurrentValue,
                TravelPrefix = source.TravelPrefix,
                SatPrefix = source.SatPrefix,
                Allocate = source.Allocate,
                Unique = source.Unique,
                ReadOnly = source.ReadOnly,
                AllowBlank = source.AllowBlank,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// Returns null for null input. Otherwise each entry, including null entries, is passed to
        /// the single-object overload, giving an array of equal length in the same order.
        /// </summary>
        public static ZenreTix.Services87.RefCountEntity[] ToServices87(this ZenreTix.CRM.Services.RefCountEntity[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.RefCountEntity[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.RefCountEntity[] FromServices87(this ZenreTix.Services87.RefCountEntity[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.RefCountEntity[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
