// Used by the Archive List for Document object Contact property
namespace ZenreTix.CRM.ArchiveLists {
	using System.Collections.Generic;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Extender for the Contact table for the email item table. Extends Email items with contacts
	/// </summary>
	public class EmailItemContactExtender : ContactExtenderBase {
		/// <summary>
		/// A new emailitem Contact extender
		/// </summary>
		/// <param name="features">features</param>
		public EmailItemContactExtender(Features features) : base(features) { }

		/// <summary>
		/// A new emailitem Contact extender
		/// </summary>
		public EmailItemContactExtender() : base(Features.Shallow) { }

		protected override ContactTableInfo SetJoin() {
			ContactTableInfo mainTable = TablesInfo.GetContactTableInfo();

			// The direct cast throws if the parent does not extend an email item table.
			EmailItemTableInfo ourEmailItem = (EmailItemTableInfo)Parent.TableToExtend;

			// The contact is linked by the email item's own ContactId column.
			SetLeftOuterOrInnerJoin(ourEmailItem.ContactId.Equal(mainTable.ContactId));

			return mainTable;
		}
	}
}
