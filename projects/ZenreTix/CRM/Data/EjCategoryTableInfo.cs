using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The database table info for EjCategory
	/// </summary>
	[DatabaseTable("ej_category")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EjCategoryTableInfo : TableInfo
	{
		/// <summary>
		/// Each DatabaseField name must match the column name passed in the constructor below.
		/// </summary>
		[DatabaseField("id")]
		readonly Int32FieldInfo _ejCategoryId;

		[DatabaseField("parent_id")]
		readonly Int32FieldInfo _parentId;

		[DatabaseField("name")]
		readonly StringFieldInfo _name;

		[DatabaseField("category_master")]
		readonly Int32FieldInfo _categoryMaster;

		[DatabaseField("fullname")]
		readonly StringFieldInfo _fullname;

		[DatabaseField("flags")]
		readonly TicketCategoryFlagsFieldInfo _flags;

		[DatabaseField("delegate_method")]
		readonly TicketCategoryDelegateMethodFieldInfo _delegateMethod;

		[DatabaseField("delegate_counter")]
		readonly Int32FieldInfo _delegateCounter;

		[DatabaseField("external_name")]
		readonly StringFieldInfo _externalName;

		[DatabaseField("assignment_lag")]
		readonly Int32FieldInfo _assignmentLag;

		[DatabaseField("reply_template")]
		readonly Int32FieldInfo _replyTemplate;

		[DatabaseField("notification_email")]
		readonly StringFieldInfo _notificationEmail;

		[DatabaseField("closing_status")]
		readonly Int32FieldInfo _closingStatus;

		[DatabaseField("msg_closing_status")]
		readonly Int32FieldInfo _msgClosingStatus;

		/// <summary>
		/// Filled lazily from the current database dictionary under "ej_category" and reused
		/// afterwards.
		/// </summary>
		SoTable _definition;

		object _defLock = new object();

		public const string DictionaryTableName = "ej_category";
		public int DictionaryTableNumber
		{
			get
			{
				return Definition.TableNumber;
			}
		}

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override SoTable Definition
		{
			get
			{
				// The null check is outside the lock, so concurrent first reads may each fetch the
				// definition; both store the same entry.
				if (_definition == null)
                    lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				return _definition;
			}
		}
		internal EjCategoryTableInfo() : base("ej_category")
		{
			_ejCategoryId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
			_parentId = new Int32FieldInfo(this, FieldDataType.Integer, "parent_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_categoryMaster = new Int32FieldInfo(this, FieldDataType.Integer, "category_master");
			_fullname = new StringFieldInfo(this, FieldDataType.String, "fullname");
			// Flags and DelegateMethod use their own field info types, so comparisons go through
			// those types rather than plain integers.
			_flags = new TicketCategoryFlagsFieldInfo(this, FieldDataType.Bitflags, "flags");
			_delegateMethod = new TicketCategoryDelegateMethodFieldInfo(this, FieldDataType.SmallInt, "delegate_method");
			// Declared as FieldDataType.Short but held in an Int32FieldInfo; values are read as
			// 32-bit while the column type is short.
			_delegateCounter = new Int32FieldInfo(this, FieldDataType.Short, "delegate_counter");
			_externalName = new StringFieldInfo(this, FieldDataType.String, "external_name");
			// Also a Short column held in an Int32FieldInfo.
			_assignmentLag = new Int32FieldInfo(this, FieldDataType.Short, "assignment_lag");
			_replyTemplate = new Int32FieldInfo(this, FieldDataType.Integer, "reply_template");
			_notificationEmail = new StringFieldInfo(this, FieldDataType.String, "notification_email");
			_closingStatus = new Int32FieldInfo(this, FieldDataType.Integer, "closing_status");
			_msgClosingStatus = new Int32FieldInfo(this, FieldDataType.Integer, "msg_closing_status");
			// The order here follows the declared fields; add a new column to both this list and
			// the attributes.
			this.RegisterFields(_ejCategoryId, _parentId, _name, _categoryMaster, _fullname, _flags, _delegateMethod, _delegateCounter, _externalName, _assignmentLag, _replyTemplate, _notificationEmail, _closingStatus, _msgClosingStatus);
		}

		/// <summary>
		/// Gets the EjCategoryId field info.
		/// </summary>
		public Int32FieldInfo EjCategoryId
		{
			get { return _ejCategoryId; }
		}

		/// <summary>
		/// Gets the ParentId field info.
		/// </summary>
		public Int32FieldInfo ParentId
		{
			get { return _parentId; }
		}

		/// <summary>
		/// Gets the Name field info.
		/// </summary>
		public StringFieldInfo Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Gets the CategoryMaster field info.
		/// </summary>
		public Int32FieldInfo CategoryMaster
		{
			get { return _categoryMaster; }
		}

		/// <summary>
		/// Gets the Fullname field info.
		/// </summary>
		public StringFieldInfo Fullname
		{
			get { return _fullname; }
		}

		/// <summary>
		/// Gets the Flags field info.
		/// </summary>
		public TicketCategoryFlagsFieldInfo Flags
		{
			get { return _flags; }
		}

		/// <summary>
		/// Gets the DelegateMethod field info.
		/// </summary>
		public TicketCategoryDelegateMethodFieldInfo DelegateMethod
		{
			get { return _delegateMethod; }
		}

		/// <summary>
		/// Gets the DelegateCounter field info.
		/// </summary>
		public Int32FieldInfo DelegateCounter
		{
			get { return _delegateCounter; }
		}

		/// <summary>
		/// Gets the ExternalName field info.
		/// </summary>
		public StringFieldInfo ExternalName
		{
			get { return _externalName; }
		}

		/// <summary>
		/// Gets the AssignmentLag field info.
		/// </summary>
		public Int32FieldInfo AssignmentLag
		{
			get { return _assignmentLag; }
		}

		/// <summary>
		/// Gets the ReplyTemplate field info.
		/// </summary>
		public Int32FieldInfo ReplyTemplate
		{
			get { return _replyTemplate; }
		}

		/// <summary>
		/// Gets the NotificationEmail field info.
		/// </summary>
		public StringFieldInfo NotificationEmail
		{
			get { return _notificationEmail; }
		}

		/// <summary>
		/// Gets the ClosingStatus field info.
		/// </summary>
		public Int32FieldInfo ClosingStatus
		{
			get { return _closingStatus; }
		}

		/// <summary>
		/// Gets the MsgClosingStatus field info.
		/// </summary>
		public Int32FieldInfo MsgClosingStatus
		{
			get { return _msgClosingStatus; }
		}

		/// <summary>
		/// Gets a joinable for JoinStatement, which reads an inner join from ParentId to EjCategory
		/// </summary>
		public TargetedInnerJoin<EjCategoryTableInfo> ParentId_InnerJoin_EjCategory
		{
			get
			{
                var tableinfo = TablesInfo.GetEjCategoryTableInfo();
				// Self-join from a category's parent_id to another category's id; an inner join
				// drops categories whose parent_id matches no category id.
				return new TargetedInnerJoin<EjCategoryTableInfo>(ParentId.Equal(tableinfo.EjCategoryId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads an inner join from CategoryMaster to Ejuser
		/// </summary>
		public TargetedInnerJoin<EjuserTableInfo> CategoryMaster_InnerJoin_Ejuser
		{
			get
			{
                var tableinfo = TablesInfo.GetEjuserTableInfo();
				// Inner join, so categories whose category_master matches no ejuser row are left
				// out.
				return new TargetedInnerJoin<EjuserTableInfo>(CategoryMaster.Equal(tableinfo.EjuserId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads an inner join from ReplyTemplate to ReplyTemplate
		/// </summary>
		public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplate_InnerJoin_ReplyTemplate
		{
			get
			{
                var tableinfo = TablesInfo.GetReplyTemplateTableInfo();
				// Inner join, so categories whose reply_template matches no reply template are
				// left out.
				return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplate.Equal(tableinfo.ReplyTemplateId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads an inner join from ClosingStatus to TicketStatus
		/// </summary>
		public TargetedInnerJoin<TicketStatusTableInfo> ClosingStatus_InnerJoin_TicketStatus
		{
			get
			{
                var tableinfo = TablesInfo.GetTicketStatusTableInfo();
				// ClosingStatus and MsgClosingStatus both point at ticket status; as separate
				// joins on the same table they need distinct aliases if used together.
				return new TargetedInnerJoin<TicketStatusTableInfo>(ClosingStatus.Equal(tableinfo.TicketStatusId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads an inner join from MsgClosingStatus to TicketStatus
		/// </summary>
		public TargetedInnerJoin<TicketStatusTableInfo> MsgClosingStatus_InnerJoin_TicketStatus
		{
			get
			{
                var tableinfo = TablesInfo.GetTicketStatusTableInfo();
				// Inner join, so categories whose msg_closing_status matches no ticket status are
				// left out.
				return new TargetedInnerJoin<TicketStatusTableInfo>(MsgClosingStatus.Equal(tableinfo.TicketStatusId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to TicketTableInfo.Category
		/// </summary>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_Category
		{
			get
			{
                var tableinfo = TablesInfo.GetTicketTableInfo();
				// Category, OrigCategory, SuggestedCategoryId and OrigHumanCategoryId each join
				// the same ticket table, so combining them needs separate aliases.
				return new TargetedLeftOuterJoin<TicketTableInfo>(EjCategoryId.Equal(tableinfo.Category));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to TicketTableInfo.OrigCategory
		/// </summary>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_OrigCategory
		{
			get
			{
                var tableinfo = TablesInfo.GetTicketTableInfo();
				// A left outer join keeps categories with no matching ticket, giving nulls for
				// ticket columns.
				return new TargetedLeftOuterJoin<TicketTableInfo>(EjCategoryId.Equal(tableinfo.OrigCategory));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to TicketTableInfo.SuggestedCategoryId
		/// </summary>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_SuggestedCategoryId
		{
			get
			{
                var tableinfo = TablesInfo.GetTicketTableInfo();
				return new TargetedLeftOuterJoin<TicketTableInfo>(EjCategoryId.Equal(tableinfo.SuggestedCategoryId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to TicketTableInfo.OrigHumanCategoryId
		/// </summary>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_OrigHumanCategoryId
		{
			get
			{
                var tableinfo = TablesInfo.GetTicketTableInfo();
				return new TargetedLeftOuterJoin<TicketTableInfo>(EjCategoryId.Equal(tableinfo.OrigHumanCategoryId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to CategoryMembershipTableInfo.CategoryId
		/// </summary>
		public TargetedLeftOuterJoin<CategoryMembershipTableInfo> LeftOuterJoin_CategoryMembership_CategoryId
		{
			get
			{
                var tableinfo = TablesInfo.GetCategoryMembershipTableInfo();
				return new TargetedLeftOuterJoin<CategoryMembershipTableInfo>(EjCategoryId.Equal(tableinfo.CategoryId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to MailInFilterTableInfo.CategoryId
		/// </summary>
		public TargetedLeftOuterJoin<MailInFilterTableInfo> LeftOuterJoin_MailInFilter_CategoryId
		{
			get
			{
                var tableinfo = TablesInfo.GetMailInFilterTableInfo();
				return new TargetedLeftOuterJoin<MailInFilterTableInfo>(EjCategoryId.Equal(tableinfo.CategoryId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to KbGroupTableInfo.ParentId
		/// </summary>
		public TargetedLeftOuterJoin<KbGroupTableInfo> LeftOuterJoin_KbGroup_ParentId
		{
			get
			{
                var tableinfo = TablesInfo.GetKbGroupTableInfo();
				// Joins a category id to a knowledge-base group's parent_id, not to a column named
				// for a category.
				return new TargetedLeftOuterJoin<KbGroupTableInfo>(EjCategoryId.Equal(tableinfo.ParentId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to EjuserTableInfo.DefaultCategory
		/// </summary>
		public TargetedLeftOuterJoin<EjuserTableInfo> LeftOuterJoin_Ejuser_DefaultCategory
		{
			get
			{
                var tableinfo = TablesInfo.GetEjuserTableInfo();
				// DefaultCategory and LastCategory both reach the ejuser table, which
				// CategoryMaster_InnerJoin_Ejuser also targets by a different column.
				return new TargetedLeftOuterJoin<EjuserTableInfo>(EjCategoryId.Equal(tableinfo.DefaultCategory));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to EjuserTableInfo.LastCategory
		/// </summary>
		public TargetedLeftOuterJoin<EjuserTableInfo> LeftOuterJoin_Ejuser_LastCategory
		{
			get
			{
                var tableinfo = TablesInfo.GetEjuserTableInfo();
				return new TargetedLeftOuterJoin<EjuserTableInfo>(EjCategoryId.Equal(tableinfo.LastCategory));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to NotifyTableInfo.CategoryId
		/// </summary>
		public TargetedLeftOuterJoin<NotifyTableInfo> LeftOuterJoin_Notify_CategoryId
		{
			get
			{
                var tableinfo = TablesInfo.GetNotifyTableInfo();
				return new TargetedLeftOuterJoin<NotifyTableInfo>(EjCategoryId.Equal(tableinfo.CategoryId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to MsFilterTableInfo.NewCategory
		/// </summary>
		public TargetedLeftOuterJoin<MsFilterTableInfo> LeftOuterJoin_MsFilter_NewCategory
		{
			get
			{
                var tableinfo = TablesInfo.GetMsFilterTableInfo();
				// Joins to the filter's NewCategory column.
				return new TargetedLeftOuterJoin<MsFilterTableInfo>(EjCategoryId.Equal(tableinfo.NewCategory));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to CustCategoryTableInfo.CategoryId
		/// </summary>
		public TargetedLeftOuterJoin<CustCategoryTableInfo> LeftOuterJoin_CustCategory_CategoryId
		{
			get
			{
                var tableinfo = TablesInfo.GetCustCategoryTableInfo();
				return new TargetedLeftOuterJoin<CustCategoryTableInfo>(EjCategoryId.Equal(tableinfo.CategoryId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to RoleCategoryTableInfo.Category
		/// </summary>
		public TargetedLeftOuterJoin<RoleCategoryTableInfo> LeftOuterJoin_RoleCategory_Category
		{
			get
			{
                var tableinfo = TablesInfo.GetRoleCategoryTableInfo();
				return new TargetedLeftOuterJoin<RoleCategoryTableInfo>(EjCategoryId.Equal(tableinfo.Category));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to ChatTopicTableInfo.CategoryId
		/// </summary>
		public TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_CategoryId
		{
			get
			{
                var tableinfo = TablesInfo.GetChatTopicTableInfo();
				return new TargetedLeftOuterJoin<ChatTopicTableInfo>(EjCategoryId.Equal(tableinfo.CategoryId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to SLinkTableInfo.TicketCategory
		/// </summary>
		public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_TicketCategory
		{
			get
			{
                var tableinfo = TablesInfo.GetSLinkTableInfo();
				// Joins to the link's TicketCategory column.
				return new TargetedLeftOuterJoin<SLinkTableInfo>(EjCategoryId.Equal(tableinfo.TicketCategory));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EjCategoryId to EjCategoryGroupLinkTableInfo.EjCategoryId
		/// </summary>
		public TargetedLeftOuterJoin<EjCategoryGroupLinkTableInfo> LeftOuterJoin_EjCategoryGroupLink_EjCategoryId
		{
			get
			{
                var tableinfo = TablesInfo.GetEjCategoryGroupLinkTableInfo();
				// Each reverse join here builds a new target through TablesInfo on every read and
				// keeps categories that have no matching row.
				return new TargetedLeftOuterJoin<EjCategoryGroupLinkTableInfo>(EjCategoryId.Equal(tableinfo.EjCategoryId));
			}
		}
		
	}
}
