namespace ZenreTix.CRM.Data;

using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// A database table object. Represents the table 'invitation' (the table is registered on construction).
/// </summary>
[DatabaseTable("invitation")]
[ExcludeFromCodeCoverage]
public class InvitationTableInfo : TableInfo
{
    /// <summary>
    /// Row key. The attribute string, the constructor string and the join code must all agree.
    /// </summary>
    [DatabaseField("invitation_id")] private readonly Int32FieldInfo _invitationId;

    /// <summary>
    /// The database table invitation.
    /// </summary>
    public const string DictionaryTableName = "invitation";

    // Note that it is a property instead of a field. This is to avoid the construction-order fiasco
    // where a static Invitation. would be referenced from another singleton.
    /// <summary>Gets the dictionary table definition.</summary>
    public int DictionaryTableNumber { get => Definition.TableNumber; }

    /// <summary>
    /// Full information about the database table. This information object has references to the entire meta-system.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
        get
        {
            // Compile-time error for callers because the Obsolete flag is true. Each call repeats
            // the dictionary lookup, with no caching.
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
    }

    /// <summary>
    /// Held as a string column, unlike the numeric keys of this table.
    /// </summary>
    [DatabaseField("event_uid")] private readonly StringFieldInfo _eventUid;

    /// <summary>
    /// Declared as Int32 in C#, but registered below as FieldDataType.Counter, not Integer.
    /// </summary>
    [DatabaseField("event_sequence")] private readonly Int32FieldInfo _eventSequence;

    /// <summary>
    /// Registered as Timestamp, while registered and updated use DateTime. Both map to
    /// DateTimeFieldInfo.
    /// </summary>
    [DatabaseField("event_dtstamp")] private readonly DateTimeFieldInfo _eventDtstamp;

    /// <summary>
    /// Ties an invitation to an appointment through AppointmentId_InnerJoin_Appointment.
    /// </summary>
    [DatabaseField("appointment_id")] private readonly Int32FieldInfo _appointmentId;

    [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;

    /// <summary>
    /// Unsigned 16-bit handle, covering values 0 to 65535.
    /// </summary>
    [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

    [DatabaseField("organizer_email")] private readonly StringFieldInfo _organizerEmail;

    [DatabaseField("organizer_fullname")] private readonly StringFieldInfo _organizerFullname;

    /// <summary>
    /// Registered as Timestamp, like recurring_start_date.
    /// </summary>
    [DatabaseField("recurring_end_date")] private readonly DateTimeFieldInfo _recurringEndDate;

    [DatabaseField("recurring_start_date")] private readonly DateTimeFieldInfo _recurringStartDate;

    /// <summary>
    /// Stored as a plain string column.
    /// </summary>
    [DatabaseField("template_language")] private readonly StringFieldInfo _templateLanguage;

    /// <summary>
    /// Null until Definition is first read, then holds the cached entry.
    /// </summary>
    SoTable _definition = null;

    object _defLock = new object();

    /// <summary>Full information about the database table. This information object has references to the entire meta-system.</summary>
    public override SoTable Definition
    {
        get
        {
            // After the first lookup, later reads return the cached entry without locking.
            if (_definition == null)
            {
                lock (_defLock)
                {
                    // The lowercase name "invitation" is the lookup key, the same as the base
                    // constructor argument.
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

    /// <summary>
    /// The base receives the lowercase table name, which must match DictionaryTableName.
    /// </summary>
    internal InvitationTableInfo()
        : base("invitation")
    {
        _invitationId = new Int32FieldInfo(this, FieldDataType.Integer, "invitation_id");
        _eventUid = new StringFieldInfo(this, FieldDataType.String, "event_uid");
        // The data type given here is Counter, which sets how the dictionary sees event_sequence.
        // The C# handle stays Int32.
        _eventSequence = new Int32FieldInfo(this, FieldDataType.Counter, "event_sequence");
        // Timestamp type. The same applies to both recurring dates below.
        _eventDtstamp = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "event_dtstamp");
        _appointmentId = new Int32FieldInfo(this, FieldDataType.Integer, "appointment_id");
        _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
        _organizerEmail = new StringFieldInfo(this, FieldDataType.String, "organizer_email");
        _organizerFullname = new StringFieldInfo(this, FieldDataType.String, "organizer_fullname");
        _recurringEndDate = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "recurring_end_date");
        _recurringStartDate = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "recurring_start_date");
        _templateLanguage = new StringFieldInfo(this, FieldDataType.String, "template_language");
        // All fifteen handles must be listed. A handle left out here is not registered with the
        // table.
        RegisterFields(new FieldInfo[] { _invitationId, _eventUid, _eventSequence, _eventDtstamp, _appointmentId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _organizerEmail, _organizerFullname, _recurringEndDate, _recurringStartDate, _templateLanguage });
    }

    /// <summary>Represents the database field invitation_id of type Integer.</summary>
    public Int32FieldInfo InvitationId { get => _invitationId; }

    /// <summary>Represents the database field event_uid of type String.</summary>
    public StringFieldInfo EventUid { get => _eventUid; }

    /// <summary>Represents the database field event_sequence of type Counter.</summary>
    public Int32FieldInfo EventSequence { get => _eventSequence; }

    /// <summary>Represents the database field event_dtstamp of type Timestamp.</summary>
    public DateTimeFieldInfo EventDtstamp { get => _eventDtstamp; }

    /// <summary>Represents the database field appointment_id of type Integer.</summary>
    public Int32FieldInfo AppointmentId { get => _appointmentId; }

    /// <summary>Represents the database field registered of type DateTime.</summary>
    public DateTimeFieldInfo Registered { get => _registered; }

    /// <summary>Represents the database field registered_associate_id of type Integer.</summary>
    public Int32FieldInfo RegisteredAssociateId { get => _registeredAssociateId; }

    /// <summary>Represents the database field updated of type DateTime.</summary>
    public DateTimeFieldInfo Updated { get => _updated; }

    /// <summary>Represents the database field updated_associate_id of type Integer.</summary>
    public Int32FieldInfo UpdatedAssociateId { get => _updatedAssociateId; }

    /// <summary>Represents the database field updatedCount of type SmallInt.</summary>
    public UInt16FieldInfo UpdatedCount { get => _updatedCount; }

    /// <summary>Represents the database field organizer_email of type String.</summary>
    public StringFieldInfo OrganizerEmail { get => _organizerEmail; }

    /// <summary>Represents the database field organizer_fullname of type String.</summary>
    public StringFieldInfo OrganizerFullname { get => _organizerFullname; }

    /// <summary>Represents the database field recurring_end_date of type Timestamp.</summary>
    public DateTimeFieldInfo RecurringEndDate { get => _recurringEndDate; }

    /// <summary>Represents the database field recurring_start_date of type Timestamp.</summary>
    public DateTimeFieldInfo RecurringStartDate { get => _recurringStartDate; }

    /// <summary>Represents the database field template_language of type String.</summary>
    public StringFieldInfo TemplateLanguage { get => _templateLanguage; }

    /// <summary>Represents the inner join between tables <see cref="InvitationTableInfo"/> and <see cref="AppointmentTableInfo"/> on the ForeignKey appointment_id, primary key appointment_id. (InvitationTable.AppointmentId_InnerJoin_Appointment)</summary>
    public TargetedInnerJoin<AppointmentTableInfo> AppointmentId_InnerJoin_Appointment
    {
        get
        {
            // Fetches the target table on each read and builds a new join each time.
            var target = TablesInfo.GetAppointmentTableInfo();
            // appointment_id joins appointment_id on the appointment table.
            return new TargetedInnerJoin<AppointmentTableInfo>(AppointmentId.Equal(target.AppointmentId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="InvitationTableInfo"/> and <see cref="AssociateTableInfo"/> on the ForeignKey registered_associate_id, primary key associate_id. (InvitationTable.RegisteredAssociateId_InnerJoin_Associate)</summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            var target = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="InvitationTableInfo"/> and <see cref="AssociateTableInfo"/> on the ForeignKey updated_associate_id, primary key associate_id. (InvitationTable.UpdatedAssociateId_InnerJoin_Associate)</summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            // Targets the same associate table as the registered join. Only the source column
            // differs.
            var target = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
        }
    }

}
