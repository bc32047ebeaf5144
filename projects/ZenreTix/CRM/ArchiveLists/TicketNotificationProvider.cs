/*
 * Lists the signed-in user's notifications as archive rows. The constructor loads the notify table
 * description and creates the select. InnerMapFields then limits the query to rows owned by the
 * current principal, maps the direct columns, and adds left outer joins to the ticket, alert and
 * priority tables only when their columns are wanted. For each row, InnerPopulateRowFromReader
 * fills in associate id, full name and contact name for the owner, the user and the second user
 * from the associate cache, then hands the row to the base class. Query and PrimaryTable give the
 * base class the select and table it builds on.
 */
using System;
using System.Web;
using ZenreTix.SoCRM;
using ZenreTix.CRM;
using ZenreTix.SoData;
using ZenreTix.SoCRM.ArchiveLists;
using ZenreTix.SoGeneral;
using ZenreTix.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Metadata;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// The attribute string is the same text as ProviderName.
	/// </summary>
	[ArchiveProvider("TicketNotification")]
	public class TicketNotificationProvider : QueryProviderBase<ArchiveRow>
	{
		public const string ProviderName = "TicketNotification";
		/// <summary>
		/// Used both as the list provider of the categoryName column and in the list mapping of
		/// CategoryId, so the two places agree on which list resolves the name.
		/// </summary>
		private const string CategoryProviderName = "EjCategory";
		/// <summary>
		/// Used the same way for the ticketAlertLevel column and the list mapping of TicketAlertId.
		/// </summary>
		private const string AlertProviderName = "TicketAlert";
		private ArchiveSelect _selectQuery;
		private NotifyTableInfo _tableInfo;

		public TicketNotificationProvider()
		{
			// Field initializers, including the column and join table fields, have already run
			// when this body starts.
			_tableInfo = TablesInfo.GetNotifyTableInfo();
			_selectQuery = new ArchiveSelect(this.GetType().Name);

			// Registers "notification" as this provider's only row type.
			this.RegisterEntity(new ArchiveRowTypeInfo("notification", "[SR_NOTIFICATIONS]", false));
		}

		protected ArchiveColumnInfo _colNotifyId = new ArchiveColumnInfo("notifyId", "[SR_ARCHIVE_TICKETNOTIFICATION_NOTIFYID]", "[SR_ARCHIVE_TICKETNOTIFICATION_NOTIFYID_TOOLTIP]", "int",    true, true, "8c", "int");
		protected ArchiveColumnInfo _colEjUserId = new ArchiveColumnInfo("ejUserId", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSERID]", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSERID_TOOLTIP]", "int",    true, true, "8c", "ejUser");
		/// <summary>
		/// The three user associate columns have no field mapping; InnerPopulateRowFromReader fills
		/// them per row from UserId.
		/// </summary>
		protected ArchiveColumnInfo _colUserAssociateId = new ArchiveColumnInfo("userAssociateId", "[SR_ARCHIVE_TICKETNOTIFICATION_USERASSOCIATEID]", "[SR_ARCHIVE_TICKETNOTIFICATION_USERASSOCIATEID_TOOLTIP]", "int",    false, true, "8c");
		protected ArchiveColumnInfo _colUserFullname = new ArchiveColumnInfo("userFullname", "[SR_ARCHIVE_TICKETNOTIFICATION_USERFULLNAME]", "[SR_ARCHIVE_TICKETNOTIFICATION_USERFULLNAME_TOOLTIP]", "string", false, true, "10%");
		protected ArchiveColumnInfo _colUserContactName = new ArchiveColumnInfo("userContactName", "[SR_ARCHIVE_TICKETNOTIFICATION_USERCONTACTNAME]", "[SR_ARCHIVE_TICKETNOTIFICATION_USERCONTACTNAME_TOOLTIP]", "string", false, true, "10%");
		protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_ARCHIVE_TICKETNOTIFICATION_TYPE]", "[SR_ARCHIVE_TICKETNOTIFICATION_TYPE_TOOLTIP]", "int",    true, true, "8c", "int");
		protected ArchiveColumnInfo _colOwnerEjUserId = new ArchiveColumnInfo("ownerEjUserId", "[SR_ARCHIVE_TICKETNOTIFICATION_OWNEREJUSERID]", "[SR_ARCHIVE_TICKETNOTIFICATION_OWNEREJUSERID_TOOLTIP]", "int",    true, true, "8c", "ejUser");
		/// <summary>
		/// The owner associate, full name and contact name columns are filled per row from OwnerId
		/// in the same way.
		/// </summary>
		protected ArchiveColumnInfo _colOwnerAssociateId = new ArchiveColumnInfo("ownerAssociateId", "[SR_ARCHIVE_TICKETNOTIFICATION_OWNERASSOCIATEID]", "[SR_ARCHIVE_TICKETNOTIFICATION_OWNERASSOCIATEID_TOOLTIP]", "int",    false, true, "8c");
		protected ArchiveColumnInfo _colOwnerFullname = new ArchiveColumnInfo("ownerFullname", "[SR_ARCHIVE_TICKETNOTIFICATION_OWNERFULLNAME]", "[SR_ARCHIVE_TICKETNOTIFICATION_OWNERFULLNAME_TOOLTIP]", "string", false, true, "10%");
		protected ArchiveColumnInfo _colOwnerContactName = new ArchiveColumnInfo("ownerContactName", "[SR_ARCHIVE_TICKETNOTIFICATION_OWNERCONTACTNAME]", "[SR_ARCHIVE_TICKETNOTIFICATION_OWNERCONTACTNAME_TOOLTIP]", "string", false, true, "10%");
		protected ArchiveColumnInfo _colCustomMessage = new ArchiveColumnInfo("customMessage", "[SR_ARCHIVE_TICKETNOTIFICATION_CUSTOMMESSAGE]", "[SR_ARCHIVE_TICKETNOTIFICATION_CUSTOMMESSAGE_TOOLTIP]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colExpires = new ArchiveColumnInfo("expires", "[SR_ARCHIVE_TICKETNOTIFICATION_EXPIRES]", "[SR_ARCHIVE_TICKETNOTIFICATION_EXPIRES_TOOLTIP]", "datetime", true, true, "16c", "datetime");
		protected ArchiveColumnInfo _colTicketId = new ArchiveColumnInfo("ticketId", "[SR_ARCHIVE_TICKETNOTIFICATION_TICKETID]", "[SR_ARCHIVE_TICKETNOTIFICATION_TICKETID_TOOLTIP]", "int",    true, true, "8c", "int");
		/// <summary>
		/// Read from the joined ticket table, not from the notify table.
		/// </summary>
		protected ArchiveColumnInfo _colTicketTitle = new ArchiveColumnInfo("ticketTitle", "[SR_ARCHIVE_TICKETNOTIFICATION_TICKETTITLE]", "[SR_ARCHIVE_TICKETNOTIFICATION_TICKETTITLE_TOOLTIP]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colCategoryId = new ArchiveColumnInfo("categoryId", "[SR_ARCHIVE_TICKETNOTIFICATION_CATEGORYID]", "[SR_ARCHIVE_TICKETNOTIFICATION_CATEGORYID_TOOLTIP]", "int",    true, true, "8c", "int");
		/// <summary>
		/// Its value comes from CategoryId through the "EjCategory" list, so the row shows a name
		/// where the table stores an id.
		/// </summary>
		protected ArchiveColumnInfo _colCategoryName = new ArchiveColumnInfo("categoryName", "[SR_ARCHIVE_TICKETNOTIFICATION_CATEGORYNAME]", "[SR_ARCHIVE_TICKETNOTIFICATION_CATEGORYNAME_TOOLTIP]", "string", false, true, "10%", "listAny", TicketNotificationProvider.CategoryProviderName);
		protected ArchiveColumnInfo _colTicketAlertId = new ArchiveColumnInfo("ticketAlertId", "[SR_ARCHIVE_TICKETNOTIFICATION_TICKETALERTID]", "[SR_ARCHIVE_TICKETNOTIFICATION_TICKETALERTID_TOOLTIP]", "int",    true, true, "8c", "int");
		protected ArchiveColumnInfo _colTicketAlertLevel = new ArchiveColumnInfo("ticketAlertLevel", "[SR_ARCHIVE_TICKETNOTIFICATION_TICKETALERTLEVEL]", "[SR_ARCHIVE_TICKETNOTIFICATION_TICKETALERTLEVEL_TOOLTIP]", "int",    false, true, "8c", "listAny", TicketNotificationProvider.AlertProviderName);
		/// <summary>
		/// Priority id and name come from the alert and priority tables, reached through the two
		/// joins in InnerMapFields.
		/// </summary>
		protected ArchiveColumnInfo _colPriorityId = new ArchiveColumnInfo("priorityId", "[SR_ARCHIVE_TICKETNOTIFICATION_PRIORITYID]", "[SR_ARCHIVE_TICKETNOTIFICATION_PRIORITYID_TOOLTIP]", "int",    false, true, "8c");
		protected ArchiveColumnInfo _colPriorityName = new ArchiveColumnInfo("priorityName", "[SR_ARCHIVE_TICKETNOTIFICATION_PRIORITYNAME]", "[SR_ARCHIVE_TICKETNOTIFICATION_PRIORITYNAME_TOOLTIP]", "string", false, true, "10%");
		protected ArchiveColumnInfo _colUser2Id = new ArchiveColumnInfo("ejUser2Id", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSER2ID]", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSER2ID_TOOLTIP]", "int",    true, true, "8c", "ejUser");
		/// <summary>
		/// The second user's associate columns are filled per row from User2Id.
		/// </summary>
		protected ArchiveColumnInfo _colUser2AssociateId = new ArchiveColumnInfo("user2AssociateId", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSER2ASSOCIATEID]", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSER2ASSOCIATEID_TOOLTIP]", "int", false, true, "8c");
		protected ArchiveColumnInfo _colUser2Fullname = new ArchiveColumnInfo("user2Fullname", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSER2FULLNAME]", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSER2FULLNAME_TOOLTIP]", "string", false, true, "10%");
		protected ArchiveColumnInfo _colUser2ContactName = new ArchiveColumnInfo("user2ContactName", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSERCONTACTNAME]", "[SR_ARCHIVE_TICKETNOTIFICATION_EJUSERCONTACTNAME_TOOLTIP]", "string", false, true, "10%");
		protected ArchiveColumnInfo _colChatTopicId = new ArchiveColumnInfo("chatTopicId", "[SR_ARCHIVE_TICKETNOTIFICATION_CHATTOPICIDENTIFIER]", "[SR_ARCHIVE_TICKETNOTIFICATION_CHATTOPICIDENTIFIER_TOOLTIP]", "int",    true, true, "8c", "int");

		/// <summary>
		/// Table descriptions used only as join targets for the title and priority columns.
		/// </summary>
		private TicketTableInfo _ticketIdTicketTable = TablesInfo.GetTicketTableInfo();
		private TicketAlertTableInfo _alertTable = TablesInfo.GetTicketAlertTableInfo();
		private TicketPriorityTableInfo _priorityTable = TablesInfo.GetTicketPriorityTableInfo();

		#region Implementation of QueryProviderBase<ArchiveRow>
		/// <summary>
		/// All mappings and joins are set up before base.InnerMapFields runs, at the end.
		/// </summary>
		public override void InnerMapFields()
		{
			// Only notifications whose user id equals the current principal's ej user id are
			// returned, whatever restrictions the caller sets.
			this.RootQuery.Query.RestrictionAnd( _tableInfo.UserId.Equal( S.Parameter(SoContext.CurrentPrincipal.EjUserId)) );

			this.MapSimpleReturnField(_tableInfo.NotifyId, _colNotifyId);

			// The user id columns go through MapEjUserField rather than a simple mapping.
			this.MapEjUserField(_tableInfo.UserId, _colEjUserId);
			this.MapSimpleReturnField(_tableInfo.Type, _colType);
			this.MapEjUserField(_tableInfo.OwnerId, _colOwnerEjUserId);
			this.MapSimpleReturnField(_tableInfo.TicketId, _colTicketId);
			
			this.MapSimpleReturnField(_tableInfo.CustomMessage, _colCustomMessage); 

			this.MapSimpleReturnField(_tableInfo.CategoryId, _colCategoryId);
			this.MapSimpleReturnField(_tableInfo.TicketAlertId, _colTicketAlertId);
			// CategoryId and TicketAlertId are each mapped twice: once as a raw id and once
			// through a list provider for display.
			this.MapSimpleListReturnField(_tableInfo.CategoryId, TicketNotificationProvider.CategoryProviderName, _colCategoryName);
			this.MapSimpleListReturnField(_tableInfo.TicketAlertId, TicketNotificationProvider.AlertProviderName, _colTicketAlertLevel);
			this.MapSimpleReturnField(_tableInfo.Expires, _colExpires);
			this.MapEjUserField(_tableInfo.User2Id, _colUser2Id);
			this.MapSimpleReturnField(_tableInfo.ChatTopicId, _colChatTopicId);
			
			// joined fields
			if (this.WantColumnForAnything(_colTicketTitle))
			{
				// A left outer join keeps notifications even when no matching ticket row exists;
				// the title is then empty.
				this.Query.Query.JoinRestriction.LeftOuterJoin( _tableInfo.TicketId.Equal(_ticketIdTicketTable.TicketId) );
			}

			this.MapSimpleReturnField(_ticketIdTicketTable.Title, _colTicketTitle);
			
			if (this.WantColumnForAnything(_colPriorityId, _colPriorityName))
			{
				// Both joins are left outer, so a notification without an alert is still listed
				// with empty priority columns; the second join depends on the alert table brought
				// in by the first.
				this.Query.Query.JoinRestriction.LeftOuterJoin( _tableInfo.TicketAlertId.Equal(_alertTable.TicketAlertId) );
				this.Query.Query.JoinRestriction.LeftOuterJoin( _alertTable.Priority.Equal(_priorityTable.TicketPriorityId) );
			}

			this.MapSimpleReturnField(_alertTable.Priority, _colPriorityId);
			this.MapSimpleReturnField(_priorityTable.Name, _colPriorityName);				

			base.InnerMapFields();
		}

        /// <summary>
        /// Each block runs only if at least one of its three columns is wanted for output, so rows
        /// that show none of them avoid cache lookups.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// Add the contact and person names to the columns
			if (this.WantColumnForOutput(_colOwnerAssociateId, _colOwnerFullname, _colOwnerContactName))
			{
				// The owner id is read straight from the reader; AddAssociateDetails turns it into
				// the three owner columns.
				AddAssociateDetails(row, reader.GetInt32(_tableInfo.OwnerId), _colOwnerAssociateId.Name, _colOwnerFullname.Name, _colOwnerContactName.Name);
			}

			if (this.WantColumnForOutput(_colUserAssociateId, _colUserFullname, _colUserContactName))
			{
				AddAssociateDetails(row, reader.GetInt32(_tableInfo.UserId), _colUserAssociateId.Name, _colUserFullname.Name, _colUserContactName.Name);
			}			
			
			if (this.WantColumnForOutput(_colUser2AssociateId, _colUser2Fullname, _colUser2ContactName))
			{
				AddAssociateDetails(row, reader.GetInt32(_tableInfo.User2Id), _colUser2AssociateId.Name, _colUser2Fullname.Name, _colUser2ContactName.Name);
			}

			// Runs after the associate columns are added.
			base.InnerPopulateRowFromReader(reader, row);
		}

		/// <summary>
		/// Add the associated names and fullnames to the current row
		/// </summary>
		/// <param name="row">The current row</param>
		/// <param name="ejUserId">The ejuser id of the user to look up</param>
		/// <param name="associateIdColumnName">The name of the associate id column</param>
		/// <param name="personNameColumnName">The name of the person name column</param>
		/// <param name="companyNameColumnName">The name of the company name column</param>
		private void AddAssociateDetails(ArchiveRow row, int ejUserId, string associateIdColumnName, string personNameColumnName, string companyNameColumnName)
		{
			// The ej user id is first turned into an associate id; that id is then the key for
			// both the full name and the contact lookups.
			int associateIdentifier = AssociateCache.GetCurrent().GetEjUserAssociateId(ejUserId);
			row.AddOverlappingIntColumn(associateIdColumnName, associateIdentifier);

			row.AddOverlappingColumn(personNameColumnName,
				AssociateCache.GetCurrent().GetAssociateFullName(associateIdentifier));
			
			// When the cache returns no contact, the contact name column is set to an empty string
			// instead of null.
			row.AddOverlappingColumn(companyNameColumnName,
				AssociateCache.GetCurrent().GetAssociateContact(associateIdentifier)?.Name ?? string.Empty);
		}

		public override ArchiveSelect Query
		{
			get { return _selectQuery; }
		}

		public override TableInfo PrimaryTable
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Returns null, so no root extenders are supplied.
		/// </summary>
		protected override System.Collections.Generic.List<IArchiveExtender> RootExtenders
		{
			get { return null; }
		}
		#endregion
	}
}
