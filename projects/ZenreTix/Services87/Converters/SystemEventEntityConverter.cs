/*
 * Converts SystemEventEntity between the CRM.Services and Services87 models in both directions,
 * for one object or an array. Scope and ActivatedBy go through nested extension conversions. Eta
 * and Registered get DateTimeKind.Unspecified only when converting to Services87, and the
 * remaining fields are copied directly. CustomConverters runs after each single-object conversion,
 * and the array overloads loop over the single-object ones.
 */
namespace ZenreTix.Services87.Converters
{
    public static class SystemEventEntityConverter
    {
        public static ZenreTix.Services87.SystemEventEntity ToServices87(this ZenreTix.CRM.Services.SystemEventEntity source)
        {
            if (source is null)
            {
                return null;
            }

            // Eta and Registered are re-tagged with SpecifyKind, which keeps their ticks and clock
            // reading and only sets Kind to Unspecified, so no time-zone conversion happens.
            var result = new ZenreTix.Services87.SystemEventEntity
            {
                SystemEventId = source.SystemEventId,
                Scope = source.Scope.ToServices87(),
                Eta = System.DateTime.SpecifyKind(source.Eta, System.DateTimeKind.Unspecified),
                Eventkey = source.Eventkey,
                Eventmess = source.Eventmess,
                ExtraInfo = source.ExtraInfo,
                Owner = source.Owner,
                UpdatedCount = source.UpdatedCount,
                Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
                ActivatedBy = source.ActivatedBy.ToServices87(),
            };
            // Acts on the finished result, so its changes override the direct copies.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.SystemEventEntity FromServices87(this ZenreTix.Services87.SystemEventEntity source)
        {
            if (source is null)
            {
                return null;
            }

            // Eta and Registered are copied without SpecifyKind in this direction, so their Kind
            // is kept as received.
            var result = new CRM.Services.SystemEventEntity
            {
                SystemEventId = source.SystemEventId,
                Scope = source.Scope.FromServices87(),
                Eta = source.Eta,
                Eventkey = source.Eventkey,
                Eventmess = source.Eventmess,
                ExtraInfo = source.ExtraInfo,
                Owner = source.Owner,
                UpdatedCount = source.UpdatedCount,
                Registered = source.Registered,
                ActivatedBy = source.ActivatedBy.FromServices87(),
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        public static ZenreTix.Services87.SystemEventEntity[] ToServices87(this ZenreTix.CRM.Services.SystemEventEntity[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.SystemEventEntity[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        /// <summary>
        /// A null array gives null. Otherwise each element is converted at its own index, leaving
        /// the output with the same length and order as the input.
        /// </summary>
        public static ZenreTix.CRM.Services.SystemEventEntity[] FromServices87(this ZenreTix.Services87.SystemEventEntity[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.SystemEventEntity[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
