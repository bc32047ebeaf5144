/*
 * Produces archive rows for form submissions. Each submission is inner-joined to its form, because
 * the form supplies the name, the associate and the audit fields. The constructor sets the Webform
 * icon hint and registers associate, person and contact extension providers. InnerModifyQuery maps
 * the fields and routes status restrictions to ProcessFormSubmissionStatusRestriction.
 * InnerPopulateRowFromReader fills constant columns per row, groups three statuses under one label
 * and adds a navigation link. The status restriction expands the grouped list value 32767 back
 * into those same three statuses, so filtering and display agree.
 */
using ZenreTix.CRM.ArchiveLists.Icons;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System.Collections.Generic;
using FormSubmissionStatus = ZenreTix.Data.FormSubmissionStatus;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// This extender allows us to include or exclude certain columns in the archivelist.
    /// </summary>
    public abstract class FormSubmissionExtenderBase : TableExtenderBase<FormSubmissionTableInfo>
    {
        /// <summary>
        /// Used to build the id column, and the name under which that column is requested.
        /// </summary>
        public const string ColumnFormSubmissionId = "formSubmissionId";

        /// <summary>
        /// Each extender gets its own form table info. It is joined on FormId in InnerModifyQuery
        /// and also returned by GetAssociateIdField.
        /// </summary>
        private FormTableInfo _ourFormTable = new FormTableInfo();

        protected ArchiveColumnInfo _colFormSubmissionId = new ArchiveColumnInfo(ColumnFormSubmissionId, "[SR_FORMSUBMISSIONARCHIVE_SUBMISSIONID]", "[SR_FORMSUBMISSIONARCHIVE_SUBMISSIONID_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colFormSubmissionName = new ArchiveColumnInfo("formSubmissionName", "[SR_FORMS_FORM]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "10%", "string");
        /// <summary>
        /// The list provider name here matches the one passed to MapSimpleListReturnField for the
        /// Status field.
        /// </summary>
        protected ArchiveColumnInfo _colFormSubmissionStatus = new ArchiveColumnInfo("formSubmissionStatus", "[SR_FORMSUBMISSION_STATUS]", "[SR_FORMSUBMISSION_STATUS_TOOLTIP]", "string", true, true, "10%", "listAny", "FormSubmissionStatusProvider");
        protected ArchiveColumnInfo _colFormSubmissionEmail = new ArchiveColumnInfo("formSubmissionEmail", "[SR_FORMSUBMISSION_EMAIL]", "[SR_FORMSUBMISSION_EMAIL_TOOLTIP]", "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]", "icon", true, true, "3c");
        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]", "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]", "datetime", true, true, "10c", "date");
        protected ArchiveColumnInfo _colTime = new ArchiveColumnInfo("time", "[SR_INVITE_TIME]", "[SR_INVITE_TIME]", "time", false, true, "5c");
        protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_ACTIVITYARCHIVE_TYPE]", "[SR_ACTIVITYARCHIVE_TYPE_TOOLTIP]", "string", true, true, "10%", "listAny", "MailingType");
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "positiveString");
        protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("associateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "10%", "associate");
        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACT_ID]", "[SR_CONTACT_ID_TOOLTIP]", "int", true, true, "8c", "listAny", "contact_new");
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_PERSON_ID]", "[SR_PERSON_ID_TOOLTIP]", "int", true, true, "8c", "listAny", "person");
        /// <summary>
        /// The four standard audit columns come from ArchiveColumnInfo factory methods, but their
        /// mappings below read form-table fields, not submission fields.
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();
        protected ArchiveColumnInfo _colRecordTypeText = new ArchiveColumnInfo("recordTypeText", "[SR_ARCHIVE_RECORDTYPETEXT]", "[SR_ARCHIVE_RECORDTYPETEXT_TOOLTIP]", "string", true, true, "10%");
        
        /// <summary>
        /// Each provider is registered under a key ("associate", "person", "contact") and a
        /// resource label.
        /// </summary>
        protected FormSubmissionExtenderBase()
        {
            SetIconHint("Webform");
            this.AddAndInitializeExtensionProvider<FormSubmissionAssociateExtender>(new FormSubmissionAssociateExtender(), "associate", "[SR_LIST_ASSOCIATE]");
            this.AddAndInitializeExtensionProvider<FormSubmissionPersonExtender>(new FormSubmissionPersonExtender(), "person", "[SR_PERSON]");
            this.AddAndInitializeExtensionProvider<FormSubmissionContactExtender>(new FormSubmissionContactExtender(), "contact", "[SR_CONTACT]");
        }

        protected override void InnerModifyQuery()
        {
            // The id mapping uses FormSubmissionId, while the visible id column is mapped from the
            // primary key field.
            MapIdField(_ourTable.FormSubmissionId);
            MapSimpleReturnField(_ourTable.PrimaryKeyField, _colFormSubmissionId);
            
            MapSimpleListReturnField(_ourTable.Status, "FormSubmissionStatusProvider", _colFormSubmissionStatus);
            // This replaces the default handling of restrictions on the status column, so the
            // value 32767 can be expanded before SQL is built.
            InternalRestrictionHelper.SetCustomBinding(_colFormSubmissionStatus.Name, ProcessFormSubmissionStatusRestriction);

            MapSimpleReturnField(_ourTable.EmailAddress, _colFormSubmissionEmail);
            MapSimpleReturnField(_ourTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourTable.PersonId, _colPersonId);
            // The form's name feeds both the formSubmissionName column and the generic text
            // column.
            MapSimpleReturnField(_ourFormTable.Name, _colFormSubmissionName, _colText);
            MapSimpleReturnField(_ourTable.WhenSubmitted, _colDate);
            // WhenSubmitted is mapped twice: as a plain date column and as a custom field for the
            // separate time column.
            MapSimpleCustomField(_ourTable.WhenSubmitted, _colTime);
            // The associate, registered and updated data all come from the form table. Filtering
            // on associate therefore applies to whoever registered the form, not the submission.
            MapAssociateField(_ourFormTable.RegisteredAssociateId, _colAssociateId, true);
            AddRegisteredMapping(_colRegisteredBy, _ourFormTable.RegisteredAssociateId, _colRegisteredDate, _ourFormTable.Registered);
            AddUpdatedByMapping(_colUpdatedBy, _ourFormTable.RegisteredAssociateId, _ourFormTable.UpdatedAssociateId);
            // Because this is an inner join, submissions whose FormId has no matching form row are
            // left out of the list.
            RootQuery.Query.JoinRestriction.InnerJoin(_ourTable.FormId.Equal(_ourFormTable.FormId));
        }

        /// <summary>
        /// Returns the same form-table field that is mapped to the associateId column, for callers
        /// that need to restrict or join on it.
        /// </summary>
        public FieldInfo GetAssociateIdField()
        {
            return _ourFormTable.RegisteredAssociateId;
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base populates mapped columns first; the steps below then overwrite or add to
            // them.
            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colIcon))
            {
                // Icon and type have the same constant value on every row, since every row here is
                // a form submission.
                row.AddOverlappingColumn(_colIcon.Name, "Webform");
            }

            if (WantColumnForOutput(_colType))
            {
                row.AddOverlappingColumn(_colType.Name, "[SR_LIST_FORMSUBMISSION]");
            }

            if (WantColumnForOutput(_colRecordTypeText))
            {
                // Looks up item 300 of the RecordType list and shows its Name.
                ISoListItem recordType = ListItemLookupHelper.GetCurrent().LookupItem("RecordType", 300);
                row.AddOverlappingColumn(_colRecordTypeText.Name, recordType.Name);
            }

            if (WantColumnForOutput(_colFormSubmissionStatus))
            {
                // The raw status is read again from the reader, independently of the value the
                // base already put into the column.
                FormSubmissionStatus status = _ourTable.Status[reader];

                // Input column contains the true status, but the ArchiveColumnProvider expects a string, so we adjust it here.
                if (status == FormSubmissionStatus.InProgress
                    || status == FormSubmissionStatus.Processed
                    || status == FormSubmissionStatus.Failed)
                {
                    // These three statuses are overwritten with the "[SR_OTHER]" label; any other
                    // status keeps the value the base set. The restriction method maps 32767 to
                    // the same three values.
                    row.ColumnData[_colFormSubmissionStatus.Name] = new ArchiveColumnData("[SR_OTHER]");
                }
            }

            // The link hint uses the primary key from the reader and is added whether or not the
            // id column was requested.
            row.AddLinkHint("nav=formsubmission&formsubmission_id=" + reader.GetInt32(_ourTable.PrimaryKeyField));
            // Overrides are applied last, after every column for the row has been set.
            ApplyColumnNameOverrides(row);

        }

        private void ProcessFormSubmissionStatusRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            // Built as a new list, so the restriction's own values are replaced rather than edited
            // in place.
            List<int> statusValuesToUse = new List<int>();
            int[] statusValuesStrings = restriction.GetIntValueArray();
            foreach (int s in statusValuesStrings)
            {
                // 32767 is the list value that stands for the grouped "other" statuses, and it
                // expands into three values. For example, [32767, 5] becomes [InProgress, Processed,
                // Failed, 5]. Values that repeat are not removed.
                if (s == 32767)
                {
                    statusValuesToUse.Add((int)FormSubmissionStatus.InProgress);
                    statusValuesToUse.Add((int)FormSubmissionStatus.Processed);
                    statusValuesToUse.Add((int)FormSubmissionStatus.Failed);
                }
                else
                {
                    statusValuesToUse.Add(s);
                }
            }

            // The expanded values are written back into the restriction before
            // CreateSqlRestriction reads it, so the SQL compares Status against the expanded set.
            restriction.SetIntValueArray(statusValuesToUse.ToArray());
            targetQuery.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _ourTable.Status));
        }
    }
}
