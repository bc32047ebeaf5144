/*
 * Builds a query for payment-type rows whose Deleted column equals 0, sorted by Name, and maps the
 * matching rows to PaymentType objects through PaymentTypeImplementation.PopulateFromHDB.
 */
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class PaymentTypeListImplementation
    {
        /// <summary>
        /// Gets a list of payment types
        /// </summary>
        /// <returns></returns>
        public static PaymentType[] GetPaymentTypes()
        {
            PaymentTypeRows.CustomSearch query = new PaymentTypeRows.CustomSearch();
            query.Restriction = query.TableInfo.Deleted.Equal(S.Parameter(0));
            query.OrderBy.Add(query.TableInfo.Name);

            return PaymentTypeImplementation.PopulateFromHDB(PaymentTypeRows.GetFromCustomSearch(query));
        }
    }
}
