/*
 * Builds the archive query and rows for documents, where each document is an appointment row
 * joined to a document row. The constructor attaches extension providers chosen by the Features
 * flags and, for project and sale, by license. InnerModifyQuery gets both tables from the
 * subclass's SetDualJoin, maps the columns, adds the template and visible-for joins that the
 * requested columns need and binds four custom boolean filters. ProcessRestrictions then confines
 * document filters to document rows when a sibling appointment query is in use.
 * InnerPopulateRowFromReader turns each reader row into column values, tooltip, link and style
 * hints, using the fields those joins return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data.SQL.Custom;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provides an archive query to return documents
    /// </summary>
    public abstract class DocumentExtenderWithoutDescriptionBase : ActivityExtenderBase<AppointmentTableInfo>
    {
        /// <summary>
        /// Visible-for table, left-joined on appointment id; a nonzero ForAssocId marks a row
        /// private in the output.
        /// </summary>
        private VisibleForTableInfo _ourVisibleFor;
        protected DocTmplTableInfo _ourDocTmplTable;
        /// <summary>
        /// Second template table info used only by the record type columns, joined with its own
        /// condition apart from the icon and mail join on _ourDocTmplTable.
        /// </summary>
        protected DocTmplTableInfo _ourRecordTypeDocTmplTable;
        /// <summary>
        /// Both are filled by SetDualJoin at the start of InnerModifyQuery and are null before
        /// that, which is why row population checks _ourDocumentTable first.
        /// </summary>
        protected DocumentTableInfo _ourDocumentTable;
        protected AppointmentTableInfo _ourAppointmentTable;
        protected Features _features;

        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo(ColumnDocumentId, "[SR_DOCUMENT_ID]", "[SR_DOCUMENT_ID_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colKeywords = new ArchiveColumnInfo("keywords", "[SR_KEYWORDS]", "", "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colOurref = new ArchiveColumnInfo("ourref", "[SR_AA_OURREF]", "", "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colYourref = new ArchiveColumnInfo("yourref", "[SR_ARCHIVE_YOURREF]", "", "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colAttention = new ArchiveColumnInfo("attention", "[SR_ARCHIVE_SALUTATION]", "", "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colSubject = new ArchiveColumnInfo("subject", "[SR_COMMON_SUBJECT]", "", "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colMailmergeDraft = new ArchiveColumnInfo("mailMergeDraft", "[SR_MAILMERGEDRAFT]", "[SR_DOCUMENT_MMD_TOOLTIP]", "checkbox", true, true, "10%", "bool");
        protected ArchiveColumnInfo _colSNum = new ArchiveColumnInfo("snum", "[SR_ARCHIVE_DOCUMENT_SNUM]", "[SR_ARCHIVE_DOCUMENT_SNUM_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colIsReport = new ArchiveColumnInfo(ColumnIsReport, "[SR_DOCUMENTISREPORT]", "[SR_DOCUMENTISREPORT_TOOLTIP]", "checkbox", false, true, "4c", "bool");
        protected ArchiveColumnInfo _colSuggestedDocument = new ArchiveColumnInfo("suggestedDocumentId", "[SR_ARCHIVE_SUGGESTEDDOCID]", "[SR_ARCHIVE_SUGGESTEDDOCID_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colIsMail = new ArchiveColumnInfo(ColumnIsMail, "[SR_SINGULAR_MAIL]", string.Empty, "checkbox", false, true, "4c", "bool");
        protected ArchiveColumnInfo _colRecordTypeText = new ArchiveColumnInfo("recordTypeText", "[SR_ARCHIVE_RECORDTYPETEXT]", "[SR_ARCHIVE_RECORDTYPETEXT_TOOLTIP]", "string", true, true, "10%");

        /// <summary>
        /// Bit flags choosing which extension providers the constructor attaches. Shallow is
        /// Associate, Udef and Publish, 2 + 32 + 128 = 162; All combines every flag except None,
        /// giving 254, and FindOrSelection equals All.
        /// </summary>
        [Flags]
        public enum Features : int
        {
            None = 0,
            Associate = 2,
            Contact = 4,
            Person = 8,
            Project = 16,
            Udef = 32,
            Sale = 64,
            Publish = 128,
            Shallow = Associate | Udef | Publish,
            All = Associate | Contact | Person | Project | Sale | Udef | Publish,
            FindOrSelection = All,
        }

        public const string ColumnDocumentId = "documentId";
        public const string ColumnIsReport = "isReport";
        public const string ColumnIsMail = "isMail";

        public VisibleForTableInfo VisibleForTable
        {
            get
            {
                return _ourVisibleFor;
            }
        }

        /// <summary>
        /// Documents need two tables, so the base class's single-table join is blocked and any call
        /// throws.
        /// </summary>
        protected override AppointmentTableInfo SetJoin()
        {
            throw new SoIllegalOperationException("This method should not be called here; SetDualJoin is the method to be used for a document provider");
        }

        /// <summary>
        /// Implementations supply the appointment and document table infos; it is called first in
        /// InnerModifyQuery, and every later mapping there uses both outputs.
        /// </summary>
        protected abstract void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable);

        public override string MainTableName
        {
            get
            {
                return TablesInfo.GetDocumentTableInfo().DbName;
            }
        }

        protected DocumentExtenderWithoutDescriptionBase()
            : this(Features.All)
        {
        }

        protected DocumentExtenderWithoutDescriptionBase(Features features)
            : base("Document")
        {
            _features = features;
            // The visible-for provider is attached whatever the features; each provider below
            // depends on its flag, and project and sale also need the current principal to hold
            // the matching license, with a null principal counting as unlicensed.
            AddAndInitializeExtensionProvider(new DocumentVisibleForExtender());
            if ((features & Features.Publish) != 0)
            {
                AddAndInitializeExtensionProvider(new DocumentPublishExtender(), "documentPublish", string.Empty);
            }
            if ((features & Features.Person) != 0)
            {
                AddAndInitializeExtensionProvider(new DocumentPersonExtender(PersonExtenderBase.Features.Shallow), "person", string.Empty);
            }
            if ((features & Features.Contact) != 0)
            {
                AddAndInitializeExtensionProvider(new DocumentContactExtender(ContactExtenderBase.Features.Shallow), "contact", string.Empty);
            }
            if ((features & Features.Project) != 0)
            {
                if (SoContext.CurrentPrincipal?.HasLicense("zenretix.project") ?? false)
                {
                    AddAndInitializeExtensionProvider(new DocumentProjectExtender(ProjectExtenderBase.Features.All), "project", string.Empty);
                }
            }
            if ((features & Features.Associate) != 0)
            {
                AddAndInitializeExtensionProvider(new DocumentAssociateExtender(), "associate", string.Empty);
            }
            // User-defined fields additionally require SoContextHelper.IsUdefAvailable.
            if ((features & Features.Udef) != 0 && SoContextHelper.IsUdefAvailable)
            {
                AddAndInitializeExtensionProvider(new DocumentUdefExtender(), "documentUdef", string.Empty);
            }
            if ((features & Features.Sale) != 0)
            {
                if (SoContext.CurrentPrincipal?.HasLicense("zenretix.sale") ?? false)
                {
                    AddAndInitializeExtensionProvider(new DocumentSaleExtender(SaleExtenderBase.Features.Shallow), "sale", string.Empty);
                }
            }

            // The record type template info is kept in its own field from its own call and joined
            // separately in InnerModifyQuery.
            _ourDocTmplTable = TablesInfo.GetDocTmplTableInfo();
            _ourRecordTypeDocTmplTable = TablesInfo.GetDocTmplTableInfo();
            _ourVisibleFor = TablesInfo.GetVisibleForTableInfo();

            // Filters on the type column use the list named after the template table's definition.
            _colType.RestrictionListName = _ourDocTmplTable.Definition.Name;
        }

        /// <summary>
        /// Shares a sibling provider's appointment table: GetOrCreateAppointmentTableInfo returns
        /// it, and ProcessRestrictions checks whether the sibling's query is needed.
        /// </summary>
        internal void SetSiblingAppointmentTableSource(ExtensibleColumnsBase sibling)
        {
            _siblingAppointment = sibling;
        }
        protected ExtensibleColumnsBase _siblingAppointment;

        /// <summary>
        /// Reuses the sibling's appointment table when a sibling is set and already has one;
        /// otherwise asks TablesInfo for an appointment table info.
        /// </summary>
        protected AppointmentTableInfo GetOrCreateAppointmentTableInfo()
        {
            if (_siblingAppointment != null && _siblingAppointment.TableToExtend != null)
                return (AppointmentTableInfo)_siblingAppointment.TableToExtend;
            return TablesInfo.GetAppointmentTableInfo();
        }

        protected override void InnerModifyQuery()
        {
            // Must run first, because every mapping below reads _ourAppointmentTable and
            // _ourDocumentTable, which this call fills.
            SetDualJoin(out _ourAppointmentTable, out _ourDocumentTable);

            // Row identity is the appointment's document id, which is also returned as the
            // documentId column.
            MapIdField(_ourAppointmentTable.DocumentId);
            MapSimpleReturnField(_ourAppointmentTable.DocumentId, _colId);
            MapReturnField(RootQuery, _ourAppointmentTable.Status, false, null, _colCompleted);
            MapSimpleListReturnField(_ourAppointmentTable.TaskIdx, _ourDocTmplTable.TableName, _colType);
            MapSimpleReturnField(_ourAppointmentTable.ActiveDate, _colDate);
            // Time and text are custom fields on their source columns; their values are built in
            // InnerPopulateRowFromReader instead of being mapped directly.
            MapSimpleCustomField(_ourAppointmentTable.ActiveDate, _colTime);
            MapAssociateField(_ourAppointmentTable.AssociateId, _colAssociateId, true);
            MapSimpleCustomField(_ourDocumentTable.Header, _colText);
            MapSimpleReturnField(_ourAppointmentTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourAppointmentTable.PersonId, _colPersonId);
            MapSimpleReturnField(_ourAppointmentTable.ProjectId, _colProjectId);
            MapSimpleReturnField(_ourAppointmentTable.SaleId, _colSaleId);
            MapSimpleListReturnField(_ourAppointmentTable.GroupIdx, TablesInfo.GetUserGroupTableInfo().TableName, _colUserGroup);
            MapSimpleReturnField(_ourDocumentTable.Searchname, _colKeywords);
            MapSimpleReturnField(_ourDocumentTable.OurRef, _colOurref);
            MapSimpleReturnField(_ourDocumentTable.YourRef, _colYourref);
            MapSimpleReturnField(_ourDocumentTable.Attention, _colAttention);
            MapSimpleReturnField(_ourDocumentTable.Header, _colSubject);
            MapSimpleReturnField(_ourDocumentTable.Snum, _colSNum);
            MapSimpleReturnField(_ourAppointmentTable.SuggestedDocumentId, _colSuggestedDocument);
            // Type feeds the mail merge draft column here and is mapped again for the icon and
            // type columns.
            MapReturnField(RootQuery, _ourAppointmentTable.Type, false, null, _colMailmergeDraft);
            MapReturnField(RootQuery, _ourAppointmentTable.Type, false, null, _colIcon, _colType);
            // Icon, mail merge draft and is-mail output, and mail merge draft and is-mail filtering,
            // need the template record type and direction, so the template table is joined only
            // when one of them is requested.
            if (WantColumnForOutput(_colIcon, _colMailmergeDraft) || WantColumnForOutput(_colIsMail)
                || WantColumnForRestriction(_colMailmergeDraft) || WantColumnForRestriction(_colIsMail))
            {
                // Left outer join, so documents whose task index matches no template still appear,
                // with null template fields.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourAppointmentTable.TaskIdx.Equal(_ourDocTmplTable.DocTmplId));
                RootQuery.Query.ReturnFields.Add(_ourDocTmplTable.RecordType, _ourDocTmplTable.Direction);
                RootQuery.Query.ReturnFields.Add(_ourAppointmentTable.Type);
            }

            var wantRecordType = WantColumnForOutput(_colRecordType);
            var wantRecordTypeText = WantColumnForOutput(_colRecordTypeText);
            if (wantRecordType || wantRecordTypeText)
            {
                // Same join condition as for _ourDocTmplTable, made on the second info so record
                // type output does not depend on the icon or mail columns being requested.
                RootQuery.Query.JoinRestriction.LeftOuterJoin(
                    _ourAppointmentTable.TaskIdx.Equal(_ourRecordTypeDocTmplTable.DocTmplId));
                if (wantRecordType)
                    RootQuery.Query.ReturnFields.Add(_ourRecordTypeDocTmplTable.RecordType);
                if (wantRecordTypeText)
                    MapSimpleListReturnField(_ourRecordTypeDocTmplTable.RecordType, "RecordType", _colRecordTypeText);
            }

            // Status is read for every row in InnerPopulateRowFromReader, so it is returned
            // whether or not the completed column is wanted.
            RootQuery.Query.ReturnFields.Add(_ourAppointmentTable.DoBy, _ourAppointmentTable.Status);            

            // Left outer join keeps documents without a visible-for row; ForAssocId is read for
            // every row to decide the private style hint.
            RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourAppointmentTable.AppointmentId.Equal(_ourVisibleFor.AppointmentId));
            RootQuery.Query.ReturnFields.Add(_ourVisibleFor.ForAssocId);
            // Document and appointment ids are returned unconditionally because tooltips and links
            // on every row read the document id.
            RootQuery.Query.ReturnFields.Add(_ourAppointmentTable.DocumentId, _ourAppointmentTable.AppointmentId, _ourDocumentTable.DocumentId);

            // Registered and updated fields both feed the updated-by and updated-date columns; the
            // registered pair also feeds registered by and registered date.
            AddUpdatedByMapping(_colUpdatedBy, _ourDocumentTable.RegisteredAssociateId, _ourDocumentTable.UpdatedAssociateId);
            AddLastUpdatedMapping(_colUpdatedDate, _ourDocumentTable.Registered, _ourDocumentTable.Updated);
            AddRegisteredMapping(_colRegisteredBy, _ourDocumentTable.RegisteredAssociateId, _colRegisteredDate, _ourDocumentTable.Registered);

            // isReport is computed from the appointment Type and isMail from the template
            // RecordType; their filters are bound to the handlers below.
            MapSimpleCustomField(_ourAppointmentTable.Type, _colIsReport);
            MapSimpleCustomField(_ourDocTmplTable.RecordType, _colIsMail);

            // These four columns are boolean filters turned into SQL by the handlers below instead
            // of the default binding.
            InternalRestrictionHelper.SetCustomBinding(_colMailmergeDraft.Name, ProcessMailmergeDraftRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colCompleted.Name, ProcessCompletedRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colIsReport.Name, ProcessIsReport);
            InternalRestrictionHelper.SetCustomBinding(_colIsMail.Name, ProcessIsMail);

            // Map the Associate Full names for use in the Extendable Columns
            MapAssociateField(_ourDocumentTable.RegisteredAssociateId, _colRegisteredByFullName, false);
            // The updated-by full name column is mapped on both the registered and the updated
            // associate, matching the two ids passed to AddAssociateFullName when rows are read.
            MapAssociateField(_ourDocumentTable.RegisteredAssociateId, _colUpdatedByFullName, false);
            MapAssociateField(_ourDocumentTable.UpdatedAssociateId, _colUpdatedByFullName, false);
        }

        /// <summary>
        /// True keeps rows whose appointment type is MergeDraft and false keeps all other types;
        /// only the first restriction value is read.
        /// </summary>
        private void ProcessMailmergeDraftRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            if (restriction.GetBoolValue(0))
            {
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.Type.Equal(S.Parameter((int)AppointmentType.MergeDraft)));
            }
            else
            {
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.Type.UnEqual(S.Parameter((int)AppointmentType.MergeDraft)));
            }
        }

        /// <summary>
        /// True keeps documents whose status is Completed; false keeps every other status.
        /// </summary>
        private void ProcessCompletedRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            if (restriction.GetBoolValue(0))
            {
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.Status.Equal(S.Parameter((int)AppointmentStatus.Completed)));
            }
            else
            {
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.Status.UnEqual(S.Parameter((int)AppointmentStatus.Completed)));
            }
        }

        /// <summary>
        /// True keeps saved reports; false keeps every other appointment type.
        /// </summary>
        private void ProcessIsReport(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            if (restriction.GetBoolValue(0))
            {
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.Type.Equal(S.Parameter((int)AppointmentType.SavedReport)));
            }
            else
            {
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.Type.UnEqual(S.Parameter((int)AppointmentType.SavedReport)));
            }
        }

        /// <summary>
        /// Relies on the template join that InnerModifyQuery adds when the isMail column is
        /// filtered.
        /// </summary>
        private void ProcessIsMail(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            if (restriction.GetBoolValue(0))
            {
                targetQuery.AddExpansion(restriction, _ourDocTmplTable.RecordType.Equal(S.Parameter((int)DocTmplType.Email)));
            }
            else
            {
                // Template fields are null where the left join found no template, and an unequal
                // test on null does not match, so the null check lets those documents count as not
                // mail.
                targetQuery.AddExpansion(restriction, _ourDocTmplTable.RecordType.IsNull().Or(_ourDocTmplTable.RecordType.UnEqual(S.Parameter((int)DocTmplType.Email))));
            }
        }

        /// <summary>
        /// With a sibling appointment query in use, document filters are rewritten to apply only to
        /// rows with a nonzero document id, while rows with document id 0 pass them. Without a
        /// sibling, or when its query is not needed, the restrictions stay as they are.
        /// </summary>
        protected override bool ProcessRestrictions()
        {
            bool result = base.ProcessRestrictions();
            // A null sibling gives null, which is not true, so that case also takes this early
            // return.
            if (_siblingAppointment?.IsQueryNeeded() is not true)
                return result;

            // Tables whose fields mark a filter as a document filter: those of all extension
            // providers plus the document and appointment tables.
            var tablesToSearch = GetTableInfosFromExtensionProviders()
                .Union(new TableInfo[] { _ourDocumentTable, _ourAppointmentTable })
                .Distinct()
                .ToArray();

            var dictionary = new Dictionary<ArchiveRestrictionInfo, Restriction>(RootQuery.ExpansionHolder.Expansions.Count);
            var docIdEq0 = _ourAppointmentTable.DocumentId.Equal(0);
            var docIdNot0 = _ourAppointmentTable.DocumentId.UnEqual(0);
            foreach (var pair in RootQuery.ExpansionHolder.Expansions)
            {
                var fieldInfos = pair.Value.GetSubElements().OfType<FieldInfo>();
                if (fieldInfos.Any(fi => tablesToSearch.Contains(fi.Parent)))
                {
                    // For example header = 'X' becomes (header = 'X' AND documentId <> 0) OR
                    // documentId = 0; filters touching none of these tables are copied unchanged
                    // below.
                    var restriction = pair.Value.And(docIdNot0).Or(docIdEq0);
                    dictionary.Add(pair.Key, restriction);
                }
                else
                {
                    dictionary.Add(pair.Key, pair.Value);
                }

            }
            // The rewritten map replaces the original and keeps the same restriction keys.
            RootQuery.ExpansionHolder.Expansions = dictionary;
            return result;
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // _ourDocumentTable stays null until InnerModifyQuery runs SetDualJoin; without it no
            // columns are added.
            if (_ourDocumentTable != null)
            {
                // Field rights on Status decide whether the completed flag can be toggled: a write
                // right sets canToggle, reported in the link hint at the end.
                FieldRight read = reader.GetFieldProperty(_ourAppointmentTable.Status).FieldRight;
                AppointmentStatus status = (AppointmentStatus)reader.GetInt16(_ourAppointmentTable.Status);
                bool canToggle = read.CanDo(EFieldRight.Write);

                if (WantColumnForOutput(_colCompleted))
                {
                    int docId = reader.GetInt32(_ourAppointmentTable.DocumentId);
                    // 1 when the status is Completed, else 0, with tooltip and toggle link keyed
                    // on the document id.
                    AddDbInfo(row.AddOverlappingIntColumn(_colCompleted.Name, status == AppointmentStatus.Completed ? 1 : 0,
                        CompletedTooltipHint("document_id", docId), ToggleCompletedLinkHint("document_id", docId, read)), _ourAppointmentTable.Status);
                }

                if (WantColumnForOutput(_colIcon))
                {
                    // Template record type and direction come from the join added when the icon is
                    // requested; the icon hint combines all three values.
                    AppointmentType appointmentType = (AppointmentType)reader.GetInt16(_ourAppointmentTable.Type);
                    DocTmplType docType = (DocTmplType)reader.GetInt16(_ourDocTmplTable.RecordType);
                    DocTmplDirection docTmplDirection = (DocTmplDirection)reader.GetInt16(_ourDocTmplTable.Direction);

                    AddDbInfo(row.AddOverlappingColumn(_colIcon.Name, AppointmentExtenderBase.AppointmentIconHint(appointmentType, docType, docTmplDirection)), _ourAppointmentTable.Type);
                }

                if (WantColumnForOutput(_colText))
                {
                    var cmbValue = new ArchiveColumnData(reader.GetString(_ourDocumentTable.Header));
                    // Sorting uses the header itself.
                    cmbValue.OrderByValue = cmbValue.DisplayValue;
                    int docId = reader.GetInt32(_ourAppointmentTable.DocumentId);
                    cmbValue.TooltipHint = TooltipProvider.MakeTooltipHint("document_id", docId);
                    cmbValue.LinkHint = "nav=document&document_id=" + docId;

                    AddDbInfo(row.AddOverlappingColumn(_colText.Name, cmbValue), _ourDocumentTable.Header);
                }

                if (WantColumnForOutput(_colTime))
                {
                    DateTime dateTime = reader.GetDateTime(_ourAppointmentTable.ActiveDate);

                    // The display shows the encoded time, while the raw value keeps the full
                    // DateTime.
                    AddDbInfo(row.AddOverlappingColumn(_colTime.Name, CultureDataFormatter.EncodeTime(dateTime)).SetRawValue(dateTime), _ourAppointmentTable.ActiveDate);
                }

                // SavedReport and MergeFinal replace the display value of the type column entry
                // already in the row with their own labels; isReport is true only for SavedReport.
                if (WantColumnForOutput(_colType, _colIsReport))
                {
                    var type = (AppointmentType)reader.GetInt16(_ourAppointmentTable.Type);

                    var isReport = type == AppointmentType.SavedReport;
                    if (isReport && WantColumnForOutput(_colType))
                    {
                        row.ColumnData[_colType.Name].DisplayValue = "[SR_SINGLE_REPORT]";
                    }
                    if (type == AppointmentType.MergeFinal && WantColumnForOutput(_colType))
                    {
                        row.ColumnData[_colType.Name].DisplayValue = "[SR_MAILING_FINAL_MERGE]";
                    }
                    if (WantColumnForOutput(_colIsReport))
                    {
                        AddDbInfo(row.AddOverlappingColumn(_colIsReport.Name, isReport.ToString())
                                    .SetRawValue(isReport), _ourAppointmentTable.Type);
                    }
                }

                if (WantColumnForOutput(_colIsMail))
                {
                    var type = (DocTmplType)reader.GetInt16(_ourDocTmplTable.RecordType);
                    var isMail = type == DocTmplType.Email;

                    row.AddOverlappingColumn(_colIsMail.Name, isMail.ToString());
                }

                if (WantColumnForOutput(_colMailmergeDraft))
                {
                    var type = (AppointmentType)reader.GetInt16(_ourAppointmentTable.Type);
                    // Counts both MergeDraft and MergeFinal as drafts: the displayed value is "1"
                    // or "0" and the raw value true or false.
                    var isDraft = type == AppointmentType.MergeDraft || type == AppointmentType.MergeFinal ? 1 : 0;

                    AddDbInfo(row.AddOverlappingColumn(_colMailmergeDraft.Name, isDraft.ToString())
                                .SetRawValue(isDraft != 0), _ourAppointmentTable.Type);
                }

                // A nonzero visible-for associate marks the row private; 0 adds no hint.
                if (reader.GetInt32(_ourVisibleFor.ForAssocId) != 0)
                {
                    row.AddStyleHint(StyleHintPrefix + "private");
                }

                AddUpdatedBy(reader, row, _colUpdatedBy, _ourDocumentTable.RegisteredAssociateId, _ourDocumentTable.UpdatedAssociateId);
                AddUpdatedDate(reader, row, _colUpdatedDate, _ourDocumentTable.Registered, _ourDocumentTable.Updated);
                AddAssociateFullName(reader, row, _colRegisteredByFullName, _ourDocumentTable.RegisteredAssociateId);
                AddAssociateFullName(reader, row, _colUpdatedByFullName, _ourDocumentTable.UpdatedAssociateId, _ourDocumentTable.RegisteredAssociateId);

                row.AddParent(reader, _ourDocumentTable);
                // Boolean ToString gives "True" or "False", so it is lowercased to produce
                // canToggleCompleted=true or canToggleCompleted=false.
                row.AddLinkHint($"canToggleCompleted={canToggle.ToString().ToLower()}");
            }
        }

        /// <summary>
        /// The standard tooltip of every field points at the row's document id.
        /// </summary>
        protected override string GetStandardTooltipHint(SoDataReader reader, FieldInfo actualDataField)
        {
            return TooltipProvider.MakeTooltipHint("document_id", reader.GetInt32(_ourAppointmentTable.DocumentId));
        }

        /// <summary>
        /// Document table, null until SetDualJoin runs in InnerModifyQuery.
        /// </summary>
        public override TableInfo TableToExtend
        {
            get
            {
                return _ourDocumentTable;
            }
        }

        /// <summary>
        /// Appointment table from SetDualJoin, likewise null before InnerModifyQuery runs.
        /// </summary>
        public AppointmentTableInfo AppointmentTable
        {
            get
            {
                return _ourAppointmentTable;
            }
        }
    }
}
