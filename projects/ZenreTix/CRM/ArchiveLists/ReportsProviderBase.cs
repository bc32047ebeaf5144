/*
 * Registers the "Reports" archive provider, with one row type named "all", no mapped fields and no
 * required phase-one fields, and it keeps every row it reads.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data;
using ZenreTix.CRM.Database;
using ZenreTix.Data.SQL;
using ZenreTix.WebArkiv;
using ZenreTix.Licensing;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ReportsProviderBase.ProviderName, 1073741823)]
    public class ReportsProviderBase : TypedQueryProviderBase<ArchiveRow, ReportsReportsExtender>
    {
        public const string ProviderName = "Reports";

        public const string RowTypeAllName = "all";

        protected bool DesiredAll;

        protected ReportsProviderBase()
        {
            // The constant is passed as both of the first two arguments, so "all" is the only row
            // type this base registers.
            RegisterEntity(new ArchiveRowTypeInfo(ReportsProviderBase.RowTypeAllName,
                                                  ReportsProviderBase.RowTypeAllName,
                                                  "", false, false));
        }

        public override void InnerMapFields()
        {
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            return new FieldInfo[0];
        }

        /// <summary>
        /// Returning true keeps every row from the reader, so this class applies no row filter.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            return true;
        }
    }
}
