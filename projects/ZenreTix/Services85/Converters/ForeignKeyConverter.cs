/*
 * Maps ForeignKey records between the CRM service model and the Services85 contract, both ways and
 * for arrays. Key, Value, RecordId, TableName and the creator and updater fields are assigned
 * directly, with no nested converters. Dates are relabelled Unspecified only toward Services85,
 * and CustomConverters runs last on each new target.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class ForeignKeyConverter
    {
        public static ForeignKey ToServices85(this ZenreTix.CRM.Services.ForeignKey source)
        {
            if (source is null) { return null; }

            // SpecifyKind changes only the Kind of CreatedDate and UpdatedDate, so their ticks
            // reach Services85 unchanged.
            var target = new ZenreTix.Services85.ForeignKey
            {
                Key = source.Key,
                Value = source.Value,
                RecordId = source.RecordId,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                UpdatedBy = source.UpdatedBy,
                CreatedBy = source.CreatedBy,
                TableName = source.TableName,
            };

            // Runs after all fields are set, so the hook can read or adjust the finished target.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ForeignKey FromServices85(this ZenreTix.Services85.ForeignKey source)
        {
            if (source is null) { return null; }

            // No Kind is set in this direction, so dates come back carrying whatever Kind the
            // Services85 object holds.
            var target = new ZenreTix.CRM.Services.ForeignKey
            {
                Key = source.Key,
                Value = source.Value,
                RecordId = source.RecordId,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                UpdatedBy = source.UpdatedBy,
                CreatedBy = source.CreatedBy,
                TableName = source.TableName,
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static ForeignKey[] ToServices85(this ZenreTix.CRM.Services.ForeignKey[] source)
        {
            if (source is null) { return null; }

            var target = new ForeignKey[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ForeignKey[] FromServices85(this ForeignKey[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ForeignKey[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
