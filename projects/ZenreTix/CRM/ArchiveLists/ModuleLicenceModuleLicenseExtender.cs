using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The ModuleLicenceExtenderBase whose module licence table is the base table of the query (no join).
    /// </summary>
    public class ModuleLicenceModuleLicenseExtender : ModuleLicenceExtenderBase
    {
        private readonly ModuleLicenseTableInfo _primaryTable = TablesInfo.GetModuleLicenseTableInfo();

        protected override ModuleLicenseTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (ModuleLicenseTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
