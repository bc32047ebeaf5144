/*
 * Turns delivery-term rows into DeliveryTerm objects, copying DeliveryTermsId, Name and Tooltip
 * into Id, Value and Tooltip. GetDeliveryTerm maps one row looked up by id, and
 * DeliveryTermsListImplementation uses the array overload.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class DeliveryTermImplementation
    {
        // Exposed members ==========================================================================

        public static DeliveryTerm GetDeliveryTerm(int deliveryTermId) => PopulateFromHDB(
                DeliveryTermsRow.GetFromIdxDeliveryTermsId(deliveryTermId));

        // Internal members =========================================================================

        internal static DeliveryTerm PopulateFromHDB(DeliveryTermsRow row)
        {
            // A null row maps to null, so GetDeliveryTerm returns null when the lookup yields no
            // row.
            if (row == null) return null;
            return new DeliveryTerm
            {
                Id = row.DeliveryTermsId,
                Value = row.Name,
                Tooltip = row.Tooltip
            };
        }

        internal static DeliveryTerm[] PopulateFromHDB(DeliveryTermsRows rows)
        {
            // The array is sized from rows.Count and filled in enumeration order, so the source
            // order is kept.
            var result = new DeliveryTerm[rows.Count];
            int idx = 0;
            foreach (DeliveryTermsRow row in rows)
            result[idx++] = PopulateFromHDB(row);
            return result;
        }
    }
}
