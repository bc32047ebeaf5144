/*
 * Joins the person table to a mailing-address query, matching the address row's CustomerId to
 * PersonId, with only the shallow person features. The parent must be a MailingsAddrExtenderBase.
 * The new person table is also stored as the root query's shadow person table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends Person to use in mailingsAddr queries.
    /// </summary>
    public class MailingAddrPersonExtender : PersonExtenderBase
    {
        ///<inheritdoc />
        public MailingAddrPersonExtender()
            : base(Features.Shallow)
        {

        }


        ///<inheritdoc />
        protected override PersonTableInfo SetJoin()
        {
            // Any parent that is not a MailingsAddrExtenderBase throws SoIllegalOperationException
            // before any join is added.
            if (Parent is MailingsAddrExtenderBase mailingsAddrExtender == false)
            {
                throw new SoIllegalOperationException("MailingsAddrExtenderBase must have a $MailingsAddrExtenderBase-derived class as its Parent");
            }

            PersonTableInfo personTable = RootQuery.ShadowPersonTableInfo = TablesInfo.GetPersonTableInfo();
            SShipmentAddrTableInfo mailingsAddrTable = (SShipmentAddrTableInfo)mailingsAddrExtender.TableToExtend;
            // The person link comes from CustomerId, not from a PersonId column.
            SetLeftOuterOrInnerJoin(mailingsAddrTable.CustomerId.Equal(personTable.PersonId));
            return personTable;
        }
    }
}
