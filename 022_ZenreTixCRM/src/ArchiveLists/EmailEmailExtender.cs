using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The EmailExtenderBase whose e-mail table is the base table of the query (no join).
    /// </summary>
    public class EmailEmailExtender : EmailExtenderBase
    {
        protected override EmailTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return TablesInfo.GetEmailTableInfo();
        }
    }
}
