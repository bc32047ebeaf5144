/*
 * Extends a contact list query with its URL rows, joining them to the parent's contact table by
 * contact id.
 */
namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.EntityRelations;

	// Contact URL extender.
	public class ContactUrlExtender : UrlExtenderBase {
		/// <summary>
		/// constructor
		/// </summary>
		public ContactUrlExtender() {
			SetIconHint("Contact");
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override URLTableInfo SetJoin() {
			URLTableInfo mainTable = TablesInfo.GetURLTableInfo();

			ContactTableInfo main = (ContactTableInfo)Parent.TableToExtend;

			// The rank restriction built by the base class is added to the join as a second
			// condition next to the contact id match.
			SetLeftOuterOrInnerJoin(
				main.ContactId.Equal(mainTable.ContactId),
				GetRankRestriction(mainTable.Rank));

			return mainTable;
		}
	}
}
