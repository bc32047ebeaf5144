/*
 * Maps ForeignAppEntity between the CRM service model and the Services85 contract, both ways and
 * for arrays. Creator and updater go through AssociateConverter and the device list through
 * ForeignDeviceConverter, while ids and names are assigned directly. Only the Services85 direction
 * relabels dates as Unspecified, and CustomConverters runs last on each target.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class ForeignAppEntityConverter
    {
        public static ForeignAppEntity ToServices85(this ZenreTix.CRM.Services.ForeignAppEntity source)
        {
            if (source is null) { return null; }

            // SpecifyKind keeps the ticks and changes only the Kind. A Utc value therefore arrives
            // with the same clock time and Kind Unspecified, and no time-zone shift is applied.
            var target = new ZenreTix.Services85.ForeignAppEntity
            {
                ForeignAppId = source.ForeignAppId,
                Name = source.Name,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = AssociateConverter.ToServices85(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices85(source.UpdatedBy),
                Devices = ForeignDeviceConverter.ToServices85(source.Devices),
            };

            // Called after all fields, including the nested associates and devices, have been
            // mapped.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ForeignAppEntity FromServices85(this ZenreTix.Services85.ForeignAppEntity source)
        {
            if (source is null) { return null; }

            // Dates are copied unchanged here. A round trip therefore does not restore the
            // original Kind: a value that left as Utc comes back as Unspecified.
            var target = new ZenreTix.CRM.Services.ForeignAppEntity
            {
                ForeignAppId = source.ForeignAppId,
                Name = source.Name,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                CreatedBy = AssociateConverter.FromServices85(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices85(source.UpdatedBy),
                Devices = ForeignDeviceConverter.FromServices85(source.Devices),
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static ForeignAppEntity[] ToServices85(this ZenreTix.CRM.Services.ForeignAppEntity[] source)
        {
            if (source is null) { return null; }

            var target = new ForeignAppEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ForeignAppEntity[] FromServices85(this ForeignAppEntity[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ForeignAppEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
