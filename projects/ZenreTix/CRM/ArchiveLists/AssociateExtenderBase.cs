/*
 * Maps the columns of an associate row into an archive query, and fills its rows from the reader.
 * The associate's own fields are always mapped. The person table is joined, and the name and
 * contact columns mapped, only when one of those columns is wanted. When the full name is wanted,
 * it is built per row after the base class has filled the simple columns. InnerModifyQuery must
 * run before InnerPopulateRowFromReader, because it decides whether the person table exists for
 * the row step.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Columns of an associate (user): the associate record itself, and the names of the person that the
	/// associate is. Subclasses join the associate table to their parent in SetJoin.
	/// </summary>
	public abstract class AssociateExtenderBase : TableExtenderBase<AssociateTableInfo>
	{
		/// <summary>Column names that come from the person of the associate.</summary>
		public static readonly string[] PersonRelatedColumns = { "firstName", "middleName", "lastName", "fullName" };

		/// <summary>Column names that come from the contact (company) of the associate.</summary>
		public static readonly string[] ContactRelatedColumns = { "contactId" };

		/// <summary>Column names of the associate record itself.</summary>
		public static readonly string[] EjRelatedColumns = { "associateDbId", "name", "type", "usergroup" };

		protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("associateDbId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "int", true, true, "8c", "int");
		protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_LIST_ASSOCIATE]", "[SR_LIST_ASSOCIATE]", "string", true, true, "10%", "associate");
		protected ArchiveColumnInfo _colFullName = new ArchiveColumnInfo("fullName", "[SR_ARCHIVE_ASSOC_FULLNAME]", "[SR_ARCHIVE_ASSOC_FULLNAME]", "string", true, true, "20%", "string");
		protected ArchiveColumnInfo _colFirstName = new ArchiveColumnInfo("firstName", "[SR_CC_FIRSTNAME]", "[SR_CC_FIRSTNAME]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colMiddleName = new ArchiveColumnInfo("middleName", "[SR_CC_MIDDLENAME]", "[SR_CC_MIDDLENAME]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colLastName = new ArchiveColumnInfo("lastName", "[SR_CC_LASTNAME]", "[SR_CC_LASTNAME]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_ARCHIVE_TYPE]", "[SR_ARCHIVE_TYPE]", "int", true, true, "4c", "int");
		protected ArchiveColumnInfo _colUserGroup = new ArchiveColumnInfo("usergroup", "[SR_LIST_USERGROUP]", "[SR_LIST_USERGROUP]", "string", true, true, "10%", "listAny", "usergroup");
		protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_PERSONID]", "[SR_PERSONID]", "int", true, false, "8c", "int");
		protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACTID]", "[SR_CONTACTID]", "int", true, false, "8c", "int");
		protected ArchiveColumnInfo _colEjUserId = new ArchiveColumnInfo("ejUserId", "[SR_EJUSERID]", "[SR_EJUSERID]", "int", true, false, "8c", "int");

		/// <summary>
		/// Stays null unless InnerModifyQuery joins the person table. InnerPopulateRowFromReader
		/// tests it to know whether person fields are in the reader at all.
		/// </summary>
		private PersonTableInfo _personTable;
		private PersonContactExtenderHelper _personHelper;

		protected AssociateExtenderBase()
		{
			SetIconHint("Associate");
			// The helper is created with this extender and later given the joined person table. It
			// is the only place the full name is built.
			_personHelper = new PersonContactExtenderHelper(this);
		}

		/// <summary>
		/// Maps the associate columns; the person of the associate is joined only when one of its columns is wanted.
		/// </summary>
		protected override void InnerModifyQuery()
		{
			// The associate id is the row identity, apart from also being mapped as a visible
			// column.
			MapIdField(_ourTable.AssociateId);
			MapSimpleReturnField(_ourTable.AssociateId, _colAssociateId);
			MapSimpleReturnField(_ourTable.Name, _colName);
			MapSimpleReturnField(_ourTable.Type, _colType);
			MapSimpleReturnField(_ourTable.GroupIdx, _colUserGroup);
			MapSimpleReturnField(_ourTable.PersonId, _colPersonId);
			MapSimpleReturnField(_ourTable.EjUserId, _colEjUserId);

			// contactId is in this list because it is read from the person table, not from the
			// associate table. Asking for contactId alone still causes the join.
			if (WantColumnForAnything(_colFirstName, _colMiddleName, _colLastName, _colFullName, _colContactId))
			{
				_personTable = TablesInfo.GetPersonTableInfo();
				_personHelper.SetPersonTableInfo(_personTable);
				// A left outer join keeps associates that have no matching person; their name and
				// contact columns then come back empty.
				RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourTable.PersonId.Equal(_personTable.PersonId));
				MapSimpleReturnField(_personTable.Firstname, _colFirstName);
				MapSimpleReturnField(_personTable.MiddleName, _colMiddleName);
				MapSimpleReturnField(_personTable.Lastname, _colLastName);
				MapSimpleReturnField(_personTable.ContactId, _colContactId);
				if (WantColumnForAnything(_colFullName))
				{
					// All three name parts and the person id are added to the query even if only
					// fullName was asked for. This puts them in the reader when the full name is
					// built per row.
					RootQuery.Query.ReturnFields.Add(_personTable.Firstname, _personTable.MiddleName, _personTable.Lastname, _personTable.PersonId);
					// Sorting on fullName sorts on the last name column, since fullName has no
					// single database field of its own.
					SetOrderByMapping(_colFullName, _colLastName);
				}
			}
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The base fills the directly mapped columns first; the full name is then added on top
			// of that row.
			base.InnerPopulateRowFromReader(reader, row);

			// The null check stops the helper from reading person fields that were never selected.
			// That happens when no person column was wanted and the join was skipped.
			if (_personTable != null && WantColumnForOutput(_colFullName))
				row.AddOverlappingColumn(_colFullName.Name, _personHelper.GetFullName(reader, row, false));
		}
	}
}
