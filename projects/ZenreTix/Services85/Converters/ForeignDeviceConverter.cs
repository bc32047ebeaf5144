/*
 * Maps ForeignDevice between the CRM service model and the Services85 contract, both ways and for
 * arrays. Every field is assigned directly, including CreatedBy and UpdatedBy, which
 * ForeignAppEntityConverter instead passes through AssociateConverter. Dates are relabelled
 * Unspecified only toward Services85, and CustomConverters runs last on each target.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class ForeignDeviceConverter
    {
        public static ForeignDevice ToServices85(this ZenreTix.CRM.Services.ForeignDevice source)
        {
            if (source is null) { return null; }

            // Only the two dates are altered: SpecifyKind leaves their ticks as they are and sets
            // the Kind to Unspecified. ForeignAppId is copied as a value and does not link back to
            // any converted ForeignAppEntity.
            var target = new ZenreTix.Services85.ForeignDevice
            {
                ForeignDeviceId = source.ForeignDeviceId,
                Name = source.Name,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                AssociateFullName = source.AssociateFullName,
                CreatedBy = source.CreatedBy,
                UpdatedBy = source.UpdatedBy,
                DeviceIdentifier = source.DeviceIdentifier,
                ForeignAppId = source.ForeignAppId,
            };

            // Runs after the initializer, so the hook sees every copied field.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ForeignDevice FromServices85(this ZenreTix.Services85.ForeignDevice source)
        {
            if (source is null) { return null; }

            // Dates are copied unchanged here, so a value that went out as Utc or Local comes back
            // with Kind Unspecified.
            var target = new ZenreTix.CRM.Services.ForeignDevice
            {
                ForeignDeviceId = source.ForeignDeviceId,
                Name = source.Name,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                AssociateFullName = source.AssociateFullName,
                CreatedBy = source.CreatedBy,
                UpdatedBy = source.UpdatedBy,
                DeviceIdentifier = source.DeviceIdentifier,
                ForeignAppId = source.ForeignAppId,
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static ForeignDevice[] ToServices85(this ZenreTix.CRM.Services.ForeignDevice[] source)
        {
            if (source is null) { return null; }

            var target = new ForeignDevice[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ForeignDevice[] FromServices85(this ForeignDevice[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ForeignDevice[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
