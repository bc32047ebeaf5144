/*
 * Supplies the shipment table and attaches a GenericTargetSelectionMemberExtender. That child
 * joins the selection members that target this table, optionally limited to one selection.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.SoProviders;
using ZenreTix.CRM.Database;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends MailingsExtenderBase with selection members.
    /// </summary>
    public class MailingsSelectionMemberExtender : MailingsExtenderBase
    {
        ///<inheritdoc />
        public MailingsSelectionMemberExtender()
        {
            AddAndInitializeExtensionProvider(new GenericTargetSelectionMemberExtender());
        }
        ///<inheritdoc />
        protected override SShipmentTableInfo SetJoin()
        {
            return TablesInfo.GetSShipmentTableInfo();
        }
    }
}
