namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Utilities;
	using ZenreTix.CRM.Localization;

	/// <summary>
	/// Extender for the Contact project holders. Recognizes that the sought primary extendable table is the primaryTable() 
	/// of the Query. It also names joins, so that the Query.primary table can be safely changed by clients.
	/// </summary>
	public class ContactProjectsExtender : ProjectExtenderBase {
		private ProjectMemberTableInfo _projectMemberInfo;
		private ProjectTableInfo _projectInfo;
		/// <summary>
		/// This column carries the project member's contact id. It is mapped into the result in
		/// SetJoin.
		/// </summary>
		protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACT_ID]", "[SR_CONTACT_ID_TOOLTIP]", "int", true, false, "8c", "int");

		/// <summary>
		/// 
		/// </summary>
		public ArchiveColumnInfo ContactIdColumn {
			get { return _colContactId; }
		}

		/// <summary>
		/// Default 
		/// </summary>
		public ContactProjectsExtender() {
			// Both table infos are created in the constructor, so SetJoin and later mappings refer
			// to the same pair of tables.
			_projectInfo = TablesInfo.GetProjectTableInfo();
			_projectMemberInfo = TablesInfo.GetProjectMemberTableInfo();
		}

		/// <summary>
		/// Configure the query. </summary>
		/// <returns>Query.primary temp table</returns>
		protected override ProjectTableInfo SetJoin() {
			// Project and member are inner joined, so only projects with at least one member are
			// returned.
			this.RootQuery.Query.JoinRestriction.InnerJoin(_projectInfo.ProjectId.Equal(_projectMemberInfo.ProjectId));
			// A project with several members would give one row per member, so results are made
			// distinct.
			this.RootQuery.Query.IsDistinct = true;

			// The member's contact id is exposed as the "contactId" column. Callers can then
			// filter or link projects by contact.
			MapSimpleReturnField(_projectMemberInfo.ContactId, _colContactId);

			return _projectInfo;
		}
	}
}
