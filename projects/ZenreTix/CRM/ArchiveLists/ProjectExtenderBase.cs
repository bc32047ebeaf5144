/*
 * Defines the project columns shared by project-based lists, and which child extenders a project
 * brings with it. The constructor always adds the info text extender. It adds the other child
 * extenders only for the feature flags passed in, and some only when Udef or a Sale license is
 * also available. Each child extender gets its own column prefix. InnerModifyQuery then maps the
 * project's own fields, including who registered and updated it. Joining the project table to its
 * parent is left to subclasses.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Columns of a project, and (by the features given) the extenders of what hangs on a project: its
	/// associate, publishing, URLs, user-defined fields, sales, members, documents and follow-ups.
	/// Subclasses join the project table to their parent in SetJoin.
	/// </summary>
	public abstract class ProjectExtenderBase : TableExtenderBase<ProjectTableInfo>
	{
		/// <summary>
		/// Flags pick which extenders the constructor adds; Shallow is the minimal set.
		/// </summary>
		[Flags]
		public enum Features
		{
			/// <summary>
			/// The values are single bits, so any set of features can be combined with | and tested
			/// with &amp;.
			/// </summary>
			None = 0,
			Associate = 1 << 0,
			Publish = 1 << 1,
			Url = 1 << 2,
			Udef = 1 << 3,
			Sale = 1 << 4,
			Saint = 1 << 5,
			Person = 1 << 6,
			Document = 1 << 7,
			Contact = 1 << 8,
			Appointment = 1 << 9,
			SplitContactAndPersonEmail = 1 << 10,
			ShadowSelection = 1 << 11,
			/// <summary>
			/// Shallow is 1 | 8 | 2 = 11. All adds Url, Sale and Person: 11 | 4 | 16 | 64 = 95.
			/// FindOrSelection adds Appointment and Document: 95 | 512 | 128 = 735.
			/// </summary>
			Shallow = Associate | Udef | Publish,
			All = Shallow | Url | Sale | Person,
			FindOrSelection = All | Appointment | Document,
			FindActivity = Shallow,
		}

		protected ArchiveColumnInfo _colProjectId = new ArchiveColumnInfo("projectId", "[SR_ARCHIVE_PROJECTID]", "[SR_ARCHIVE_PROJECTID]", "int", true, true, "8c", "int");
		protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_COMMON_PROJECT]", "[SR_COMMON_PROJECT]", "string", true, true, "30%", "stringorPK", "project_new");
		protected ArchiveColumnInfo _colNumber = new ArchiveColumnInfo("number", "[SR_ARCHIVE_NUMBER]", "[SR_ARCHIVE_NUMBER]", "string", true, true, "8c", "string");
		protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_ARCHIVE_TYPE]", "[SR_ARCHIVE_TYPE]", "string", true, true, "10%", "listAny", "ProjType");
		protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo("status", "[SR_ARCHIVE_STATUS]", "[SR_ARCHIVE_STATUS]", "string", true, true, "10%", "listAny", "ProjStatus");
		protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("associateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "associate", true, true, "8c", "associate");
		protected ArchiveColumnInfo _colCompleted = new ArchiveColumnInfo("completed", "[SR_ARCHIVE_COMPLETED]", "[SR_ARCHIVE_COMPLETED]", "checkbox", true, true, "4c", "bool");
		protected ArchiveColumnInfo _colEndDate = new ArchiveColumnInfo("endDate", "[SR_ARCHIVE_ENDDATE]", "[SR_ARCHIVE_ENDDATE]", "date", true, true, "10c", "date");
		protected ArchiveColumnInfo _colNextMilestone = new ArchiveColumnInfo("nextMilestone", "[SR_ARCHIVE_NEXTMILESTONE]", "[SR_ARCHIVE_NEXTMILESTONE]", "date", true, true, "10c", "date");
		protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
		protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
		protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
		protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

		/// <summary>
		/// The parameterless form uses All, which holds neither Appointment nor Document, so those
		/// two child extenders are added only when asked for by value.
		/// </summary>
		protected ProjectExtenderBase() : this(Features.All)
		{
		}

		protected ProjectExtenderBase(Features features)
		{
			SetIconHint("Project");

			// The info text extender is added before any flag is tested, so even Features.None
			// gets it.
			AddAndInitializeExtensionProvider(new ProjectInfoTextExtender(), "project", string.Empty);

			if ((features & Features.Associate) != 0)
				AddAndInitializeExtensionProvider(new ProjectAssociateExtender(), "associate", string.Empty);

			if ((features & Features.Publish) != 0)
				AddAndInitializeExtensionProvider(new ProjectPublishExtender(), "projectPublish", string.Empty);

			if ((features & Features.Url) != 0)
				AddAndInitializeExtensionProvider(new ProjectUrlExtender(), "projectUrl", string.Empty);

			// The flag alone is not enough; when user-defined fields are not available the
			// projectUdef columns are left out whatever the caller passed.
			if ((features & Features.Udef) != 0 && SoContextHelper.IsUdefAvailable)
				AddAndInitializeExtensionProvider(new ProjectUdefExtender(), "projectUdef", string.Empty);

			// If there is no current principal, the ?. gives null, and null == true is false, so
			// the sale extender is skipped rather than failing.
			if ((features & Features.Sale) != 0 && SoContext.CurrentPrincipal?.HasLicense("zenretix.sale") == true)
				AddAndInitializeExtensionProvider(new ProjectSaleExtender(SaleExtenderBase.Features.Shallow), "sale", string.Empty);

			if ((features & Features.Person) != 0)
				AddAndInitializeExtensionProvider(new ProjectPersonExtender(PersonExtenderBase.Features.Shallow), "projectMember", string.Empty);

			if ((features & Features.Appointment) != 0)
				AddAndInitializeExtensionProvider(new ProjectAppointmentExtender(AppointmentExtenderBase.Features.Shallow), "appointment", string.Empty);

			if ((features & Features.Document) != 0)
				AddAndInitializeExtensionProvider(new ProjectDocumentExtender(DocumentExtenderWithoutDescriptionBase.Features.Shallow), "document", string.Empty);
		}

		protected override void InnerModifyQuery()
		{
			// The project id is the row identity.
			MapIdField(_ourTable.ProjectId);
			MapSimpleReturnField(_ourTable.ProjectId, _colProjectId);
			MapSimpleReturnField(_ourTable.Name, _colName);
			MapSimpleReturnField(_ourTable.ProjectNumber, _colNumber);
			MapSimpleReturnField(_ourTable.TypeIdx, _colType);
			MapSimpleReturnField(_ourTable.StatusIdx, _colStatus);
			MapSimpleReturnField(_ourTable.AssociateId, _colAssociateId);
			MapSimpleReturnField(_ourTable.Done, _colCompleted);
			MapSimpleReturnField(_ourTable.EndDate, _colEndDate);
			MapSimpleReturnField(_ourTable.NextMilestoneDate, _colNextMilestone);
			// Updated-by receives both the registered and the updated associate ids.
			AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
			MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
			AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);
		}
	}
}
