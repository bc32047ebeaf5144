/*
 * Describes the appointment table to the query layer in three parts: one typed column descriptor
 * per database column, join clauses that link appointment rows to related tables, and restriction
 * builders for equality filters. The internal constructor creates all 58 descriptors, binding each
 * one to this instance, a column name and a FieldDataType, and then passes them to RegisterFields
 * in a single array. Public read-only properties return those same descriptor objects. The join
 * getters and restriction methods are built on those properties rather than on the fields
 * directly. Each join getter fetches the other table's descriptor from TablesInfo on every read.
 * Definition resolves the dictionary table on first use and keeps it from then on.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;

namespace ZenreTix.CRM.Data
{
  /// <summary>
  /// Appointment table.
  /// </summary>
  [ExcludeFromCodeCoverage()]
  [DatabaseTable("appointment")]
  public class AppointmentTableInfo : TableInfo
  {
    /// <summary>
    /// Each column appears in four places that must agree: a readonly field tagged with
    /// DatabaseField, a constructor line that creates it with the same column name string, an entry
    /// in the RegisterFields array, and a public property. For this column both strings are
    /// "appointment_id". Every left outer join in this class compares this column against a column
    /// of the other table.
    /// </summary>
    [DatabaseField("appointment_id")]
    private readonly Int32FieldInfo _appointmentId;

    /// <summary>
    /// contact_id is compared with ContactTableInfo.ContactId in ContactId_InnerJoin_Contact. It is
    /// also the only column that IdxContactId filters on.
    /// </summary>
    [DatabaseField("contact_id")]
    private readonly Int32FieldInfo _contactId;

    /// <summary>
    /// person_id and invitedPersonId both join to PersonTableInfo.PersonId, so a query that needs
    /// both people uses two separate join properties against the same target key.
    /// </summary>
    [DatabaseField("person_id")]
    private readonly Int32FieldInfo _personId;

    /// <summary>
    /// associate_id leads several restriction builders (IdxAssociateId, IdxAssociateIdType,
    /// IdxAssociateIdStatus, IdxAssociateIdActiveDate and their longer forms). It is one of five
    /// columns here that join to AssociateTableInfo.AssociateId; the others are
    /// registered_associate_id, updated_associate_id, assignedBy and mother_associate_id.
    /// </summary>
    [DatabaseField("associate_id")]
    private readonly Int32FieldInfo _associateId;

    /// <summary>
    /// group_idx joins to UserGroupTableInfo.UserGroupId, so the column name here and the key name
    /// on the target side differ. Keep that in mind when searching for its join.
    /// </summary>
    [DatabaseField("group_idx")]
    private readonly Int32FieldInfo _groupIdx;

    /// <summary>
    /// registered is created with FieldDataType.DateTimeShort, as updated is. The other date
    /// columns (done, do_by, activeDate, endDate, original_start_date) use FieldDataType.DateTime.
    /// Keep the data type in the constructor matched to the column when editing.
    /// </summary>
    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;

    /// <summary>
    /// registered_associate_id has its own inner join to the associate table. It is also the fourth
    /// term of the IdxMotherIdStatusActiveDateRegisteredAssociateId family of restrictions.
    /// </summary>
    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("done")]
    private readonly DateTimeFieldInfo _done;

    [DatabaseField("do_by")]
    private readonly DateTimeFieldInfo _doBy;

    /// <summary>
    /// leadtime is the first of several UInt16FieldInfo columns. Each of them is created over
    /// FieldDataType.SmallInteger, and the same pairing holds for alarm, color_index, lagTime,
    /// source, updatedCount, rejectCounter, hasAlarm, isMilestone and SendEmail.
    /// </summary>
    [DatabaseField("leadtime")]
    private readonly UInt16FieldInfo _leadtime;

    /// <summary>
    /// task_idx joins to TaskTableInfo.TaskId and priority_idx joins to
    /// PriorityTableInfo.PriorityId. Both use the idx suffix on this side and the Id suffix on the
    /// target side.
    /// </summary>
    [DatabaseField("task_idx")]
    private readonly Int32FieldInfo _taskIdx;

    [DatabaseField("priority_idx")]
    private readonly Int32FieldInfo _priorityIdx;

    /// <summary>
    /// type uses its own descriptor type over a SmallInteger column. The restriction builders pass
    /// an AppointmentType value for it, so callers filter on the enum rather than on a raw number.
    /// </summary>
    [DatabaseField("type")]
    private readonly AppointmentTypeFieldInfo _type;

    /// <summary>
    /// status is likewise a dedicated descriptor over SmallInteger. The restriction builders take
    /// an AppointmentStatus value for it, and status is the second term of every IdxMotherIdStatus
    /// restriction.
    /// </summary>
    [DatabaseField("status")]
    private readonly AppointmentStatusFieldInfo _status;

    /// <summary>
    /// private, like type and status, is a SmallInteger column wrapped in a dedicated descriptor
    /// class instead of UInt16FieldInfo.
    /// </summary>
    [DatabaseField("private")]
    private readonly AppointmentPrivateFieldInfo _private;

    [DatabaseField("alarm")]
    private readonly UInt16FieldInfo _alarm;

    /// <summary>
    /// text_id, agenda_text_id and internal_notes_text_id each join to TextTableInfo.TextId through
    /// separate join properties, so one appointment can reference three text rows.
    /// </summary>
    [DatabaseField("text_id")]
    private readonly Int32FieldInfo _textId;

    /// <summary>
    /// project_id joins to ProjectTableInfo.ProjectId and leads the IdxProjectId restriction
    /// family. The reverse link from the project table back to this table goes through
    /// NmdAppointmentId in a left outer join further down.
    /// </summary>
    [DatabaseField("project_id")]
    private readonly Int32FieldInfo _projectId;

    /// <summary>
    /// mother_id refers back into this same table: MotherId_InnerJoin_Appointment compares it with
    /// AppointmentId of the appointment descriptor from TablesInfo. It also leads the IdxMotherId
    /// restriction family.
    /// </summary>
    [DatabaseField("mother_id")]
    private readonly Int32FieldInfo _motherId;

    /// <summary>
    /// document_id joins to DocumentTableInfo.DocumentId. LeftOuterJoin_Document_AppointmentId
    /// links in the other direction, from DocumentTableInfo.AppointmentId to this table's key.
    /// </summary>
    [DatabaseField("document_id")]
    private readonly Int32FieldInfo _documentId;

    [DatabaseField("color_index")]
    private readonly UInt16FieldInfo _colorIndex;

    [DatabaseField("invitedPersonId")]
    private readonly Int32FieldInfo _invitedPersonId;

    /// <summary>
    /// activeDate and endDate are full DateTime columns. activeDate appears in several restrictions
    /// as an exact equality test, not as a range.
    /// </summary>
    [DatabaseField("activeDate")]
    private readonly DateTimeFieldInfo _activeDate;

    [DatabaseField("endDate")]
    private readonly DateTimeFieldInfo _endDate;

    [DatabaseField("lagTime")]
    private readonly UInt16FieldInfo _lagTime;

    [DatabaseField("source")]
    private readonly UInt16FieldInfo _source;

    /// <summary>
    /// userdef_id joins to UDAppntSmallTableInfo.UdappntsmallId, and userdef2_id joins to
    /// UDAppntLargeTableInfo.UdappntlargeId.
    /// </summary>
    [DatabaseField("userdef_id")]
    private readonly Int32FieldInfo _userdefId;

    [DatabaseField("userdef2_id")]
    private readonly Int32FieldInfo _userdef2Id;

    /// <summary>
    /// updated, updated_associate_id and updatedCount are three separate columns. The class only
    /// describes them; nothing here writes or increments them.
    /// </summary>
    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;

    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

    /// <summary>
    /// activeLinks is the only column declared as the base FieldInfo type. It is created with
    /// FieldDataType.Binary, so it has no typed descriptor class of its own.
    /// </summary>
    [DatabaseField("activeLinks")]
    private readonly FieldInfo _activeLinks;

    /// <summary>
    /// recurrenceRuleId joins to RecurrenceRuleTableInfo.RecurrenceRuleId. It leads
    /// IdxRecurrenceRuleId and IdxRecurrenceRuleIdActiveDate.
    /// </summary>
    [DatabaseField("recurrenceRuleId")]
    private readonly Int32FieldInfo _recurrenceRuleId;

    /// <summary>
    /// location and rejectReason are StringFieldInfo columns created with FieldDataType.String.
    /// </summary>
    [DatabaseField("location")]
    private readonly StringFieldInfo _location;

    /// <summary>
    /// alldayEvent and freeBusy are SmallInteger columns with dedicated descriptor classes, in the
    /// same way as type and status.
    /// </summary>
    [DatabaseField("alldayEvent")]
    private readonly AllDayEventFieldInfo _alldayEvent;

    [DatabaseField("freeBusy")]
    private readonly FreeBusyFieldInfo _freeBusy;

    [DatabaseField("rejectCounter")]
    private readonly UInt16FieldInfo _rejectCounter;

    /// <summary>
    /// emailId joins to EmailTableInfo.EmailId. LeftOuterJoin_Email_AppointmentId links in the
    /// other direction, from the email table back to this table's key.
    /// </summary>
    [DatabaseField("emailId")]
    private readonly Int32FieldInfo _emailId;

    [DatabaseField("rejectReason")]
    private readonly StringFieldInfo _rejectReason;

    [DatabaseField("hasAlarm")]
    private readonly UInt16FieldInfo _hasAlarm;

    /// <summary>
    /// assignedBy holds an associate reference. It is compared with AssociateTableInfo.AssociateId
    /// in AssignedBy_InnerJoin_Associate.
    /// </summary>
    [DatabaseField("assignedBy")]
    private readonly Int32FieldInfo _assignedBy;

    /// <summary>
    /// preferredTZLocation joins to TZLocationTableInfo.TZLocationId.
    /// </summary>
    [DatabaseField("preferredTZLocation")]
    private readonly Int32FieldInfo _preferredTZLocation;

    /// <summary>
    /// sale_id is an inner join to SaleTableInfo.SaleId. The sale table is also reached by two left
    /// outer joins that run in the other direction.
    /// </summary>
    [DatabaseField("sale_id")]
    private readonly Int32FieldInfo _saleId;

    /// <summary>
    /// suggestedAppointmentId and suggestedDocumentId each join to the key of their own suggested
    /// table.
    /// </summary>
    [DatabaseField("suggestedAppointmentId")]
    private readonly Int32FieldInfo _suggestedAppointmentId;

    [DatabaseField("suggestedDocumentId")]
    private readonly Int32FieldInfo _suggestedDocumentId;

    [DatabaseField("isMilestone")]
    private readonly UInt16FieldInfo _isMilestone;

    /// <summary>
    /// join_videomeet_url and centralservice_videomeet_id are plain String columns. No join or
    /// restriction in this class refers to them.
    /// </summary>
    [DatabaseField("join_videomeet_url")]
    private readonly StringFieldInfo _joinVideomeetUrl;

    [DatabaseField("centralservice_videomeet_id")]
    private readonly StringFieldInfo _centralserviceVideomeetId;

    /// <summary>
    /// original_start_date is a DateTime column that no join or restriction here uses.
    /// </summary>
    [DatabaseField("original_start_date")]
    private readonly DateTimeFieldInfo _originalStartDate;

    [DatabaseField("agenda_text_id")]
    private readonly Int32FieldInfo _agendaTextId;

    [DatabaseField("internal_notes_text_id")]
    private readonly Int32FieldInfo _internalNotesTextId;

    [DatabaseField("SendEmail")]
    private readonly UInt16FieldInfo _sendEmail;

    /// <summary>
    /// modified_appointment_fields is the second Binary column. Unlike activeLinks, it has its own
    /// descriptor type, ModifiedAppointmentFieldsFieldInfo.
    /// </summary>
    [DatabaseField("modified_appointment_fields")]
    private readonly ModifiedAppointmentFieldsFieldInfo _modifiedAppointmentFields;

    /// <summary>
    /// created_by_workflow_id joins to WorkflowTableInfo.WorkflowId.
    /// </summary>
    [DatabaseField("created_by_workflow_id")]
    private readonly Int32FieldInfo _createdByWorkflowId;

    /// <summary>
    /// cautionWarning and owned_externally are SmallInteger columns, each wrapped in its own
    /// descriptor class.
    /// </summary>
    [DatabaseField("cautionWarning")]
    private readonly AppointmentCautionWarningFieldInfo _cautionWarning;

    [DatabaseField("mother_associate_id")]
    private readonly Int32FieldInfo _motherAssociateId;

    [DatabaseField("owned_externally")]
    private readonly AppointmentExternalOwnerFieldInfo _ownedExternally;

    /// <summary>
    /// external_participants is the only column created with FieldDataType.SmallText; the other
    /// string columns use FieldDataType.String.
    /// </summary>
    [DatabaseField("external_participants")]
    private readonly StringFieldInfo _externalParticipants;

    /// <summary>
    /// Holds the resolved dictionary table. It stays null until Definition is first read, and it is
    /// not readonly because that getter assigns it. Nothing in this class clears it afterwards.
    /// </summary>
    private SoTable _definition;
    
    /// <summary>
    /// Dictionary table name
    /// </summary>
    public const string DictionaryTableName = "appointment";

    /// <summary>
    /// Dictionary table number
    /// </summary>
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    
    /// <summary>
    /// Marked obsolete with the error flag set, so any reference to it fails to compile. Its body
    /// would look up the dictionary on every read rather than cache the result.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

    /// <summary>
    /// Resolved from the dictionary of QuadaDor.GetCurrent() on first read, then cached for the
    /// life of this instance, so a later switch of current database does not change the table this
    /// object describes.
    /// </summary>
    public override SoTable Definition 
    {
      get
      {
        // The null test sits outside the lock, so once _definition is set, reads return without
        // taking the lock.
        if (_definition == null)
        {
          // The lock object is per instance, so two AppointmentTableInfo objects never block each
          // other here.
          lock (_defLock)
          {
            // Looks up the table by DictionaryTableName, which is the same "appointment" string
            // the constructor passes to the base class.
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
          }
        }

        // If the dictionary lookup returned null, _definition stays null and the next read repeats
        // the lookup.
        return _definition;
      }
    }

    /// <summary>
    /// This field initializer runs before the base constructor. The lock object therefore exists
    /// even if the base constructor reads the overridden Definition.
    /// </summary>
    private object _defLock = new object();

    /// <summary>
    /// The constructor is internal, so instances are created only inside this assembly, for example
    /// through TablesInfo.GetAppointmentTableInfo. The base call passes the same table name as
    /// DictionaryTableName.
    /// </summary>
    internal AppointmentTableInfo() : base("appointment")
    {
      // Every descriptor receives this as its owning table, a FieldDataType and the column name
      // string. The column name must match the DatabaseField attribute on the field it is assigned
      // to.
      _appointmentId = new Int32FieldInfo(this, FieldDataType.Integer, "appointment_id");
      _contactId = new Int32FieldInfo(this, FieldDataType.Integer, "contact_id");
      _personId = new Int32FieldInfo(this, FieldDataType.Integer, "person_id");
      _associateId = new Int32FieldInfo(this, FieldDataType.Integer, "associate_id");
      _groupIdx = new Int32FieldInfo(this, FieldDataType.Integer, "group_idx");
      // DateTimeShort is used here and for updated; the other date columns are created with
      // DateTime.
      _registered = new DateTimeFieldInfo(this, FieldDataType.DateTimeShort, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
      _done = new DateTimeFieldInfo(this, FieldDataType.DateTime, "done");
      _doBy = new DateTimeFieldInfo(this, FieldDataType.DateTime, "do_by");
      _leadtime = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "leadtime");
      _taskIdx = new Int32FieldInfo(this, FieldDataType.Integer, "task_idx");
      _priorityIdx = new Int32FieldInfo(this, FieldDataType.Integer, "priority_idx");
      // The typed descriptors for type, status and private take the same constructor arguments as
      // the generic ones. Only the class differs.
      _type = new AppointmentTypeFieldInfo(this, FieldDataType.SmallInteger, "type");
      _status = new AppointmentStatusFieldInfo(this, FieldDataType.SmallInteger, "status");
      _private = new AppointmentPrivateFieldInfo(this, FieldDataType.SmallInteger, "private");
      _alarm = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "alarm");
      _textId = new Int32FieldInfo(this, FieldDataType.Integer, "text_id");
      _projectId = new Int32FieldInfo(this, FieldDataType.Integer, "project_id");
      _motherId = new Int32FieldInfo(this, FieldDataType.Integer, "mother_id");
      _documentId = new Int32FieldInfo(this, FieldDataType.Integer, "document_id");
      _colorIndex = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "color_index");
      _invitedPersonId = new Int32FieldInfo(this, FieldDataType.Integer, "invitedPersonId");
      _activeDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "activeDate");
      _endDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "endDate");
      _lagTime = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "lagTime");
      _source = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "source");
      _userdefId = new Int32FieldInfo(this, FieldDataType.Integer, "userdef_id");
      _userdef2Id = new Int32FieldInfo(this, FieldDataType.Integer, "userdef2_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.DateTimeShort, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "updatedCount");
      // activeLinks is created as a plain FieldInfo over Binary, which matches its declared field
      // type.
      _activeLinks = new FieldInfo(this, FieldDataType.Binary, "activeLinks");
      _recurrenceRuleId = new Int32FieldInfo(this, FieldDataType.Integer, "recurrenceRuleId");
      _location = new StringFieldInfo(this, FieldDataType.String, "location");
      _alldayEvent = new AllDayEventFieldInfo(this, FieldDataType.SmallInteger, "alldayEvent");
      _freeBusy = new FreeBusyFieldInfo(this, FieldDataType.SmallInteger, "freeBusy");
      _rejectCounter = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "rejectCounter");
      _emailId = new Int32FieldInfo(this, FieldDataType.Integer, "emailId");
      _rejectReason = new StringFieldInfo(this, FieldDataType.String, "rejectReason");
      _hasAlarm = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "hasAlarm");
      _assignedBy = new Int32FieldInfo(this, FieldDataType.Integer, "assignedBy");
      _preferredTZLocation = new Int32FieldInfo(this, FieldDataType.Integer, "preferredTZLocation");
      _saleId = new Int32FieldInfo(this, FieldDataType.Integer, "sale_id");
      _suggestedAppointmentId = new Int32FieldInfo(this, FieldDataType.Integer, "suggestedAppointmentId");
      _suggestedDocumentId = new Int32FieldInfo(this, FieldDataType.Integer, "suggestedDocumentId");
      _isMilestone = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "isMilestone");
      _joinVideomeetUrl = new StringFieldInfo(this, FieldDataType.String, "join_videomeet_url");
      _centralserviceVideomeetId = new StringFieldInfo(this, FieldDataType.String, "centralservice_videomeet_id");
      _originalStartDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "original_start_date");
      _agendaTextId = new Int32FieldInfo(this, FieldDataType.Integer, "agenda_text_id");
      _internalNotesTextId = new Int32FieldInfo(this, FieldDataType.Integer, "internal_notes_text_id");
      _sendEmail = new UInt16FieldInfo(this, FieldDataType.SmallInteger, "SendEmail");
      // The binary column modified_appointment_fields gets its own descriptor class, unlike
      // activeLinks.
      _modifiedAppointmentFields = new ModifiedAppointmentFieldsFieldInfo(this, FieldDataType.Binary, "modified_appointment_fields");
      _createdByWorkflowId = new Int32FieldInfo(this, FieldDataType.Integer, "created_by_workflow_id");
      _cautionWarning = new AppointmentCautionWarningFieldInfo(this, FieldDataType.SmallInteger, "cautionWarning");
      _motherAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "mother_associate_id");
      _ownedExternally = new AppointmentExternalOwnerFieldInfo(this, FieldDataType.SmallInteger, "owned_externally");
      // SmallText is passed here, while the other StringFieldInfo columns are created with String.
      _externalParticipants = new StringFieldInfo(this, FieldDataType.SmallText, "external_participants");

      // All 58 descriptors are listed in declaration order. A descriptor created above but left
      // out of this array is never passed to RegisterFields.
      RegisterFields(new FieldInfo[] {
        _appointmentId, _contactId, _personId, _associateId, _groupIdx, _registered, _registeredAssociateId, _done, _doBy, _leadtime, 
        _taskIdx, _priorityIdx, _type, _status, _private, _alarm, _textId, _projectId, _motherId, _documentId, _colorIndex, _invitedPersonId, 
        _activeDate, _endDate, _lagTime, _source, _userdefId, _userdef2Id, _updated, _updatedAssociateId, _updatedCount, _activeLinks, 
        _recurrenceRuleId, _location, _alldayEvent, _freeBusy, _rejectCounter, _emailId, _rejectReason, _hasAlarm, _assignedBy, _preferredTZLocation, 
        _saleId, _suggestedAppointmentId, _suggestedDocumentId, _isMilestone, _joinVideomeetUrl, _centralserviceVideomeetId, _originalStartDate, 
        _agendaTextId, _internalNotesTextId, _sendEmail, _modifiedAppointmentFields, _createdByWorkflowId, _cautionWarning, _motherAssociateId, 
        _ownedExternally, _externalParticipants 
      });
    }

    /// <summary>
    /// The properties return the objects created once in the constructor. Because the backing
    /// fields are readonly, every read returns the same instance, and the joins and restrictions
    /// below all go through these properties.
    /// </summary>
    public Int32FieldInfo AppointmentId { get { return _appointmentId; } }
    public Int32FieldInfo ContactId { get { return _contactId; } }
    public Int32FieldInfo PersonId { get { return _personId; } }
    public Int32FieldInfo AssociateId { get { return _associateId; } }
    public Int32FieldInfo GroupIdx { get { return _groupIdx; } }
    public DateTimeFieldInfo Registered { get { return _registered; } }
    public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
    public DateTimeFieldInfo Done { get { return _done; } }
    public DateTimeFieldInfo DoBy { get { return _doBy; } }
    public UInt16FieldInfo Leadtime { get { return _leadtime; } }
    public Int32FieldInfo TaskIdx { get { return _taskIdx; } }
    public Int32FieldInfo PriorityIdx { get { return _priorityIdx; } }
    /// <summary>
    /// Type is the descriptor used by every restriction that takes an AppointmentType argument,
    /// such as IdxType and IdxAssociateIdType.
    /// </summary>
    public AppointmentTypeFieldInfo Type { get { return _type; } }
    /// <summary>
    /// Status is used by the restrictions that take an AppointmentStatus argument, including
    /// IdxAssociateIdStatus and the IdxMotherIdStatus family.
    /// </summary>
    public AppointmentStatusFieldInfo Status { get { return _status; } }
    public AppointmentPrivateFieldInfo Private { get { return _private; } }
    public UInt16FieldInfo Alarm { get { return _alarm; } }
    public Int32FieldInfo TextId { get { return _textId; } }
    public Int32FieldInfo ProjectId { get { return _projectId; } }
    /// <summary>
    /// MotherId feeds both the self join to the appointment table and the IdxMotherId restrictions.
    /// </summary>
    public Int32FieldInfo MotherId { get { return _motherId; } }
    public Int32FieldInfo DocumentId { get { return _documentId; } }
    public UInt16FieldInfo ColorIndex { get { return _colorIndex; } }
    public Int32FieldInfo InvitedPersonId { get { return _invitedPersonId; } }
    public DateTimeFieldInfo ActiveDate { get { return _activeDate; } }
    public DateTimeFieldInfo EndDate { get { return _endDate; } }
    public UInt16FieldInfo LagTime { get { return _lagTime; } }
    public UInt16FieldInfo Source { get { return _source; } }
    public Int32FieldInfo UserdefId { get { return _userdefId; } }
    public Int32FieldInfo Userdef2Id { get { return _userdef2Id; } }
    public DateTimeFieldInfo Updated { get { return _updated; } }
    public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
    public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
    /// <summary>
    /// ActiveLinks is typed as the base FieldInfo, so callers get only the members that base class
    /// offers.
    /// </summary>
    public FieldInfo ActiveLinks { get { return _activeLinks; } }
    public Int32FieldInfo RecurrenceRuleId { get { return _recurrenceRuleId; } }
    public StringFieldInfo Location { get { return _location; } }
    public AllDayEventFieldInfo AlldayEvent { get { return _alldayEvent; } }
    public FreeBusyFieldInfo FreeBusy { get { return _freeBusy; } }
    public UInt16FieldInfo RejectCounter { get { return _rejectCounter; } }
    public Int32FieldInfo EmailId { get { return _emailId; } }
    public StringFieldInfo RejectReason { get { return _rejectReason; } }
    public UInt16FieldInfo HasAlarm { get { return _hasAlarm; } }
    public Int32FieldInfo AssignedBy { get { return _assignedBy; } }
    public Int32FieldInfo PreferredTZLocation { get { return _preferredTZLocation; } }
    public Int32FieldInfo SaleId { get { return _saleId; } }
    public Int32FieldInfo SuggestedAppointmentId { get { return _suggestedAppointmentId; } }
    public Int32FieldInfo SuggestedDocumentId { get { return _suggestedDocumentId; } }
    public UInt16FieldInfo IsMilestone { get { return _isMilestone; } }
    public StringFieldInfo JoinVideomeetUrl { get { return _joinVideomeetUrl; } }
    public StringFieldInfo CentralserviceVideomeetId { get { return _centralserviceVideomeetId; } }
    public DateTimeFieldInfo OriginalStartDate { get { return _originalStartDate; } }
    public Int32FieldInfo AgendaTextId { get { return _agendaTextId; } }
    public Int32FieldInfo InternalNotesTextId { get { return _internalNotesTextId; } }
    public UInt16FieldInfo SendEmail { get { return _sendEmail; } }
    public ModifiedAppointmentFieldsFieldInfo ModifiedAppointmentFields { get { return _modifiedAppointmentFields; } }
    public Int32FieldInfo CreatedByWorkflowId { get { return _createdByWorkflowId; } }
    public AppointmentCautionWarningFieldInfo CautionWarning { get { return _cautionWarning; } }
    public Int32FieldInfo MotherAssociateId { get { return _motherAssociateId; } }
    public AppointmentExternalOwnerFieldInfo OwnedExternally { get { return _ownedExternally; } }
    public StringFieldInfo ExternalParticipants { get { return _externalParticipants; } }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
    {
      // Each join getter builds a new join object on every read and fetches the target table's
      // descriptor from TablesInfo each time. No join is cached on this instance.
      get
      {
        var joinedTable = TablesInfo.GetContactTableInfo();
        // The join condition is this table's ContactId equal to the target's ContactId. An
        // appointment whose contact_id matches no contact row drops out of an inner join result.
        return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(joinedTable.ContactId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
    {
      get
      {
        var joinedTable = TablesInfo.GetPersonTableInfo();
        // PersonId_InnerJoin_Person and InvitedPersonId_InnerJoin_Person build conditions against
        // the same PersonTableInfo key, PersonId.
        return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(joinedTable.PersonId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
    {
      get
      {
        var joinedTable = TablesInfo.GetAssociateTableInfo();
        // AssociateId_InnerJoin_Associate is the first of five joins to the associate table; each
        // starts from a different local column.
        return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(joinedTable.AssociateId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<UserGroupTableInfo> GroupIdx_InnerJoin_UserGroup
    {
      get
      {
        var joinedTable = TablesInfo.GetUserGroupTableInfo();
        // group_idx is compared with UserGroupId on the target side, as the property name
        // suggests.
        return new TargetedInnerJoin<UserGroupTableInfo>(GroupIdx.Equal(joinedTable.UserGroupId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        var joinedTable = TablesInfo.GetAssociateTableInfo();
        // This join starts from registered_associate_id and compares it with the same associate
        // key as the join above.
        return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinedTable.AssociateId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<TaskTableInfo> TaskIdx_InnerJoin_Task
    {
      get
      {
        var joinedTable = TablesInfo.GetTaskTableInfo();
        // TaskIdx is compared with TaskTableInfo.TaskId.
        return new TargetedInnerJoin<TaskTableInfo>(TaskIdx.Equal(joinedTable.TaskId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<PriorityTableInfo> PriorityIdx_InnerJoin_Priority
    {
      get
      {
        var joinedTable = TablesInfo.GetPriorityTableInfo();
        // PriorityIdx is compared with PriorityTableInfo.PriorityId.
        return new TargetedInnerJoin<PriorityTableInfo>(PriorityIdx.Equal(joinedTable.PriorityId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
    {
      get
      {
        var joinedTable = TablesInfo.GetTextTableInfo();
        // This is the first of three joins to TextTableInfo.TextId, each starting from a different
        // local text column.
        return new TargetedInnerJoin<TextTableInfo>(TextId.Equal(joinedTable.TextId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
    {
      get
      {
        var joinedTable = TablesInfo.GetProjectTableInfo();
        // ProjectId is compared with ProjectTableInfo.ProjectId.
        // LeftOuterJoin_Project_NmdAppointmentId links the same two tables through a different
        // pair of columns.
        return new TargetedInnerJoin<ProjectTableInfo>(ProjectId.Equal(joinedTable.ProjectId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<AppointmentTableInfo> MotherId_InnerJoin_Appointment
    {
      get
      {
        // The target descriptor comes from TablesInfo.GetAppointmentTableInfo rather than from
        // this. The condition therefore pairs this instance's MotherId with the AppointmentId of
        // whatever instance that call returns.
        var joinedTable = TablesInfo.GetAppointmentTableInfo();
        return new TargetedInnerJoin<AppointmentTableInfo>(MotherId.Equal(joinedTable.AppointmentId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<DocumentTableInfo> DocumentId_InnerJoin_Document
    {
      get
      {
        var joinedTable = TablesInfo.GetDocumentTableInfo();
        // DocumentId is compared with DocumentTableInfo.DocumentId.
        return new TargetedInnerJoin<DocumentTableInfo>(DocumentId.Equal(joinedTable.DocumentId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<PersonTableInfo> InvitedPersonId_InnerJoin_Person
    {
      get
      {
        var joinedTable = TablesInfo.GetPersonTableInfo();
        // InvitedPersonId is compared with the same PersonId key as PersonId_InnerJoin_Person.
        return new TargetedInnerJoin<PersonTableInfo>(InvitedPersonId.Equal(joinedTable.PersonId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<UDAppntSmallTableInfo> UserdefId_InnerJoin_UDAppntSmall
    {
      get
      {
        var joinedTable = TablesInfo.GetUDAppntSmallTableInfo();
        // UserdefId is compared with UDAppntSmallTableInfo.UdappntsmallId.
        return new TargetedInnerJoin<UDAppntSmallTableInfo>(UserdefId.Equal(joinedTable.UdappntsmallId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<UDAppntLargeTableInfo> Userdef2Id_InnerJoin_UDAppntLarge
    {
      get
      {
        var joinedTable = TablesInfo.GetUDAppntLargeTableInfo();
        // Userdef2Id is compared with UDAppntLargeTableInfo.UdappntlargeId.
        return new TargetedInnerJoin<UDAppntLargeTableInfo>(Userdef2Id.Equal(joinedTable.UdappntlargeId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        var joinedTable = TablesInfo.GetAssociateTableInfo();
        // UpdatedAssociateId is compared with AssociateTableInfo.AssociateId.
        return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinedTable.AssociateId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<RecurrenceRuleTableInfo> RecurrenceRuleId_InnerJoin_RecurrenceRule
    {
      get
      {
        var joinedTable = TablesInfo.GetRecurrenceRuleTableInfo();
        // RecurrenceRuleId is compared with RecurrenceRuleTableInfo.RecurrenceRuleId.
        return new TargetedInnerJoin<RecurrenceRuleTableInfo>(RecurrenceRuleId.Equal(joinedTable.RecurrenceRuleId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<EmailTableInfo> EmailId_InnerJoin_Email
    {
      get
      {
        var joinedTable = TablesInfo.GetEmailTableInfo();
        // EmailId is compared with EmailTableInfo.EmailId. The matching left outer join further
        // down goes the other way.
        return new TargetedInnerJoin<EmailTableInfo>(EmailId.Equal(joinedTable.EmailId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> AssignedBy_InnerJoin_Associate
    {
      get
      {
        var joinedTable = TablesInfo.GetAssociateTableInfo();
        // AssignedBy is compared with the associate key, just like the other four associate joins.
        return new TargetedInnerJoin<AssociateTableInfo>(AssignedBy.Equal(joinedTable.AssociateId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<TZLocationTableInfo> PreferredTZLocation_InnerJoin_TZLocation
    {
      get
      {
        var joinedTable = TablesInfo.GetTZLocationTableInfo();
        // PreferredTZLocation is compared with TZLocationTableInfo.TZLocationId.
        return new TargetedInnerJoin<TZLocationTableInfo>(PreferredTZLocation.Equal(joinedTable.TZLocationId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<SaleTableInfo> SaleId_InnerJoin_Sale
    {
      get
      {
        var joinedTable = TablesInfo.GetSaleTableInfo();
        // SaleId is compared with SaleTableInfo.SaleId. This is the only inner join to the sale
        // table; the two left outer joins to sale start from AppointmentId.
        return new TargetedInnerJoin<SaleTableInfo>(SaleId.Equal(joinedTable.SaleId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<SuggestedAppointmentTableInfo> SuggestedAppointmentId_InnerJoin_SuggestedAppointment
    {
      get
      {
        var joinedTable = TablesInfo.GetSuggestedAppointmentTableInfo();
        // SuggestedAppointmentId is compared with the suggested appointment table's own key.
        return new TargetedInnerJoin<SuggestedAppointmentTableInfo>(SuggestedAppointmentId.Equal(joinedTable.SuggestedAppointmentId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<SuggestedDocumentTableInfo> SuggestedDocumentId_InnerJoin_SuggestedDocument
    {
      get
      {
        var joinedTable = TablesInfo.GetSuggestedDocumentTableInfo();
        // SuggestedDocumentId is compared with the suggested document table's own key.
        return new TargetedInnerJoin<SuggestedDocumentTableInfo>(SuggestedDocumentId.Equal(joinedTable.SuggestedDocumentId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<TextTableInfo> AgendaTextId_InnerJoin_Text
    {
      get
      {
        var joinedTable = TablesInfo.GetTextTableInfo();
        // AgendaTextId is compared with the same TextTableInfo.TextId key as
        // TextId_InnerJoin_Text.
        return new TargetedInnerJoin<TextTableInfo>(AgendaTextId.Equal(joinedTable.TextId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<TextTableInfo> InternalNotesTextId_InnerJoin_Text
    {
      get
      {
        var joinedTable = TablesInfo.GetTextTableInfo();
        // InternalNotesTextId is the third local column that joins to TextTableInfo.TextId.
        return new TargetedInnerJoin<TextTableInfo>(InternalNotesTextId.Equal(joinedTable.TextId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<WorkflowTableInfo> CreatedByWorkflowId_InnerJoin_Workflow
    {
      get
      {
        var joinedTable = TablesInfo.GetWorkflowTableInfo();
        // CreatedByWorkflowId is compared with WorkflowTableInfo.WorkflowId.
        return new TargetedInnerJoin<WorkflowTableInfo>(CreatedByWorkflowId.Equal(joinedTable.WorkflowId));
      }
    }

    /// <summary>
    /// Targeted INNER JOIN clause
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> MotherAssociateId_InnerJoin_Associate
    {
      get
      {
        var joinedTable = TablesInfo.GetAssociateTableInfo();
        // MotherAssociateId is the fifth local column that joins to
        // AssociateTableInfo.AssociateId.
        return new TargetedInnerJoin<AssociateTableInfo>(MotherAssociateId.Equal(joinedTable.AssociateId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<DocumentTableInfo> LeftOuterJoin_Document_AppointmentId
    {
      // The left outer joins run in the opposite direction to the inner joins. Each compares this
      // table's AppointmentId with a column in another table that refers to appointments. The name
      // follows the pattern LeftOuterJoin_<Target>_<TargetColumn>, and appointments with no
      // matching row still appear, with the target's columns null.
      get
      {
        var joinedTable = TablesInfo.GetDocumentTableInfo();
        // For example, an appointment whose key appears in no DocumentTableInfo.AppointmentId
        // still comes back, with null document columns.
        return new TargetedLeftOuterJoin<DocumentTableInfo>(AppointmentId.Equal(joinedTable.AppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_NmdAppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetProjectTableInfo();
        // The project table is matched through its NmdAppointmentId column, not through a column
        // named AppointmentId.
        return new TargetedLeftOuterJoin<ProjectTableInfo>(AppointmentId.Equal(joinedTable.NmdAppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_AppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetSaleTableInfo();
        // The sale table has two separate left outer joins back to this table. This one uses
        // SaleTableInfo.AppointmentId.
        return new TargetedLeftOuterJoin<SaleTableInfo>(AppointmentId.Equal(joinedTable.AppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_NddAppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetSaleTableInfo();
        // The second sale join uses SaleTableInfo.NddAppointmentId. Choosing this property instead
        // of the one above changes which sale rows attach to an appointment.
        return new TargetedLeftOuterJoin<SaleTableInfo>(AppointmentId.Equal(joinedTable.NddAppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_FollowupId
    {
      get
      {
        var joinedTable = TablesInfo.GetQuoteVersionTableInfo();
        // Quote versions link back to this table through FollowupId.
        return new TargetedLeftOuterJoin<QuoteVersionTableInfo>(AppointmentId.Equal(joinedTable.FollowupId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<EmailTableInfo> LeftOuterJoin_Email_AppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetEmailTableInfo();
        // This is the reverse of EmailId_InnerJoin_Email: it matches EmailTableInfo.AppointmentId
        // against this table's key.
        return new TargetedLeftOuterJoin<EmailTableInfo>(AppointmentId.Equal(joinedTable.AppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_AppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetSaleHistTableInfo();
        // SaleHistTableInfo has the same pair of reverse columns as the sale table. This join uses
        // AppointmentId.
        return new TargetedLeftOuterJoin<SaleHistTableInfo>(AppointmentId.Equal(joinedTable.AppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_NddAppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetSaleHistTableInfo();
        // The second sale history join uses NddAppointmentId, in the same way as the second sale
        // join.
        return new TargetedLeftOuterJoin<SaleHistTableInfo>(AppointmentId.Equal(joinedTable.NddAppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<VisibleForTableInfo> LeftOuterJoin_VisibleFor_AppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetVisibleForTableInfo();
        // VisibleForTableInfo rows are attached through their AppointmentId column.
        return new TargetedLeftOuterJoin<VisibleForTableInfo>(AppointmentId.Equal(joinedTable.AppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_AppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetEmailItemTableInfo();
        // EmailItemTableInfo rows are attached through their AppointmentId column.
        return new TargetedLeftOuterJoin<EmailItemTableInfo>(AppointmentId.Equal(joinedTable.AppointmentId));
      }
    }

    /// <summary>
    /// Targeted LEFT OUTER JOIN clause
    /// </summary>
    public TargetedLeftOuterJoin<InvitationTableInfo> LeftOuterJoin_Invitation_AppointmentId
    {
      get
      {
        var joinedTable = TablesInfo.GetInvitationTableInfo();
        // Invitation rows are attached through their AppointmentId column. The restriction
        // builders after this getter each AND together equality tests on a fixed leading sequence
        // of columns, passing every argument through S.Parameter. For example,
        // IdxAssociateIdType(associateId, type) yields AssociateId equal to the first parameter
        // and Type equal to the second.
        return new TargetedLeftOuterJoin<InvitationTableInfo>(AppointmentId.Equal(joinedTable.AppointmentId));
      }
    }

    /// <summary>
    /// Restriction on IdxProjectId.
    /// </summary>
    public Restriction IdxProjectId(int projectId) { return ProjectId.Equal(S.Parameter(projectId)); }
    /// <summary>
    /// Restriction on IdxContactId.
    /// </summary>
    public Restriction IdxContactId(int contactId) { return ContactId.Equal(S.Parameter(contactId)); }
    /// <summary>
    /// Restriction on IdxAssociateId.
    /// </summary>
    public Restriction IdxAssociateId(int associateId) { return AssociateId.Equal(S.Parameter(associateId)); }
    /// <summary>
    /// Restriction on IdxAssociateIdType.
    /// </summary>
    public Restriction IdxAssociateIdType(int associateId, AppointmentType type) { return AssociateId.Equal(S.Parameter(associateId)).And(Type.Equal(S.Parameter(type))); }
    /// <summary>
    /// Restriction on IdxAssociateIdTypeStatus.
    /// </summary>
    public Restriction IdxAssociateIdTypeStatus(int associateId, AppointmentType type, AppointmentStatus status) { return AssociateId.Equal(S.Parameter(associateId)).And(Type.Equal(S.Parameter(type))).And(Status.Equal(S.Parameter(status))); }
    /// <summary>
    /// Restriction on IdxAssociateIdTypeEndDate.
    /// </summary>
    public Restriction IdxAssociateIdTypeEndDate(int associateId, AppointmentType type, DateTime endDate) { return AssociateId.Equal(S.Parameter(associateId)).And(Type.Equal(S.Parameter(type))).And(EndDate.Equal(S.Parameter(endDate))); }
    /// <summary>
    /// Restriction on IdxRecurrenceRuleId.
    /// </summary>
    public Restriction IdxRecurrenceRuleId(int recurrenceRuleId) { return RecurrenceRuleId.Equal(S.Parameter(recurrenceRuleId)); }
    /// <summary>
    /// Restriction on IdxRecurrenceRuleIdActiveDate.
    /// </summary>
    public Restriction IdxRecurrenceRuleIdActiveDate(int recurrenceRuleId, DateTime activeDate) { return RecurrenceRuleId.Equal(S.Parameter(recurrenceRuleId)).And(ActiveDate.Equal(S.Parameter(activeDate))); }
    /// <summary>
    /// Restriction on IdxAssociateIdActiveDate.
    /// </summary>
    public Restriction IdxAssociateIdActiveDate(int associateId, DateTime activeDate) { return AssociateId.Equal(S.Parameter(associateId)).And(ActiveDate.Equal(S.Parameter(activeDate))); }
    /// <summary>
    /// Restriction on IdxAssociateIdActiveDateMotherId.
    /// </summary>
    public Restriction IdxAssociateIdActiveDateMotherId(int associateId, DateTime activeDate, int motherId) { return AssociateId.Equal(S.Parameter(associateId)).And(ActiveDate.Equal(S.Parameter(activeDate))).And(MotherId.Equal(S.Parameter(motherId))); }
    /// <summary>
    /// Restriction on IdxMotherId.
    /// </summary>
    public Restriction IdxMotherId(int motherId) { return MotherId.Equal(S.Parameter(motherId)); }
    /// <summary>
    /// Restriction on IdxMotherIdStatus.
    /// </summary>
    public Restriction IdxMotherIdStatus(int motherId, AppointmentStatus status) { return MotherId.Equal(S.Parameter(motherId)).And(Status.Equal(S.Parameter(status))); }
    /// <summary>
    /// Restriction on IdxMotherIdStatusActiveDate.
    /// </summary>
    public Restriction IdxMotherIdStatusActiveDate(int motherId, AppointmentStatus status, DateTime activeDate) { return MotherId.Equal(S.Parameter(motherId)).And(Status.Equal(S.Parameter(status))).And(ActiveDate.Equal(S.Parameter(activeDate))); }
    /// <summary>
    /// Restriction on IdxMotherIdStatusActiveDateRegisteredAssociateId.
    /// </summary>
    public Restriction IdxMotherIdStatusActiveDateRegisteredAssociateId(int motherId, AppointmentStatus status, DateTime activeDate, int registeredAssociateId) { return MotherId.Equal(S.Parameter(motherId)).And(Status.Equal(S.Parameter(status))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(RegisteredAssociateId.Equal(S.Parameter(registeredAssociateId))); }
    /// <summary>
    /// Restriction on IdxMotherIdStatusActiveDateRegisteredAssociateIdRegistered.
    /// </summary>
    public Restriction IdxMotherIdStatusActiveDateRegisteredAssociateIdRegistered(int motherId, AppointmentStatus status, DateTime activeDate, int registeredAssociateId, DateTime registered) { return MotherId.Equal(S.Parameter(motherId)).And(Status.Equal(S.Parameter(status))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(RegisteredAssociateId.Equal(S.Parameter(registeredAssociateId))).And(Registered.Equal(S.Parameter(registered))); }
    /// <summary>
    /// Restriction on IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedBy.
    /// </summary>
    public Restriction IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedBy(int motherId, AppointmentStatus status, DateTime activeDate, int registeredAssociateId, DateTime registered, int assignedBy) { return MotherId.Equal(S.Parameter(motherId)).And(Status.Equal(S.Parameter(status))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(RegisteredAssociateId.Equal(S.Parameter(registeredAssociateId))).And(Registered.Equal(S.Parameter(registered))).And(AssignedBy.Equal(S.Parameter(assignedBy))); }
    /// <summary>
    /// Restriction on IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdx.
    /// </summary>
    public Restriction IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdx(int motherId, AppointmentStatus status, DateTime activeDate, int registeredAssociateId, DateTime registered, int assignedBy, int groupIdx) { return MotherId.Equal(S.Parameter(motherId)).And(Status.Equal(S.Parameter(status))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(RegisteredAssociateId.Equal(S.Parameter(registeredAssociateId))).And(Registered.Equal(S.Parameter(registered))).And(AssignedBy.Equal(S.Parameter(assignedBy))).And(GroupIdx.Equal(S.Parameter(groupIdx))); }
    /// <summary>
    /// Restriction on IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxType.
    /// </summary>
    public Restriction IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxType(int motherId, AppointmentStatus status, DateTime activeDate, int registeredAssociateId, DateTime registered, int assignedBy, int groupIdx, AppointmentType type) { return MotherId.Equal(S.Parameter(motherId)).And(Status.Equal(S.Parameter(status))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(RegisteredAssociateId.Equal(S.Parameter(registeredAssociateId))).And(Registered.Equal(S.Parameter(registered))).And(AssignedBy.Equal(S.Parameter(assignedBy))).And(GroupIdx.Equal(S.Parameter(groupIdx))).And(Type.Equal(S.Parameter(type))); }
    /// <summary>
    /// Restriction on IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateId.
    /// </summary>
    public Restriction IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateId(int motherId, AppointmentStatus status, DateTime activeDate, int registeredAssociateId, DateTime registered, int assignedBy, int groupIdx, AppointmentType type, int associateId) { return MotherId.Equal(S.Parameter(motherId)).And(Status.Equal(S.Parameter(status))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(RegisteredAssociateId.Equal(S.Parameter(registeredAssociateId))).And(Registered.Equal(S.Parameter(registered))).And(AssignedBy.Equal(S.Parameter(assignedBy))).And(GroupIdx.Equal(S.Parameter(groupIdx))).And(Type.Equal(S.Parameter(type))).And(AssociateId.Equal(S.Parameter(associateId))); }
    /// <summary>
    /// Restriction on IdxProjectIdType.
    /// </summary>
    public Restriction IdxProjectIdType(int projectId, AppointmentType type) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))); }
    /// <summary>
    /// Restriction on IdxProjectIdTypeActiveDate.
    /// </summary>
    public Restriction IdxProjectIdTypeActiveDate(int projectId, AppointmentType type, DateTime activeDate) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))).And(ActiveDate.Equal(S.Parameter(activeDate))); }
    /// <summary>
    /// Restriction on IdxProjectIdTypeActiveDateDocumentId.
    /// </summary>
    public Restriction IdxProjectIdTypeActiveDateDocumentId(int projectId, AppointmentType type, DateTime activeDate, int documentId) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(DocumentId.Equal(S.Parameter(documentId))); }
    /// <summary>
    /// Restriction on IdxProjectIdTypeActiveDateDocumentIdAssociateId.
    /// </summary>
    public Restriction IdxProjectIdTypeActiveDateDocumentIdAssociateId(int projectId, AppointmentType type, DateTime activeDate, int documentId, int associateId) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(DocumentId.Equal(S.Parameter(documentId))).And(AssociateId.Equal(S.Parameter(associateId))); }
    /// <summary>
    /// Restriction on IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdx.
    /// </summary>
    public Restriction IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdx(int projectId, AppointmentType type, DateTime activeDate, int documentId, int associateId, int groupIdx) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(DocumentId.Equal(S.Parameter(documentId))).And(AssociateId.Equal(S.Parameter(associateId))).And(GroupIdx.Equal(S.Parameter(groupIdx))); }
    /// <summary>
    /// Restriction on IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherId.
    /// </summary>
    public Restriction IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherId(int projectId, AppointmentType type, DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(DocumentId.Equal(S.Parameter(documentId))).And(AssociateId.Equal(S.Parameter(associateId))).And(GroupIdx.Equal(S.Parameter(groupIdx))).And(MotherId.Equal(S.Parameter(motherId))); }
    /// <summary>
    /// Restriction on IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedBy.
    /// </summary>
    public Restriction IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedBy(int projectId, AppointmentType type, DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId, int assignedBy) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(DocumentId.Equal(S.Parameter(documentId))).And(AssociateId.Equal(S.Parameter(associateId))).And(GroupIdx.Equal(S.Parameter(groupIdx))).And(MotherId.Equal(S.Parameter(motherId))).And(AssignedBy.Equal(S.Parameter(assignedBy))); }
    /// <summary>
    /// Restriction on IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentId.
    /// </summary>
    public Restriction IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentId(int projectId, AppointmentType type, DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId, int assignedBy, int appointmentId) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(DocumentId.Equal(S.Parameter(documentId))).And(AssociateId.Equal(S.Parameter(associateId))).And(GroupIdx.Equal(S.Parameter(groupIdx))).And(MotherId.Equal(S.Parameter(motherId))).And(AssignedBy.Equal(S.Parameter(assignedBy))).And(AppointmentId.Equal(S.Parameter(appointmentId))); }
    /// <summary>
    /// Restriction on IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegistered.
    /// </summary>
    public Restriction IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAppointmentIdRegistered(int projectId, AppointmentType type, DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId, int assignedBy, int appointmentId, DateTime registered) { return ProjectId.Equal(S.Parameter(projectId)).And(Type.Equal(S.Parameter(type))).And(ActiveDate.Equal(S.Parameter(activeDate))).And(DocumentId.Equal(S.Parameter(documentId))).And(AssociateId.Equal(S.Parameter(associateId))).And(GroupIdx.Equal(S.Parameter(groupIdx))).And(MotherId.Equal(S.Parameter(motherId))).And(AssignedBy.Equal(S.Parameter(assignedBy))).And(AppointmentId.Equal(S.Parameter(appointmentId))).And(Registered.Equal(S.Parameter(registered))); }
    /// <summary>
    /// Restriction on IdxType.
    /// </summary>
    public Restriction IdxType(AppointmentType type) { return Type.Equal(S.Parameter(type)); }
    /// <summary>
    /// Restriction on IdxAssociateIdStatus.
    /// </summary>
    public Restriction IdxAssociateIdStatus(int associateId, AppointmentStatus status) { return AssociateId.Equal(S.Parameter(associateId)).And(Status.Equal(S.Parameter(status))); }
    /// <summary>
    /// Restriction on IdxAssociateIdStatusDoBy.
    /// </summary>
    public Restriction IdxAssociateIdStatusDoBy(int associateId, AppointmentStatus status, DateTime doBy) { return AssociateId.Equal(S.Parameter(associateId)).And(Status.Equal(S.Parameter(status))).And(DoBy.Equal(S.Parameter(doBy))); }
  }
}
