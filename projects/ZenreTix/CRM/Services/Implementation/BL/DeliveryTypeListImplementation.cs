/*
 * Returns every delivery type whose Deleted column equals 0, sorted by Name. It builds a custom
 * search over DeliveryTypeRows and maps the rows through DeliveryTypeImplementation.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class DeliveryTypeListImplementation
    {
        public static DeliveryType[] GetDeliveryTypes()
        {
            DeliveryTypeRows.CustomSearch dbs = new();
            dbs.Restriction = Argument.New(dbs.TableInfo.Deleted).Equal(S.Parameter(0));
            dbs.OrderBy.Add(dbs.TableInfo.Name);

            return DeliveryTypeImplementation.PopulateFromHDB(DeliveryTypeRows.GetFromCustomSearch(dbs));
        }
    }
}
