namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Metadata;
	using ZenreTix.Data.Schema;
	using ZenreTix.Metadata.Schema;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.EntityRelations;

	/// <summary>
	/// Special extender used by StaticSelectionUser.
	/// Requires the properties SelectionId and TableNumber
	/// to be set by the client before extension...
	/// Outer joins and name mnaglement</summary>
	public sealed class ContactStaticSelectionMemberExtender : StaticSelectionMemberBase {
		protected override SelectionMemberTableInfo SetJoin() {
			// A selection id of 0 means none was set, so no join is made and null is returned.
			if (this._selectionId != 0) {
				ContactTableInfo parentContact = (ContactTableInfo)Parent.TableToExtend;
                SelectionMemberTableInfo sMember = TablesInfo.GetSelectionMemberTableInfo();

				// Use the dynamic form of the operator join, and write directly into the query
				RootQuery.Query.JoinRestriction.LeftOuterJoin(parentContact.ContactId.Equal(sMember.ContactId), 
					sMember.SelectionId.Equal(S.Parameter(this._selectionId)));
				return sMember;
			}
			return null; // not needed, also handles sorting
		}
	}
}
