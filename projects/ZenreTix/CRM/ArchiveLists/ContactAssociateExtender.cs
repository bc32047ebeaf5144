/*
 * Adds the associate that owns a contact, matching the contact's associate id. The contact icon
 * hint is set.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Left outer join with Associate association table.
	/// </summary>
    public class ContactAssociateExtender : AssociateExtenderBase
    {
        /// <inheritdoc />
        public ContactAssociateExtender()
        {
            // Rows from this extender carry the contact icon hint.
            SetIconHint("Contact");
        }

        /// <inheritdoc />
        protected override AssociateTableInfo SetJoin()
        {
            ContactTableInfo contactTable = (ContactTableInfo) Parent.TableToExtend;
            AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
            // The parent must extend a contact table; the base helper chooses left outer or inner.
            SetLeftOuterOrInnerJoin(contactTable.AssociateId.Equal(associateTable.AssociateId));
            return associateTable;
        }
	}
}
