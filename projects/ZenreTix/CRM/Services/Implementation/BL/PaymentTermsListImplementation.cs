/*
 * Builds a query for payment-term rows whose Deleted column equals 0, sorted by Name, and maps the
 * matching rows to PaymentTerm objects through PaymentTermImplementation.PopulateFromHDB.
 */
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class PaymentTermsListImplementation
    {
        /// <summary>
        /// Gets a list of payment terms
        /// </summary>
        /// <returns></returns>
        public static PaymentTerm[] GetPaymentTerms()
        {
            PaymentTermsRows.CustomSearch query = new PaymentTermsRows.CustomSearch();
            query.Restriction = query.TableInfo.Deleted.Equal(S.Parameter(0));
            query.OrderBy.Add(query.TableInfo.Name);

            return PaymentTermImplementation.PopulateFromHDB(PaymentTermsRows.GetFromCustomSearch(query));
        }
    }
}
