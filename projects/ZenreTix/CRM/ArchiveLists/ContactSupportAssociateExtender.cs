namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Metadata;
	using ZenreTix.Exceptions;
	using ZenreTix.Data.Schema;
	using ZenreTix.Metadata.Schema;
	using ZenreTix.CRM.Data;

	/// <summary>
	/// Extender for the Associate table for the contact table. Extends Contacts with SupportAssociate
	/// </summary>
	public class ContactSupportAssociateExtender : AssociateExtenderBase {

		/// <summary>
		/// 
		/// </summary>
		public ContactSupportAssociateExtender() {
			SetIconHint("Contact");
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override AssociateTableInfo SetJoin() {
			ContactTableInfo ourContact = (ContactTableInfo)Parent.TableToExtend;

			AssociateTableInfo assocTable = TablesInfo.GetAssociateTableInfo();
			// The contact's SupportAssociateId is matched against the associate id. A contact with
			// no support associate matches no associate row.
			this.SetLeftOuterOrInnerJoin(ourContact.SupportAssociateId.Equal(assocTable.AssociateId));

			return assocTable;
		}
	}
}
