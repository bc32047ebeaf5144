/*
 * Joins the associate rows whose PersonId equals the person's id. This is the reverse direction of
 * PersonAssociateExtender, which follows the person's AssociateId.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends a person with the corresponding associate.
    /// </summary>
    public class PersonCorrespondingAssociateExtender : AssociateExtenderBase
    {
        /// <inheritdoc />
        public PersonCorrespondingAssociateExtender()
        {
            SetIconHint("Person");
        }

        /// <inheritdoc />
        protected override AssociateTableInfo SetJoin()
        {
            PersonTableInfo personTable = (PersonTableInfo)Parent.TableToExtend;
            AssociateTableInfo associatesTable = TablesInfo.GetAssociateTableInfo();

            // A person referenced by several associates yields one row per associate.
            SetLeftOuterOrInnerJoin(personTable.PersonId.Equal(associatesTable.PersonId));
            return associatesTable;
        }
    }
}
