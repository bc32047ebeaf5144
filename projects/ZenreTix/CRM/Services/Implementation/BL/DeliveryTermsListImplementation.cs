/*
 * Returns every delivery term whose Deleted column equals 0, sorted by Name. It builds a custom
 * search over DeliveryTermsRows and maps the rows through DeliveryTermImplementation.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class DeliveryTermsListImplementation
    {
        public static DeliveryTerm[] GetDeliveryTerms()
        {
            DeliveryTermsRows.CustomSearch dbs = new();
            dbs.Restriction = Argument.New(dbs.TableInfo.Deleted).Equal(S.Parameter(0));
            dbs.OrderBy.Add(dbs.TableInfo.Name);

            return DeliveryTermImplementation.PopulateFromHDB(DeliveryTermsRows.GetFromCustomSearch(dbs));
        }
    }
}
