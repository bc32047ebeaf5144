/*
 * Builds the appointment part of an archive query and turns each result row into display columns,
 * style hints and link hints. The constructor adds sub-extenders chosen by the Features flags,
 * some also gated by the current principal's licenses. InnerModifyQuery joins the appointment
 * table, maps its fields to archive columns and binds custom restriction handlers, and
 * InnerPopulateRowFromReader later reads those same fields back. ModifyQuery asks the text
 * extender for text before the base runs, maps the text column afterwards and only then lets
 * ordering run. _ourAppointmentTable is shared state: it is set in InnerModifyQuery and read by
 * every restriction handler, by row population and by TableToExtend.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix;
using ZenreTix.CRM.Globalization; // for CultureDataFormatter.
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.ResultProcessors;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Tables;
using ZenreTix.CRM.Tooltips;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Abstract base for the appointment archive extenders, built on the activity extender with the
    /// appointment table as its table type.
    /// </summary>
    public abstract class AppointmentExtenderBase :
        ActivityExtenderBase<AppointmentTableInfo>
    {
        /// <summary>
        /// Joined appointment table, assigned by SetJoin in InnerModifyQuery; it is null before
        /// that, so the restriction handlers, ProcessRestrictions, row population and TableToExtend
        /// all expect InnerModifyQuery to have run first.
        /// </summary>
        private AppointmentTableInfo                        _ourAppointmentTable;
        /// <summary>
        /// Task table used for the icon and intention columns; it gets its own left outer join in
        /// InnerModifyQuery, separate from the record-type join.
        /// </summary>
        private TaskTableInfo                               _ourTaskTable;
        /// <summary>
        /// Task table kept in its own field for the record type and record type text columns, so
        /// that join and the icon join each use their own table reference.
        /// </summary>
        private TaskTableInfo                               _ourRecordTypeTaskTable;
        /// <summary>
        /// Visible-for table, left outer joined on appointment id; its ForAssocId value marks a row
        /// as private.
        /// </summary>
        private VisibleForTableInfo                         _ourVisibleFor;
        /// <summary>
        /// Text sub-extender, always added by the constructor; ModifyQuery requests text from it
        /// and the text restriction and text column read its table.
        /// </summary>
        private AppointmentTextExtender                     _textExtender;
        /// <summary>
        /// Kept false while base.ModifyQuery runs, so any ProcessOrderBy call made during that time
        /// is skipped until the text column has been mapped.
        /// </summary>
        private bool                                        _readyToProcessOrderBy;
        
        /// <summary>
        /// Set by SetRestriction when an expandPersonId restriction is present; InnerModifyQuery
        /// checks it to decide whether person id restrictions also match invited persons.
        /// </summary>
        protected bool _expandPersonIdRestriction;
        /// <summary>
        /// Another extender whose table this one reuses; when it is set,
        /// GetOrCreateAppointmentTableInfo returns its table, ProcessRestrictions rewrites
        /// expansions, and the document id join condition is not added.
        /// </summary>
        protected ExtensibleColumnsBase _siblingAppointment;

        /// <summary>
        /// Public column names, so other code can refer to these columns without repeating the
        /// strings.
        /// </summary>
        public const string ColumnRecurrenceRuleId = "recurrenceRuleId";
        public const string ColumnRawType = "rawType";
        public const string ColumnRawStatus = "rawStatus";
        public const string ColumnVisibleInDiary = "visibleInDiary";
        public const string ColumnAppointmentId = "appointmentId";
        public const string ColumnCautionWarning = "cautionWarning";
        public const string ColumnInvitedPersonId = "invitedPersonId";
        
        /// <summary>
        /// Exposes the joined visible-for table to callers.
        /// </summary>
        public VisibleForTableInfo VisibleForTable { get { return _ourVisibleFor; } }

        /// <summary>
        /// Reads the name from TablesInfo rather than from the joined table, so it does not depend
        /// on InnerModifyQuery having run.
        /// </summary>
        public override string MainTableName => TablesInfo.GetAppointmentTableInfo().DbName;

        // These are hardcoded external, to ensure lexicon match columnnames.
        protected ArchiveColumnInfo _colId                       = new ArchiveColumnInfo(ColumnAppointmentId,      "[SR_ACTIVITYARCHIVE_RECORDID]",          "[SR_ACTIVITYARCHIVE_RECORDID_TOOLTIP]",    "int",   true, true, "8c",   "int");
        /// <summary>
        /// Each column passes a name, a heading resource, a tooltip resource, a display type, two
        /// flags, a width and, for most, a restriction type; list columns also name their list.
        /// </summary>
        protected ArchiveColumnInfo _colEndDate                  = new ArchiveColumnInfo("endDate",          "[SR_ACTIVITYARCHIVE_ENDDATE]",           "[SR_ACTIVITYARCHIVE_ENDDATE_TOOLTIP]",     "date",      true, true, "10c",  "date");
        protected ArchiveColumnInfo _colPriority                 = new ArchiveColumnInfo("priority",         "[SR_DIARYARCHIVE_PRIORITY]",             "[SR_DIARYARCHIVE_PRIORITY_TOOLTIP]",       "string",    true, true, "10%",  "listAny", "Priority");
        protected ArchiveColumnInfo _colAlarm                    = new ArchiveColumnInfo("alarm",            "[SR_DIARYARCHIVE_ALARM]",                "[SR_DIARYARCHIVE_ALARM_TOOLTIP]",          "icon",      true, true, "3c",   "bool");
        protected ArchiveColumnInfo _colRecurring                = new ArchiveColumnInfo("recurring",        "[SR_DIARYARCHIVE_RECURRING]",            "[SR_DIARYARCHIVE_RECURRING_TOOLTIP]",      "icon",      true, true, "3c",   "bool");
        protected ArchiveColumnInfo _colBooking                  = new ArchiveColumnInfo("booking",          "[SR_DIARYARCHIVE_BOOKING]",              "[SR_DIARYARCHIVE_BOOKING_TOOLTIP]",        "icon",      true, true, "3c",   "bool");
        protected ArchiveColumnInfo _colIntention                = new ArchiveColumnInfo("intention",        "[SR_DIARYARCHIVE_INTENTION]",            "[SR_DIARYARCHIVE_INTENTION_TOOLTIP]",      "string",    true, true, "10%",  "listAny", "Intent");
        protected ArchiveColumnInfo _colLocation                 = new ArchiveColumnInfo("location",         "[SR_ACTIVITYARCHIVE_LOCATION]",          "[SR_ACTIVITYARCHIVE_LOCATION_TOOLTIP]",    "string",    true, true, "60%",  "string");
        protected ArchiveColumnInfo _colRecurrencId              = new ArchiveColumnInfo(ColumnRecurrenceRuleId,  "[SR_DIARYARCHIVE_RRID]",                 "[SR_DIARYARCHIVE_RRID_TOOLTIP]",           "int",   true, true, "8c",   "int");
        protected ArchiveColumnInfo _colRawType                  = new ArchiveColumnInfo(ColumnRawType,              "[SR_DIARYARCHIVE_RAWTYPE]",              "[SR_DIARYARCHIVE_RAWTYPE_TOOLTIP]",        "int",   true, false, "8c", "int");
        protected ArchiveColumnInfo _colRawStatus                = new ArchiveColumnInfo(ColumnRawStatus,          "[SR_DIARYARCHIVE_RAWSTATUS]",            "[SR_DIARYARCHIVE_RAWSTATUS_TOOLTIP]",      "int",   true, false, "8c", "int");
        protected ArchiveColumnInfo _colCautionWarning           = new ArchiveColumnInfo(ColumnCautionWarning,     "[SR_ACTIVITYARCHIVE_CAUTIONWARNING]",      "[SR_ACTIVITYARCHIVE_CAUTIONWARNING_TOOLTIP]",       "string", true, true, "2c",  "listAny", "AppointmentCautionWarning");
        protected ArchiveColumnInfo _colVisibleInDiary           = new ArchiveColumnInfo(ColumnVisibleInDiary,           "[SR_FINDACTIVITY_SKIPTENT]",         "[SR_FINDACTIVITY_SKIPTENT_TOOLTIP]",       "icon", true, false,   "3c", "bool");

        // Extra columns available (should NOT be default columns).
        protected ArchiveColumnInfo _colEndTime                  = new ArchiveColumnInfo("endTime"              , "[SR_ACTIVITYARCHIVE_ENDTIME]"          , "[SR_ACTIVITYARCHIVE_ENDTIME_TOOLTIP]"    , "time",  false, true, "5c");
        /// <summary>
        /// Suggested appointment id, mapped straight from the appointment table in
        /// InnerModifyQuery.
        /// </summary>
        protected ArchiveColumnInfo _colSuggestedAppointment     = new ArchiveColumnInfo("suggestedAppointmentId" , "[SR_ARCHIVE_SUGGESTEDAPPNTID]"          , "[SR_ARCHIVE_SUGGESTEDAPPNTID_TOOLTIP]"    , "int",  true, true, "8c", "int");
        /// <summary>
        /// Completed date is mapped as a custom field and is built by hand in
        /// InnerPopulateRowFromReader from the Done value.
        /// </summary>
        protected ArchiveColumnInfo _colCompletedDate            = new ArchiveColumnInfo("completedDate"        , "[SR_ACTIVITYARCHIVE_COMPLETEDDATE]"          , "[SR_ACTIVITYARCHIVE_COMPLETEDDATE_TOOLTIP]"              , "date",  true, true, "10c", "date");
        /// <summary>
        /// Milestone shown as a checkbox, mapped straight from IsMilestone.
        /// </summary>
        protected ArchiveColumnInfo _colIsMilestone              = new ArchiveColumnInfo("isMilestone"          , "[SR_ARCHIVE_MILESTONE]"                      , "[SR_ARCHIVE_MILESTONE_TOOLTIP]"                          , "checkbox", true, true, "4c", "bool");
        /// <summary>
        /// Invited person id; with the expandPersonId restriction this field is also searched by
        /// person id restrictions.
        /// </summary>
        protected ArchiveColumnInfo _colInvitedPersonId          = new ArchiveColumnInfo(ColumnInvitedPersonId           , "[SR_ACTIVITYARCHIVE_INVITEDPERSONID]"        , "[SR_ACTIVITYARCHIVE_INVITEDPERSONID_TOOLTIP]"            , "int", true, true, "8c", "int");
        /// <summary>
        /// Record type text is mapped through the "RecordType" list over the record-type task join.
        /// </summary>
        protected ArchiveColumnInfo _colRecordTypeText           = new ArchiveColumnInfo("recordTypeText"       , "[SR_ARCHIVE_RECORDTYPETEXT]"                 , "[SR_ARCHIVE_RECORDTYPETEXT_TOOLTIP]"                     , "string", true, true, "10%" , "string");
        /// <summary>
        /// Video meeting URL, mapped straight from the appointment table.
        /// </summary>
        protected ArchiveColumnInfo _colJoinVideomeetUrl         = new ArchiveColumnInfo("joinVideomeetUrl"     , "[SR_ACTIVITYARCHIVE_VIDEOMEETURL]"           , "[SR_ACTIVITYARCHIVE_VIDEOMEETURL_TOOLTIP]"               , "string",  true, true, "10%");

        
        /// <summary>
        /// Flag set that picks which sub-extenders the constructor adds. Shallow is 0x01|0x20|0x80
        /// = 0xA1, and All adds 0x02|0x04|0x08|0x10 to give 0xBF, so All leaves out Document
        /// (0x40); only a caller that sets Document explicitly gets the document extender.
        /// </summary>
        [Flags]
        public enum Features
        {
            /// <summary>
            /// None adds no optional sub-extenders; the visible-for and text extenders are added
            /// whatever the flags are.
            /// </summary>
            None = 0
            , Associate = 0x01
            , Contact = 0x02
            , Person = 0x04
            , Project = 0x08
            , Sale = 0x10
            , Udef = 0x20
            , Document = 0x40
            , Publish = 0x80

            , Shallow = Associate | Udef | Publish
            , All = Shallow | Contact | Person | Project | Sale

            , FindOrSelection = All
            , ShadowSelectionMode = Contact | Person
        };
        
        /// <summary>
        /// Flags from the constructor; InnerModifyQuery reads the Document bit to decide whether to
        /// add the document id join condition.
        /// </summary>
        private Features _features;

        /// <summary>
        /// The parameterless constructor uses Features.All, which does not include Document.
        /// </summary>
        protected AppointmentExtenderBase() : this(Features.All) { }
        /// <summary>
        /// Each set flag adds one sub-extender under its own prefix. Project, Sale and Document
        /// also need a license on the current principal, and a null principal counts as unlicensed
        /// through the ?? false.
        /// </summary>
        protected AppointmentExtenderBase(Features features) : base("Appointment")
        {
            _features = features;
             // The visible-for extender is added with empty prefixes and no flag check, so every
             // instance has it.
             AddAndInitializeExtensionProvider<AppointmentVisibleForExtender>( new AppointmentVisibleForExtender(), string.Empty, string.Empty );

            if ((features & Features.Publish) != 0)
            {
                AddAndInitializeExtensionProvider<AppointmentPublishExtender>( new AppointmentPublishExtender(), "appointmentPublish", string.Empty );
            }

            if ((features & Features.Contact) != 0)
            {
                AddAndInitializeExtensionProvider<AppointmentContactExtender>( new AppointmentContactExtender( ContactExtenderBase.Features.Shallow ), "contact", string.Empty );
            }

            if ((features & Features.Person) != 0)
            {
                AddAndInitializeExtensionProvider<AppointmentPersonExtender>( new AppointmentPersonExtender( PersonExtenderBase.Features.Shallow ), "person", string.Empty );
            }

            if ((features & Features.Udef) != 0)
            {
                AddAndInitializeExtensionProvider<AppointmentUdefExtender>( new AppointmentUdefExtender(), "appointmentUdef", string.Empty );
            }
            if ((features & Features.Project) != 0)
            {
                // With Project set but no project license, no project extender is added and no
                // error is raised.
                if (ZenreTix.SoContext.CurrentPrincipal?.HasLicense("zenretix.project") ?? false)
                {
                    AddAndInitializeExtensionProvider<AppointmentProjectExtender>( new AppointmentProjectExtender( ProjectExtenderBase.Features.All ), "project", string.Empty );
                }
            }
            if ((features & Features.Sale) != 0)
            {
                if (ZenreTix.SoContext.CurrentPrincipal?.HasLicense("zenretix.sale") ?? false)
                {
                    AddAndInitializeExtensionProvider<AppointmentSaleExtender>(  new AppointmentSaleExtender( SaleExtenderBase.Features.Shallow ), "sale", string.Empty );
                }
            }
            if ((features & Features.Associate) != 0)
            {
                AddAndInitializeExtensionProvider<AppointmentAssociateExtender>( new AppointmentAssociateExtender(), "associate", string.Empty );
            }
            if ((features & Features.Document) != 0)
            {
                if (ZenreTix.SoContext.CurrentPrincipal?.HasLicense("zenretix.document") ?? false)
                {
                    // The document extender is added only when the Document flag was passed
                    // explicitly and the principal holds the document license.
                    AddAndInitializeExtensionProvider<AppointmentDocumentExtender>(  new AppointmentDocumentExtender( DocumentExtenderWithoutDescriptionBase.Features.Shallow ), "document", "" );
                }
            }

            // The text extender is kept in a field because ModifyQuery, ProcessTextRestriction and
            // row population use it directly.
            _textExtender = AddAndInitializeExtensionProvider<AppointmentTextExtender>( new AppointmentTextExtender(), "appointment", string.Empty);

            // The two task table fields are filled by separate calls and joined separately later,
            // one for the icon and intention columns and one for the record-type columns.
            _ourTaskTable = TablesInfo.GetTaskTableInfo();
            _ourRecordTypeTaskTable = TablesInfo.GetTaskTableInfo();
            _ourVisibleFor = TablesInfo.GetVisibleForTableInfo();

            // The type column's list name is the task table's definition name; row population
            // lowercases it and adds "_id" to build the type column's link hint key.
            _colType.RestrictionListName = _ourTaskTable.Definition.Name;
            // These heading icon hints match the icon names that row population puts into the
            // alarm and booking cells.
            _colAlarm.HeadingIconHint = "Appointment_Alarm";
            _colBooking.HeadingIconHint = "Booking_Child";
            _colCautionWarning.HeadingIconHint = "CautionWarning";
        }

        /// <summary>
        /// Should be called before the query is built, because InnerModifyQuery and
        /// ProcessRestrictions read the sibling when they run.
        /// </summary>
        internal void SetSiblingAppointmentTableSource( ExtensibleColumnsBase sibling )
        {
            this._siblingAppointment = sibling;
        }

        /// <summary>
        /// When a sibling needs a query, each expansion that uses a field of this extender's tables
        /// or its sub-extenders' tables becomes (expansion AND DocumentId = 0) OR DocumentId
        /// &lt;&gt; 0. For example, a contact restriction then applies to rows with DocumentId 0,
        /// while a row with DocumentId 5 passes whether it matches or not.
        /// </summary>
        protected override bool ProcessRestrictions()
        {
            var returnValue = base.ProcessRestrictions();
            // Without a sibling, or when the sibling needs no query, the base result stands
            // unchanged.
            if( _siblingAppointment == null || !_siblingAppointment.IsQueryNeeded() )
                return returnValue;

            // Target tables are the sub-extenders' tables plus this extender's own table, with
            // duplicates removed, so a field from any of them triggers the rewrite.
            TableInfo[] targetTables = GetTableInfosFromExtensionProviders().Union( new TableInfo[] { this.TableToExtend } ).Distinct().ToArray();
            // A new dictionary, sized to the current expansion count, is built and then swapped in
            // whole, rather than changing the collection while it is being enumerated.
            var expansion = new Dictionary<ArchiveRestrictionInfo, Restriction>( base.RootQuery.ExpansionHolder.Expansions.Count );
            // Uses _ourAppointmentTable, so InnerModifyQuery must already have set it.
            var ownIsNull = _ourAppointmentTable.DocumentId.Equal( 0 );
            var ownIsNotNull = _ourAppointmentTable.DocumentId.UnEqual( 0 );

            foreach( var keyValuePair in base.RootQuery.ExpansionHolder.Expansions )
            {
                // An expansion is rewritten if any FieldInfo among its sub-elements belongs to one
                // of the target tables; the rest are copied over as they are.
                if( keyValuePair.Value.GetSubElements().OfType<FieldInfo>().Any( f => targetTables.Contains( f.Parent ) ) )
                {
                    var or = keyValuePair.Value.And( ownIsNull ).Or( ownIsNotNull );
                    expansion.Add( keyValuePair.Key, or );
                }
                else
                {
                    expansion.Add( keyValuePair.Key, keyValuePair.Value );
                }
            }
            base.RootQuery.ExpansionHolder.Expansions = expansion;
            return returnValue;
        }

        /// <summary>
        /// Returns the sibling's table when the sibling has one, so both extenders build conditions
        /// on the same table reference; otherwise it asks TablesInfo for an appointment table.
        /// </summary>
        protected AppointmentTableInfo GetOrCreateAppointmentTableInfo()
        {
            if( _siblingAppointment != null && _siblingAppointment.TableToExtend != null )
                return (AppointmentTableInfo) _siblingAppointment.TableToExtend;
            else return TablesInfo.GetAppointmentTableInfo();
        }

        /// <summary>
        /// Joins the appointment table and registers every column mapping and custom restriction
        /// binding. Row population reads fields added here, so any field it reads without a column
        /// check must stay in the return fields unconditionally.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            _ourAppointmentTable = SetJoin();
  
            // add document id condition to be wide open for APP without document
            if ((this._features & Features.Document) == 0 && this._siblingAppointment == null)
            {
                foreach (JoinCompare join in RootQuery.Query.JoinRestriction.Joins)
                {
                    if( join.Compare.IsTableInvolved( _ourAppointmentTable ) )
                    {
                        join.RestrictionAnd( _ourAppointmentTable.DocumentId.Equal(0).Or( _ourAppointmentTable.DocumentId.IsNull() ) );
                        break;
                    }
                }
            }

            // The appointment id is the row identity; the link hint and several tooltips read it
            // back from the reader.
            MapIdField(_ourAppointmentTable.AppointmentId);
            MapReturnField(RootQuery, _ourAppointmentTable.Status, false, null, _colCompleted);
            MapSimpleListReturnField(_ourAppointmentTable.TaskIdx, _ourTaskTable.TableName, _colType);

            // The record-type task join is added only when record type output or record type text
            // is wanted for any purpose, so other queries avoid the extra join.
            bool wantRecordTypeColumn = WantColumnForOutput(_colRecordType);
            bool wantRecordTypeTextColumn = WantColumnForAnything(_colRecordTypeText);
            if (wantRecordTypeColumn || wantRecordTypeTextColumn)
            {
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourAppointmentTable.TaskIdx.Equal(_ourRecordTypeTaskTable.TaskId));
                if (wantRecordTypeColumn)
                {
                    // Returned directly because row population reads RecordType itself when
                    // _colRecordType is output.
                    RootQuery.Query.ReturnFields.Add(_ourRecordTypeTaskTable.RecordType);
                }
                if (wantRecordTypeTextColumn)
                {
                    MapSimpleListReturnField(_ourRecordTypeTaskTable.RecordType,"RecordType", _colRecordTypeText);
                }
            }

            MapSimpleListReturnField(_ourAppointmentTable.PriorityIdx, TablesInfo.GetPriorityTableInfo().TableName, _colPriority);

            // Date and time come from the same ActiveDate field: the date is mapped as a return
            // field and the time as a custom field that row population formats.
            MapSimpleReturnField(_ourAppointmentTable.ActiveDate, _colDate);
            MapSimpleCustomField(_ourAppointmentTable.ActiveDate, _colTime);
            MapSimpleReturnField(_ourAppointmentTable.EndDate, _colEndDate);
            MapSimpleCustomField(_ourAppointmentTable.EndDate, _colEndTime); 
            // Completed date is a custom field on Done, so its cell is built in
            // InnerPopulateRowFromReader rather than by the mapping.
            MapSimpleCustomField(_ourAppointmentTable.Done, _colCompletedDate);
            MapAssociateField(_ourAppointmentTable.AssociateId, _colAssociateId, true);
            MapSimpleReturnField(_ourAppointmentTable.AppointmentId, _colId);
            MapSimpleReturnField(_ourAppointmentTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourAppointmentTable.PersonId, _colPersonId);
            MapSimpleReturnField(_ourAppointmentTable.ProjectId, _colProjectId);
            MapSimpleReturnField(_ourAppointmentTable.SaleId, _colSaleId);
            MapSimpleListReturnField(_ourAppointmentTable.GroupIdx, TablesInfo.GetUserGroupTableInfo().TableName, _colUserGroup);
            MapSimpleReturnField(_ourAppointmentTable.RecurrenceRuleId, _colRecurrencId);
            // Raw status and raw type expose the numeric values, next to the completed and icon
            // columns that present the same fields in other forms.
            MapSimpleReturnField(_ourAppointmentTable.Status, _colRawStatus);
            MapSimpleReturnField(_ourAppointmentTable.Type, _colRawType);
            MapSimpleReturnField(_ourAppointmentTable.InvitedPersonId, _colInvitedPersonId);
            MapSimpleReturnField(_ourAppointmentTable.Location, _colLocation);
            MapSimpleReturnField(_ourAppointmentTable.SuggestedAppointmentId, _colSuggestedAppointment);
            
            // icon column
            MapReturnField(RootQuery, _ourAppointmentTable.Type, false, null, _colIcon);
            // The task join is added when either icon or intention is wanted. RecordType and
            // Direction are returned only for icon output, which is the one case in which row
            // population reads them.
            if (WantColumnForAnything(_colIcon, _colIntention))
            {
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourAppointmentTable.TaskIdx.Equal(_ourTaskTable.TaskId));
                if (WantColumnForOutput(_colIcon))
                {
                    RootQuery.Query.ReturnFields.Add(_ourTaskTable.RecordType, _ourTaskTable.Direction);
                }
                MapSimpleListReturnField(_ourTaskTable.IntentId, TablesInfo.GetIntentTableInfo().TableName, _colIntention);
            }

            // Booking, alarm and recurring are mapped as return fields, and their cells are built
            // in row population from MotherId, HasAlarm and RecurrenceRuleId.
            MapReturnField(RootQuery, _ourAppointmentTable.MotherId,         false, null, _colBooking);
            MapReturnField(RootQuery, _ourAppointmentTable.HasAlarm,         false, null, _colAlarm);
            MapReturnField(RootQuery, _ourAppointmentTable.RecurrenceRuleId, false, null, _colRecurring);
            // Visible-in-diary is a custom field on Type; its value is worked out per row in
            // InnerPopulateRowFromReader.
            MapSimpleCustomField (_ourAppointmentTable.Type, _colVisibleInDiary);
            MapSimpleReturnField(_ourAppointmentTable.IsMilestone, _colIsMilestone);
            MapSimpleListReturnField(_ourAppointmentTable.CautionWarning, "AppointmentCautionWarning", _colCautionWarning);
            MapSimpleReturnField(_ourAppointmentTable.JoinVideomeetUrl, _colJoinVideomeetUrl);

            // DoBy and Status are always returned because row population reads both for every row,
            // for the expired check and the status cast.
            RootQuery.Query.ReturnFields.Add(_ourAppointmentTable.DoBy, _ourAppointmentTable.Status);

            // The visible-for join and ForAssocId are always added because row population reads
            // ForAssocId on every row to set the private style hint.
            RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourAppointmentTable.AppointmentId.Equal(_ourVisibleFor.AppointmentId));
            RootQuery.Query.ReturnFields.Add(_ourVisibleFor.ForAssocId);
            
            AddUpdatedByMapping(_colUpdatedBy, _ourAppointmentTable.RegisteredAssociateId, _ourAppointmentTable.UpdatedAssociateId);
            AddLastUpdatedMapping(_colUpdatedDate, _ourAppointmentTable.Registered, _ourAppointmentTable.Updated);
            AddRegisteredMapping(_colRegisteredBy, _ourAppointmentTable.RegisteredAssociateId, _colRegisteredDate, _ourAppointmentTable.Registered);

            // RecurrenceRuleId is always returned because every row's link hint includes it, even
            // when the recurring column is not wanted.
            RootQuery.Query.ReturnFields.Add(_ourAppointmentTable.RecurrenceRuleId);
            
            // These bindings send restrictions on these columns to the handlers below instead of
            // the default field comparison.
            InternalRestrictionHelper.SetCustomBinding(_colText.Name, ProcessTextRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colBooking.Name, ProcessBookingRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colRecurring.Name, ProcessRecurringRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colVisibleInDiary.Name, ProcessVisibleInDiaryRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colCompleted.Name, ProcessCompletedRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colIcon.Name, ProcessIconRestriction);
            // The person id binding depends on _expandPersonIdRestriction, so SetRestriction has
            // to run before this method for the binding to be registered.
            if (_expandPersonIdRestriction)
            {
                InternalRestrictionHelper.SetCustomBinding(_colPersonId.Name, ProcessPersonIdRestriction);
            }
            
            // The updated-by full name column is mapped to both registered and updated associate
            // ids, matching row population, which passes both ids for that column.
            MapAssociateField(_ourAppointmentTable.RegisteredAssociateId, _colRegisteredByFullName, false);
            MapAssociateField(_ourAppointmentTable.RegisteredAssociateId, _colUpdatedByFullName, false);
            MapAssociateField(_ourAppointmentTable.UpdatedAssociateId, _colUpdatedByFullName, false);
        }

        /// <summary>
        /// Records whether an expandPersonId restriction is present, then passes the whole
        /// restriction array on to the base.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo expsnadPersonIdRestriction = ArchiveRestrictionInfo.ExtractRestriction("expandPersonId", restrictions);
            if (expsnadPersonIdRestriction != null)
            {
                _expandPersonIdRestriction = true;
            }

            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// Matches the person id directly, or as the invited person on rows with a nonzero
        /// MotherId. For example, person 42 matches a row with PersonId 42, or a row with
        /// InvitedPersonId 42 and MotherId 7.
        /// </summary>
        private void ProcessPersonIdRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            var directPerson = RestrictionOperations.CreateSqlRestriction(restriction, _ourAppointmentTable.PersonId);
            var invitedPerson = RestrictionOperations.CreateSqlRestriction(restriction, _ourAppointmentTable.InvitedPersonId).And(_ourAppointmentTable.MotherId.UnEqual(0));
            targetQuery.AddExpansion(restriction, directPerson.Or(invitedPerson));
        }

        /// <summary>
        /// Compares against the text extender's text table; ModifyQuery has already called
        /// RequestTextForRestriction for this case before the base query runs.
        /// </summary>
        private void ProcessTextRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            TextTableInfo textTable = (TextTableInfo)_textExtender.TableToExtend;
            targetQuery.AddExpansion( restriction, RestrictionOperations.CreateSqlRestriction(restriction, textTable.Text ) );
        }

        /// <summary>
        /// The icon column is mapped on the appointment type, so an icon restriction compares the
        /// appointment type.
        /// </summary>
        private void ProcessIconRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            targetQuery.AddExpansion( restriction, RestrictionOperations.CreateSqlRestriction(restriction, _ourAppointmentTable.Type ) );
        }

        /// <summary>
        /// True selects rows with a nonzero MotherId and false selects rows with MotherId 0.
        /// </summary>
        private void ProcessBookingRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            if(restriction.GetBoolValue(0))
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.MotherId.UnEqual( S.Parameter( 0 ) ) );
            else
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.MotherId.Equal( S.Parameter( 0 ) ) );
        }

        /// <summary>
        /// True selects rows with a nonzero recurrence rule id and false selects rows whose rule id
        /// is 0.
        /// </summary>
        private void ProcessRecurringRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            if(restriction.GetBoolValue(0))
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.RecurrenceRuleId.UnEqual( S.Parameter( 0 ) ) );
            else
                targetQuery.AddExpansion(restriction, _ourAppointmentTable.RecurrenceRuleId.Equal( S.Parameter( 0 ) ) );
        }

        /// <summary>
        /// True limits Type to inChecklist or inDiary; false adds no expansion, so rows of every
        /// type pass.
        /// </summary>
        private void ProcessVisibleInDiaryRestriction( ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery )
        {
            if( restriction.GetBoolValue( 0 ) )
                targetQuery.AddExpansion( restriction, _ourAppointmentTable.Type.In(Argument.ToArgumentArray(new short[]{ (short)AppointmentType.inChecklist, (short)AppointmentType.inDiary }))  );
        }

        /// <summary>
        /// The restriction value counts as true when it parses as a boolean "true" (any case) or as
        /// the integer 1. For example "1" or "True" selects Completed rows, while "0", "2" or
        /// "false" selects rows whose status is not Completed.
        /// </summary>
        private void ProcessCompletedRestriction( ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery )
        {
            
            string scalarValue = restriction.ScalarValue;
            bool value = false;

            if (bool.TryParse(scalarValue, out bool boolValue))
            {
                value |= boolValue;
            }
            else
            {
                if (CultureDataFormatter.TryParse(scalarValue, out int intValue))
                {
                    value |= intValue == 1;
                }
            }
            
            if( value )
                targetQuery.AddExpansion( restriction, _ourAppointmentTable.Status.Equal(S.Parameter((int)AppointmentStatus.Completed)) );
            else
                targetQuery.AddExpansion( restriction, _ourAppointmentTable.Status.UnEqual(S.Parameter((int)AppointmentStatus.Completed)) );
        }

        /// <summary>
        /// Text is requested for restriction in preference to plain text, and only one of the two
        /// requests is made. The text column is mapped after base.ModifyQuery, and ordering is
        /// processed last, once that mapping exists.
        /// </summary>
        public override void ModifyQuery()
        {
            _readyToProcessOrderBy = false;
            if ( WantColumnForRestriction( _colText ) )
            {
                _textExtender.RequestTextForRestriction();
            }
            else if( WantColumnForAnything( _colText ) )
            {
                _textExtender.RequestText();
            }

            base.ModifyQuery();
            
            if( WantColumnForAnything( _colText ) )
            {
                TextTableInfo textTable = (TextTableInfo)_textExtender.TableToExtend;
                MapReturnField(RootQuery, textTable.Text, false, null, _colText);
            }

            // The gate is reopened before the explicit call below, which is the only point where
            // this method lets ordering run.
            _readyToProcessOrderBy = true;
            ProcessOrderBy();
        }

        /// <summary>
        /// Ignores calls while _readyToProcessOrderBy is false, as it is during base.ModifyQuery.
        /// </summary>
        protected override void ProcessOrderBy()
        {
            if (_readyToProcessOrderBy)
            {
                base.ProcessOrderBy();
            }
        }

        /// <summary>
        /// Reads the fields mapped in InnerModifyQuery and fills the row's computed cells, style
        /// hints, link hint and parent. Status, DoBy, ForAssocId, AppointmentId and
        /// RecurrenceRuleId are read for every row.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The completed toggle right comes from the Status field's right; it is true when that
            // right allows Read and ends up in the link hint as canToggleCompleted.
            FieldRight completedRight = reader.GetFieldProperty(_ourAppointmentTable.Status).FieldRight;
            bool haveAppointmentModifyRight = completedRight.CanDo(EFieldRight.Read);

            AppointmentStatus appointmentStatus = (AppointmentStatus)reader.GetInt16(_ourAppointmentTable.Status);

            if (WantColumnForOutput(_colCompleted))
            {
                int id = reader.GetInt32(_ourAppointmentTable.AppointmentId);
                // The completed cell holds 1 for Completed and 0 for any other status; only
                // NotStarted, Started and Completed get a toggle link hint, and other statuses get
                // an empty hint.
                int completedValue = appointmentStatus == AppointmentStatus.Completed ? 1 : 0;
                string completedHint = string.Empty;
                if (appointmentStatus == AppointmentStatus.NotStarted ||
                    appointmentStatus == AppointmentStatus.Completed ||
                    appointmentStatus == AppointmentStatus.Started)
                {
                    completedHint = ToggleCompletedLinkHint("appointment_id", id, completedRight);
                }
                AddDbInfo(
                    row.AddOverlappingIntColumn(_colCompleted.Name, completedValue, CompletedTooltipHint("appointment_id", id), completedHint),
                    _ourAppointmentTable.Status);
            }

            // The cell shows the date, carries the full date and time as its second value, and
            // keeps the raw DateTime.
            if (WantColumnForOutput(_colCompletedDate))
            {
                DateTime dateTime = reader.GetDateTime(_ourAppointmentTable.Done);
                AddDbInfo(
                    row.AddOverlappingColumn(_colCompletedDate.Name, CultureDataFormatter.EncodeDate(dateTime), CultureDataFormatter.EncodeDateTime(dateTime)).SetRawValue(dateTime),
                    _ourAppointmentTable.Done);
            }
            // The icon name depends on the appointment type and on the task's record type and
            // direction; the last two are returned only when this column is output.
            if( WantColumnForOutput( _colIcon ) )
            {
                AppointmentType basicType = ( AppointmentType ) reader.GetInt16( _ourAppointmentTable.Type );
                DocTmplType recordType = ( DocTmplType ) reader.GetInt16( _ourTaskTable.RecordType );
                DocTmplDirection direction = ( DocTmplDirection ) reader.GetInt16( _ourTaskTable.Direction );
                AddDbInfo( row.AddOverlappingColumn( _colIcon.Name, AppointmentIconHint( basicType, recordType, direction ) ), _ourAppointmentTable.Type );
            }
            
            if( WantColumnForOutput( _colRecordType ) )
            {
                DocTmplType recordType = ( DocTmplType ) reader.GetInt16( _ourRecordTypeTaskTable.RecordType );
                AddDbInfo( row.AddOverlappingColumn( _colRecordType.Name, recordType.ToString() ), _ourRecordTypeTaskTable.RecordType );
            }

            if( WantColumnForOutput( _colTime ) )
            {
                DateTime time = reader.GetDateTime( _ourAppointmentTable.ActiveDate );
                AddDbInfo( row.AddOverlappingColumn( _colTime.Name, CultureDataFormatter.EncodeTime( time ), CultureDataFormatter.EncodeDateTime( time ) ).SetRawValue(time), _ourAppointmentTable.ActiveDate );
            }

            if( WantColumnForOutput( _colEndTime ) )
            {
                DateTime time = reader.GetDateTime( _ourAppointmentTable.EndDate );
                AddDbInfo( row.AddOverlappingColumn( _colEndTime.Name, CultureDataFormatter.EncodeTime( time ), CultureDataFormatter.EncodeDateTime( time ) ).SetRawValue(time), _ourAppointmentTable.EndDate );
            }

            // The text cell comes from the text extender, with an appointment tooltip, and its
            // display value also serves as its sort value.
            if( WantColumnForOutput( _colText ) )
            {
                int id = reader.GetInt32( _ourAppointmentTable.AppointmentId );
                ArchiveColumnData text = _textExtender.GetText( reader );
               
                text.TooltipHint = TooltipProvider.MakeTooltipHint( "appointment_id", id );
                text.OrderByValue = text.DisplayValue;
                row.AddOverlappingColumn( _colText.Name, text );
            }

            if( WantColumnForOutput( _colAlarm ) )
            {
                bool have = reader.GetInt16( _ourAppointmentTable.HasAlarm ) != 0;
                // The alarm cell holds the icon name when HasAlarm is nonzero and is empty
                // otherwise, with the boolean as its raw value.
                AddDbInfo( row.AddOverlappingColumn( _colAlarm.Name, have ? "Appointment_Alarm" : string.Empty ).SetRawValue(have), _ourAppointmentTable.HasAlarm );
            }

            if( WantColumnForOutput( _colRecurring ) )
            {
                // A recurrence rule id of 0 means not recurring; the tooltip hint is built from
                // the rule id either way.
                int have = reader.GetInt32( _ourAppointmentTable.RecurrenceRuleId );
                AddDbInfo( row.AddOverlappingColumn( _colRecurring.Name, have != 0 ? "recurring" : string.Empty, TooltipProvider.MakeTooltipHint( "recurrencerule_id", have ) ).SetRawValue(have),
                    _ourAppointmentTable.RecurrenceRuleId );
            }

            if( WantColumnForOutput( _colBooking ) )
            {
                // A nonzero MotherId marks a booking child; the cell shows the Booking_Child icon
                // and its tooltip refers to the mother id.
                int have = reader.GetInt32( _ourAppointmentTable.MotherId );
                AddDbInfo( row.AddOverlappingColumn( _colBooking.Name, have != 0 ? "Booking_Child" : string.Empty, TooltipProvider.MakeTooltipHint( "appointmentMother_id", have ) ).SetRawValue(have),
                    _ourAppointmentTable.MotherId );
            }

            // Only NotInSync and NotNotifiedByEmail add a style hint; any other caution value adds
            // nothing, and the cell value itself comes from the list mapping.
            if( WantColumnForOutput( _colCautionWarning ) )
            {
                short caution = reader.GetInt16( _ourAppointmentTable.CautionWarning );
                string cautionWarningClass = null;
                switch( ( AppointmentCautionWarning ) caution )
                {
                    case AppointmentCautionWarning.NotInSync:
                        cautionWarningClass = "notInSync";
                        break;
                    case AppointmentCautionWarning.NotNotifiedByEmail:
                        cautionWarningClass = "notNotifiedByEmail";
                        break;
                }
                if( cautionWarningClass != null )
                {
                    row.AddStyleHint( StyleHintPrefix + cautionWarningClass );
                }
            }

            // Changes the type cell only when a mapped value is already in the row; it sets a
            // tooltip keyed by the row key and replaces the link hint, keyed by the lowercased
            // list name plus "_id", with the raw value.
            if( WantColumnForOutput( _colType ) && row.ColumnData.TryGetValue(_colType.Name, out ArchiveColumnData column))
            {
                column.TooltipHint = TooltipProvider.MakeTooltipHint("appointmentType", row.RowKey);
                
                row.ReplaceLinkHint( _colType.RestrictionListName.ToLower() + "_id", column.RawValue.ToString() );
            }

            if (WantColumnForOutput(_colVisibleInDiary))
            {
                AppointmentType basicType = (AppointmentType)reader.GetInt16(_ourAppointmentTable.Type);
                // The column is 1 for inDiary and inChecklist, matching the restriction filter;
                // rows of all other types show 0.
                bool visible = basicType == AppointmentType.inDiary || basicType == AppointmentType.inChecklist;
                // The cell is encoded as 1 or 0 and keeps the boolean as its raw value.
                AddDbInfo(row.AddOverlappingColumn(_colVisibleInDiary.Name, CultureDataFormatter.EncodeInt(visible ? 1 : 0)).SetRawValue(visible),
                    _ourAppointmentTable.Type);
            }
            
            AddUpdatedBy(reader, row, _colUpdatedBy, _ourAppointmentTable.RegisteredAssociateId, _ourAppointmentTable.UpdatedAssociateId);
            AddUpdatedDate(reader, row, _colUpdatedDate, _ourAppointmentTable.Registered, _ourAppointmentTable.Updated);

            AddAssociateFullName(reader, row, _colRegisteredByFullName, _ourAppointmentTable.RegisteredAssociateId);
            // Updated-by full name gets both associate ids, matching the two mappings made for
            // this column in InnerModifyQuery.
            AddAssociateFullName(reader, row, _colUpdatedByFullName, _ourAppointmentTable.UpdatedAssociateId, _ourAppointmentTable.RegisteredAssociateId);

            // A row is expired only when DoBy is before today and the status is NotStarted or
            // Started; for example, a started appointment due yesterday is expired, while a done
            // one is not.
            bool expired = reader.GetDateTime(_ourAppointmentTable.DoBy) < DateTime.Today && (appointmentStatus == AppointmentStatus.NotStarted || appointmentStatus == AppointmentStatus.Started);

            // A nonzero ForAssocId from the visible-for join marks the appointment as private; a
            // row with no visible-for match reads as 0 here.
            int privateAppointment = reader.GetInt32( _ourVisibleFor.ForAssocId );

            bool isPrivate = privateAppointment != 0;
            if( expired )
                row.AddStyleHint( StyleHintPrefix + "expired" );

            if( isPrivate )
                row.AddStyleHint( StyleHintPrefix + "private" );

            // Boolean ToString gives "True" or "False", so it is lowercased. For example,
            // appointment 17 with rule 0 and the right present gives
            // nav=appointment&appointment_id=17&recurrencerule_id=0&canToggleCompleted=true.
            row.AddLinkHint( string.Format( "nav=appointment&appointment_id={0}&recurrencerule_id={1}&canToggleCompleted={2}", reader.GetInt32( _ourAppointmentTable.AppointmentId ), reader.GetInt32( _ourAppointmentTable.RecurrenceRuleId ).ToString(), haveAppointmentModifyRight.ToString().ToLower() ) );

            // The row's parent is added from the appointment table.
            row.AddParent( reader, _ourAppointmentTable );
        }

        /// <summary>
        /// The record type decides the icon when it is one of the listed template types; Unknown or
        /// any unlisted value falls back to the appointment type. For example, Email gives "Email"
        /// whatever the type, and Unknown with a Note type gives "Document".
        /// </summary>
        public static string AppointmentIconHint(AppointmentType basicType, DocTmplType recordType, DocTmplDirection direction)
        {
            string iconName = "Appointment";
            switch (recordType)
            {
                case DocTmplType.Unknown:
                default:
                    switch (basicType)
                    {
                        case AppointmentType.inChecklist:
                        case AppointmentType.BookingForChecklist:
                            iconName = "Task";
                            break;
                        case AppointmentType.Note:
                        case AppointmentType.Document:
                            iconName = "Document";
                            break;
                        case AppointmentType.SavedReport:
                            iconName = "Report";
                            break;
                        case AppointmentType.MergeDraft:
                        case AppointmentType.MergeFinal:
                            iconName = "Document_MailMerge";
                            break;
                        default:
                            iconName = "Appointment";
                            break;
                    }
                    break;
                case DocTmplType.Appointment:
                    iconName = "Appointment";
                    break;
                case DocTmplType.Email:
                    iconName = "Email";
                    break;
                case DocTmplType.Fax:
                    iconName = "Document";
                    break;
                case DocTmplType.Phone:
                    iconName = "Phone";
                    break;
                case DocTmplType.Todo:
                    iconName = "Task";
                    break;
                case DocTmplType.Document:
                    iconName = "Document";
                    break;
                case DocTmplType.SavedReport:
                    iconName = "Report";
                    break;
                case DocTmplType.MergeDraft:
                    iconName = "Document_MailMerge";
                    break;
                case DocTmplType.MergeFinal:
                    iconName = "Document_MailMerge";
                    break;
            }
            return iconName;
        }

        /// <summary>
        /// Returns the table joined in InnerModifyQuery, so it is null until that method has run.
        /// </summary>
        public override TableInfo TableToExtend
        {
            get { return _ourAppointmentTable; }
        }
    }
}
