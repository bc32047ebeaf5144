/*
 * Turns delivery-type rows into DeliveryType objects, copying DeliveryTypeId, Name and Tooltip
 * into Id, Value and Tooltip. GetDeliveryType maps one row looked up by id, and
 * DeliveryTypeListImplementation uses the array overload.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class DeliveryTypeImplementation
    {
        // Exposed members ==========================================================================

        public static DeliveryType GetDeliveryType(int deliveryTypeId) => PopulateFromHDB(
                DeliveryTypeRow.GetFromIdxDeliveryTypeId(deliveryTypeId));

        // Internal members =========================================================================

        internal static DeliveryType PopulateFromHDB(DeliveryTypeRow row)
        {
            // A null row maps to null, so GetDeliveryType returns null when the lookup yields no
            // row.
            if (row == null) return null;
            return new DeliveryType
            {
                Id = row.DeliveryTypeId,
                Value = row.Name,
                Tooltip = row.Tooltip
            };
        }

        internal static DeliveryType[] PopulateFromHDB(DeliveryTypeRows rows)
        {
            // The array is sized from rows.Count and filled in enumeration order, so the source
            // order is kept.
            var result = new DeliveryType[rows.Count];
            int idx = 0;
            foreach (DeliveryTypeRow row in rows)
            result[idx++] = PopulateFromHDB(row);
            return result;
        }
    }
}
