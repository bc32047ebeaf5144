/*
 * Converts payment term rows into PaymentTerm carriers, either one looked up by id through the
 * index or a whole row collection.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class PaymentTermImplementation
    {
        public static PaymentTerm GetPaymentTerm(int paymentTermId)
        {
            return PopulateFromHDB(new PaymentTermsRow.IdxPaymentTermsId(paymentTermId).ToPaymentTermsRow());
        }

        internal static PaymentTerm PopulateFromHDB(PaymentTermsRow row)
        {
            // A null row gives a null carrier instead of throwing.
            if (row == null)
                return null;

            return new PaymentTerm
            {
                Id = row.PaymentTermsId,
                Value = row.Name,
                Tooltip = row.Tooltip
            };
        }

        internal static PaymentTerm[] PopulateFromHDB(PaymentTermsRows rows)
        {
            // The array is sized from rows.Count and filled in enumeration order.
            PaymentTerm[] paymentTerms = new PaymentTerm[rows.Count];
            int i = 0;
            foreach (PaymentTermsRow row in rows)
            {
                paymentTerms[i++] = PopulateFromHDB(row);
            }
            return paymentTerms;
        }
    }
}
