/*
 * Joins the associate table to a person query through the person's own AssociateId column. The
 * extender gets a person icon hint.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends a Person with its associate.
    /// </summary>
    public class PersonAssociateExtender : AssociateExtenderBase
    {
        /// <inheritdoc />
        public PersonAssociateExtender()
        {
            SetIconHint("Person");
        }

        /// <inheritdoc />
        protected override AssociateTableInfo SetJoin()
        {
            // The parent's table must be a PersonTableInfo, or this cast throws.
            PersonTableInfo personTable =  (PersonTableInfo)Parent.TableToExtend;
            AssociateTableInfo associatesTable = TablesInfo.GetAssociateTableInfo();

            SetLeftOuterOrInnerJoin(personTable.AssociateId.Equal(associatesTable.AssociateId));
            return associatesTable;
        }
    }
}
