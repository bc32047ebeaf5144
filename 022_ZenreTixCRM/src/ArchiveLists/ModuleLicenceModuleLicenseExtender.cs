using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The ModuleLicenceExtenderBase whose module licence table is the base table of the query (no join).
    /// </summary>
    public class ModuleLicenceModuleLicenseExtender : ModuleLicenceExtenderBase
    {
        protected override ModuleLicenseTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return TablesInfo.GetModuleLicenseTableInfo();
        }
    }
}
