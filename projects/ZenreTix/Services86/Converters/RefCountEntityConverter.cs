/*
 * Converts reference-count records between the CRM service model and the Services86 model, singly
 * or as arrays. A single conversion returns null for null input and copies the counter value,
 * prefixes and the Allocate, Unique, ReadOnly and AllowBlank switches. SuggestedRecords is
 * converted through MDOListItemConverter, which also converts nested ChildItems. CustomConverters
 * then runs on the finished target. Array conversions keep length and order by calling the
 * single-object method for each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class RefCountEntityConverter
    {
        public static RefCountEntity ToServices86(this ZenreTix.CRM.Services.RefCountEntity source)
        {
            if (source == null)
                return null;

            // SuggestedRecords goes through MDOListItemConverter, whose overloads return null for
            // null, so a missing suggestion list stays null. Every other property is assigned
            // directly.
            var target = new RefCountEntity()
            {
                RefCountsId = source.RefCountsId,
                Field = source.Field,
                RecordId = source.RecordId,
                SuggestedRecords = MDOListItemConverter.ToServices86(source.SuggestedRecords),
                CurrentValue = source.CurrentValue,
                TravelPrefix = source.TravelPrefix,
                SatPrefix = source.SatPrefix,
                Allocate = source.Allocate,
                Unique = source.Unique,
                ReadOnly = source.ReadOnly,
                AllowBlank = source.AllowBlank,
            };

            // Called after the initializer, so the hook sees SuggestedRecords already converted.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.RefCountEntity FromServices86(this RefCountEntity source)
        {
            if (source == null)
                return null;

            // Same field set as ToServices86, with SuggestedRecords converted back through
            // MDOListItemConverter.FromServices86.
            var target = new ZenreTix.CRM.Services.RefCountEntity()
            {
                RefCountsId = source.RefCountsId,
                Field = source.Field,
                RecordId = source.RecordId,
                SuggestedRecords = MDOListItemConverter.FromServices86(source.SuggestedRecords),
                CurrentValue = source.CurrentValue,
                TravelPrefix = source.TravelPrefix,
                SatPrefix = source.SatPrefix,
                Allocate = source.Allocate,
                Unique = source.Unique,
                ReadOnly = source.ReadOnly,
                AllowBlank = source.AllowBlank,
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static RefCountEntity[] ToServices86(this ZenreTix.CRM.Services.RefCountEntity[] source)
        {
            if (source == null)
                return null;

            // The result has the source's length; an empty input gives an empty array.
            var target = new RefCountEntity[source.Length];

            // A null element becomes null in the same slot, because the extension method checks
            // its receiver first.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.RefCountEntity[] FromServices86(this RefCountEntity[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.RefCountEntity[source.Length];

            // Index i of the result holds element i converted back, including its hook call.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}
