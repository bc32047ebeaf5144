/*
 * Joins the contact table to a mailing-address query on the address row's ContactId, with only the
 * shallow contact features. The parent must be a MailingsAddrExtenderBase. The new contact table
 * is also stored as the root query's shadow contact table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends Contact to use in MailingsAddr queries.
    /// </summary>
    public class MailingAddrContactExtender : ContactExtenderBase
    {
        ///<inheritdoc />
        public MailingAddrContactExtender()
            : base(Features.Shallow)
        {

        }


        ///<inheritdoc />
        protected override ContactTableInfo SetJoin()
        {
            // Any parent that is not a MailingsAddrExtenderBase throws SoIllegalOperationException
            // before any join is added.
            if (Parent is MailingsAddrExtenderBase mailingsAddrExtender == false)
            {
                throw new SoIllegalOperationException("MailingsAddrExtenderBase must have a $MailingsAddrExtenderBase-derived class as its Parent");
            }

            ContactTableInfo contactTable = RootQuery.ShadowContactTableInfo = TablesInfo.GetContactTableInfo();
            // This cast assumes the parent exposes an SShipmentAddrTableInfo.
            SShipmentAddrTableInfo mailingsAddrTable = (SShipmentAddrTableInfo)mailingsAddrExtender.TableToExtend;
            SetLeftOuterOrInnerJoin(mailingsAddrTable.ContactId.Equal(contactTable.ContactId));
            return contactTable;
        }
    }
}
