/*
 * Joins the associate table to a mailing query on the mailing's RegisteredAssociateId, and gives
 * the extender a mailings icon hint.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends Mailing to use Associate
    /// </summary>
    public class MailingAssociateExtender : AssociateExtenderBase
    {
        public MailingAssociateExtender()
        {
            SetIconHint("Mailings");
        }


        protected override AssociateTableInfo SetJoin()
        {
            // Any parent that is not a MailingsExtenderBase throws SoIllegalOperationException
            // before any join is added.
            if (Parent is MailingsExtenderBase mailingExtender == false)
            {
                throw new SoIllegalOperationException("MailingsExtenderBase must have a MailingExtenderBase-derived class as its Parent");
            }

            // This cast assumes the parent exposes an SShipmentTableInfo.
            SShipmentTableInfo mailingTable = (SShipmentTableInfo)mailingExtender.TableToExtend;
            AssociateTableInfo associatesTable = TablesInfo.GetAssociateTableInfo();
            SetLeftOuterOrInnerJoin(mailingTable.RegisteredAssociateId.Equal(associatesTable.AssociateId));
            return associatesTable;
        }
    }
}
