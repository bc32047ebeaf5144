/*
 * Joins the mailing address table to a mailing query by matching each address row's ShipmentId to
 * the mailing's SShipmentId. PrimaryTable is created once per instance and is what SetJoin
 * returns.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.SoProviders;
using ZenreTix.CRM.Database;
using ZenreTix.Exceptions;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends MailingsAddr
    /// </summary>
    public class MailingMailingAddrExtender : MailingsAddrExtenderBase
    {
        /// <summary>
        /// The mailing address table joined to the mailing.
        /// </summary>
        public SShipmentAddrTableInfo PrimaryTable { get; } = TablesInfo.GetSShipmentAddrTableInfo();

        /// <inheritdoc />
        protected override SShipmentAddrTableInfo SetJoin()
        {
            // Any parent that is not a MailingsExtenderBase throws SoIllegalOperationException
            // before any join is added.
            if (!(Parent is MailingsExtenderBase mailingsExtender))
            {
                throw new SoIllegalOperationException("MailingsExtenderBase must have a $MailingsExtenderBase-derived class as its Parent");
            }

            SShipmentTableInfo shipmentTable = (SShipmentTableInfo)mailingsExtender.TableToExtend;
            // Every address row that matches a mailing produces its own result row, so a mailing
            // with three addresses can yield three rows.
            SetLeftOuterOrInnerJoin(shipmentTable.SShipmentId.Equal(PrimaryTable.ShipmentId));
            return PrimaryTable;
        }
    }
}
