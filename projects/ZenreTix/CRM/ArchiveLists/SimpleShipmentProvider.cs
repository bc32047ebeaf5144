/*
 * Lists shipments under one row type, "all". Two-phase querying is turned off, and every row that
 * the reader returns is accepted.
 */
using System.Reflection;
using System.Web;
using System.Web.UI;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Licensing.Compatibility;
using ZenreTix.Plugins;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SimpleShipmentProvider : TypedQueryProviderBase<ArchiveRow, MailingsMailingsExtender>
    {
        public const string ProviderName = "simpleshipment";

        public const string RowTypeAll = "all";

        void Initialize()
        {
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeAll, "[SR_VFC_ALL]", "", false, false));
            // Turns off the two-phase query for this provider.
            InhibitTwoPhaseQuery = true;
        }

        protected SimpleShipmentProvider()
        {
            Initialize();
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
        }

        /// <summary>
        /// Accepts every row unconditionally, so the result set is not filtered here.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            return true;
        }

        /// <summary>
        /// Casts the extended table to SShipmentTableInfo, which throws if the extender targets
        /// another table. Only the Status field is requested for phase one.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo[] RequiredPhaseOneFields()
        {
            SShipmentTableInfo tblDoc = (SShipmentTableInfo)BaseExtender.TableToExtend;
            return new[] { tblDoc.Status };
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
        }
    }
}
