/*
 * Maps payment-type rows to PaymentType objects holding Id, Value and Tooltip. It handles either
 * one row looked up by PaymentTypeId or a whole row collection, and PaymentTypeListImplementation
 * reuses the collection overload.
 */
using ZenreTix;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class PaymentTypeImplementation
    {
        /// <summary>
        /// Returns the PaymentType class.
        /// </summary>
        public static PaymentType GetPaymentType(int paymentTypeId)
        {
            return PopulateFromHDB(PaymentTypeRow.GetFromIdxPaymentTypeId(paymentTypeId));
        }

        internal static PaymentType PopulateFromHDB(PaymentTypeRow row)
        {
            // A missing row yields null instead of an object, for example when GetPaymentType is
            // given an id with no match.
            if (row == null)
            {
                return null;
            }

            return new PaymentType()
            {
                Id = row.PaymentTypeId,
                Value = row.Name,
                Tooltip = row.Tooltip
            };
        }

        internal static PaymentType[] PopulateFromHDB(PaymentTypeRows rows)
        {
            // The array is sized from rows.Count up front and filled in enumeration order, so the
            // result keeps the query's ordering.
            PaymentType[] paymentTypes = new PaymentType[rows.Count];

            int i = 0;

            foreach (PaymentTypeRow paymentTypeRow in rows)
            {
                paymentTypes[i++] = PopulateFromHDB(paymentTypeRow);
            }

            return paymentTypes;
        }
    }
}
