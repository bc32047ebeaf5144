/*
 * Supplies the Country list through the shared base provider. It asks for alphabetic order, uses
 * each row's listitemid as the icon hint text, and reports no history information.
 */
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rights;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPluginAttribute(ProviderName)]
    public class CountryProvider : MDOProviderBase
    {
        public const string ProviderName = "Country";

        protected override MDOSortOrder GetPreferredSortOrder()
        {
            return MDOSortOrder.Alphabetic;
        }

        protected override string GetItemIconHint(ListTableRow row)
        {
            return ((int)row.GetValue("listitemid")).ToString();
        }

        public override HistoryInfo HistoryInfo => null;
    }
}
