/*
 * Supplies the shared column set, hint helpers and derived "who" column for archive providers that
 * list activities, on top of the generic extender base. Each instance builds its own column
 * objects, which subclasses may adjust or keep. When "who" is requested, SetDesiredColumns also
 * asks the base for the "nameDepartment" and "fullName" columns. After the base has filled a row,
 * PopulateRowFromReader merges those two values into "who". Columns must therefore be set before
 * rows are read.
 */
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class ActivityExtenderBase<Info> : ExtenderBase<Info> where Info : TableInfo
    {
        public const string ColumnSuggestedDocumentId = "suggestedDocumentId";
        public const string ColumnSuggestedAppointmentId = "suggestedAppointmentId";

        // Columns that might need to be initialized or continually changed by inherited classes
        protected ArchiveColumnInfo _colCompleted = new ArchiveColumnInfo("completed", "[SR_ACTIVITYARCHIVE_ISDONE]",
            "[SR_ACTIVITYARCHIVE_ISDONE_TOOLTIP]", "checkbox", fIsVisible: true, fIsSearchable: true, width: "4c", restrictionType: "bool");
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]",
            "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", fIsVisible: true, fIsSearchable: true, width: "3c",
            restrictionType: "string");

        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]",
            "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]", "date", fIsVisible: true, fIsSearchable: true, width: "10c",
            restrictionType: "date");

        /// <summary>
        /// The time column is declared with canOrderBy: false and has no restriction type, unlike
        /// the searchable columns around it.
        /// </summary>
        protected ArchiveColumnInfo _colTime = new ArchiveColumnInfo("time", "[SR_INVITE_TIME]", "[SR_INVITE_TIME]", "time", canOrderBy: false, isVisible: true, width: "5c");

        protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_ACTIVITYARCHIVE_TYPE]",
            "[SR_ACTIVITYARCHIVE_TYPE_TOOLTIP]", "string", isVisible: true, canOrderBy: true, width: "10%",
            restrictionType: "listAny", restrictionListName: "!!ListMissing!!");
        protected ArchiveColumnInfo _colRecordType = new ArchiveColumnInfo("recordType", "[SR_ACTIVITYARCHIVE_RECORDTYPE]",
            "[SR_ACTIVITYARCHIVE_RECORDTYPE_TOOLTIP]", "string", fIsVisible: true, fIsSearchable: true, width: "10%",
            restrictionType: "string");

        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]",
            "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", fIsVisible: true, fIsSearchable: true, width: "60%",
            restrictionType: "positiveString");

        protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("associateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]",
            "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", fIsVisible: true, fIsSearchable: true, width: "10%",
            restrictionType: "associate");

        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACT_ID]",
            "[SR_CONTACT_ID_TOOLTIP]", "int", isVisible: true, canOrderBy: true, width: "8c", restrictionType: "listAny",
            restrictionListName: "contact_new");

        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_PERSON_ID]",
            "[SR_PERSON_ID_TOOLTIP]", "int", isVisible: true, canOrderBy: true, width: "8c", restrictionType: "listAny",
            restrictionListName: "person");

        protected ArchiveColumnInfo _colProjectId = new ArchiveColumnInfo("projectId", "[SR_PROJECT_ID]",
            "[SR_PROJECT_ID_TOOLTIP]", "int", isVisible: true, canOrderBy: true, width: "8c", restrictionType: "listAny",
            restrictionListName: "project_new");

        protected ArchiveColumnInfo _colSaleId = new ArchiveColumnInfo("saleId", "[SR_SALE_ID]", "[SR_SALE_ID_TOOLTIP]",
            "int", fIsVisible: true, fIsSearchable: true, width: "8c", restrictionType: "int");

        protected ArchiveColumnInfo _colUserGroup = new ArchiveColumnInfo("userGroup", "[SR_FT_USERGROUP]",
            "[SR_USERGROUP_TOOLTIP]", "string", isVisible: true, canOrderBy: true, width: "10%", restrictionType: "userGroup",
            restrictionListName: "UserGroup");

        /// <summary>
        /// "who" has no restriction type and cannot be ordered by, because its value is assembled
        /// in PopulateRowFromReader rather than read as one stored column.
        /// </summary>
        protected ArchiveColumnInfo _colWho = new ArchiveColumnInfo("who", "[SR_WHO]", "[SR_WHO_TOOLTIP]", "string", isVisible: true, canOrderBy: false, width: "10%");

        /// <summary>
        /// Standard updated/registered columns come from ArchiveColumnInfo factory helpers, so all
        /// extenders using them share the same definitions.
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedByFullName =
            ArchiveColumnInfo.AssociateFullNameColumn("updatedByFullName", "[SR_UPDATEDASSOC]", "20%");
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();

        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredByFullName =
            ArchiveColumnInfo.AssociateFullNameColumn("registeredByFullName", "[SR_REGISTEREDASSOC]", "20%");
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        /// <summary>
        /// The base SetIconHint receives the provider's icon hint. Both heading hints are then set
        /// on this instance's own column objects, since instance field initializers create new ones
        /// for every extender.
        /// </summary>
        protected ActivityExtenderBase(string iconHint)
        {
            SetIconHint(iconHint);
            _colCompleted.HeadingIconHint = "Booking_Accepted";
            _colIcon.HeadingIconHint = "blank";
        }

        /// <summary>
        /// Returns a navigation hint only when the field right allows writing. Otherwise the empty
        /// string means no link is offered. For example, ("appointment", 42) with write access
        /// gives "nav=toggleActivityCompleted&amp;appointment=42".
        /// </summary>
        protected string ToggleCompletedLinkHint(string entity, int id, FieldRight right)
        {
            if (right.CanDo(EFieldRight.Write))
                return "nav=toggleActivityCompleted&" + entity + "=" + id;
            return string.Empty;
        }

        /// <summary>
        /// Unlike the link hint, this does no rights check. For example, ("document", 7) gives
        /// "{document=7&amp;showdone=true}".
        /// </summary>
        protected string CompletedTooltipHint(string entity, int id)
        {
            return "{" + entity + "=" + id + "&showdone=true}";
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
                // The requested columns are registered first, so the following WantColumnForOutput
                // check sees whether "who" was among them.
                base.SetDesiredColumns(columnIds);

            // Columns that are pseudo-added only if they are queried
            if (WantColumnForOutput(_colWho))
            {
                // We need the nameDepartment and fullName columns to construct _colWho
                base.SetDesiredColumns("nameDepartment", "fullName");
            }
        }

        /// <summary>
        /// The base fills all plain columns first. Only after that can the source values for "who"
        /// be looked up in row.ColumnData.
        /// </summary>
        public override void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.PopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colWho))
            {
                // TryGetValue leaves either variable null when its column was not populated.
                ArchiveColumnData nameDepartment, fullName;
                row.ColumnData.TryGetValue("nameDepartment", out nameDepartment);  // Note: overlapping column
                row.ColumnData.TryGetValue("fullName", out fullName);
                ArchiveColumnData overlappedVal = null;
                // If only one source is present, it is used as is. If both are present, they are
                // combined as "FullName (Department)", keeping fullName's tooltip and link hints.
                // For example, "Name" and "Sales" give "Name (Sales)".
                if (nameDepartment == null && fullName != null)
                    overlappedVal = fullName;
                else if (nameDepartment != null && fullName == null)
                    overlappedVal = nameDepartment;
                else if (nameDepartment != null && fullName != null)
                    overlappedVal = new ArchiveColumnData(fullName.DisplayValue + " (" + nameDepartment.DisplayValue + ")", fullName.TooltipHint, fullName.LinkHint);
                // The "who" entry is added even when neither source was present, in which case
                // overlappedVal is still null.
                row.AddOverlappingColumn(_colWho.Name, overlappedVal);
            }
        }
    }
}
