namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Metadata;
	using ZenreTix.Exceptions;
	using ZenreTix.Data.Schema;
	using ZenreTix.Metadata.Schema;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.EntityRelations;

	/// <summary>
	/// Extender for the Sale table. Extends Contacts for Sales
	/// </summary>
	public class ContactSaleExtender : SaleExtenderBase {

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="features"></param>
		public ContactSaleExtender(Features features)
			: base(features) {
		}

		/// <summary>
		/// Contrcutor
		/// </summary>
		public ContactSaleExtender()
			: this(Features.Associate) {
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override SaleTableInfo SetJoin() {
			// Each call takes a new sale table info, so the join never shares an alias with
			// another sale join.
			SaleTableInfo mainTable = TablesInfo.GetSaleTableInfo();

			ContactTableInfo ourContact = (ContactTableInfo)Parent.TableToExtend;

			// Sales are matched on the parent contact's id. Whether contacts without sales stay is
			// decided by SetLeftOuterOrInnerJoin.
			this.SetLeftOuterOrInnerJoin(ourContact.ContactId.Equal(mainTable.ContactId));

			return mainTable;
		}
	}
}
