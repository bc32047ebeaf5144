/*
 * Maps one shipment record to an object that holds every column twice: a persisted copy of what
 * was last read from or written to the database, and a current copy that the property setters, the
 * name-based indexer and InternalSetValue change. OnLoad fills the persisted copies from a reader
 * and then calls Reset, so current equals persisted. IsDirty compares each pair,
 * InnerFieldValuePairs turns the pairs into insert or update parameters, and OnSavedAsync copies
 * current into persisted after a successful insert or update. A persisted key of zero is the only
 * thing that marks the row as new. The nested index classes pick which record to fetch,
 * IdxSShipmentId by key and CustomSearch by a restriction and ordering the caller builds, and both
 * load through ToSShipmentRowAsync or ToSShipmentRowsAsync.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{ 
  /// <summary>Represents a row in the SO_SHIPMENT table and also contains static methods for retrieving rows from the TablesInfo.GetSShipmentTableInfo() table.</summary>
  [ExcludeFromCodeCoverage]
  public partial class SShipmentRow : TableRowBase
  {
    /// <summary>
    /// Table description used for every column lookup in this row. The constructor takes it from
    /// the index that requested the row, or from TablesInfo.GetSShipmentTableInfo() when no index
    /// is given. OnLoad then replaces it with whatever table info the reader was loaded through, so
    /// parameter collections built later use those same column objects.
    /// </summary>
    private ZenreTix.CRM.Data.SShipmentTableInfo _tableInfo;

    // ReSharper disable RedundantNameQualifier
    //
    // The following fields are used to remember which values was retrieved from the database as opposed to the current updated fields.
    //
    protected System.String _persistedDescription = string.Empty;

    /// <summary>
    /// Starts at -1, the same value as _currentMessageId, so a freshly created row has a matching
    /// pair and IsDirty stays false until a caller changes MessageId. GetPersistedFieldValue falls
    /// back to the same -1 when read rights are missing. The persisted initializer, the current
    /// initializer and that fallback need to stay equal, or new rows would start out dirty or
    /// report a different value when hidden.
    /// </summary>
    protected Int32 _persistedMessageId = -1;

    protected System.DateTime _persistedStartDate = System.DateTime.MinValue;

    protected System.DateTime _persistedEndDate = System.DateTime.MinValue;

    protected System.String _persistedFromAddr = string.Empty;

    protected System.String _persistedReplyAddr = string.Empty;

    protected System.String _persistedEnvelopeFrom = string.Empty;

    protected System.String _persistedSmtpServ = string.Empty;

    /// <summary>
    /// Port default of 25 mirrors _currentSmtpPort and the no-rights fallback in
    /// GetPersistedFieldValue. A new row saved without touching the port is inserted with 25,
    /// because the insert branch of InnerFieldValuePairs sends every column.
    /// </summary>
    protected Int32 _persistedSmtpPort = 25;

    /// <summary>
    /// Zero here is the only value IsNew checks, so any row whose persisted key is 0 saves as an
    /// insert. OnLoad sets it from the reader, OnSavedAsync copies the current key into it after a
    /// successful insert or update, and SetRowAsNew forces it back to 0.
    /// </summary>
    protected Int32 _persistedSShipmentId;
    protected Int32 _persistedSendRate;
    /// <summary>
    /// Held as the enum, but OnLoad reads the column as Int16 and converts it, and
    /// InnerFieldValuePairs writes it back cast to Int16, so every status value that is saved has
    /// to fit in an Int16.
    /// </summary>
    protected ZenreTix.Data.ShipmentStatus _persistedStatus;
    protected Int32 _persistedRecipients;
    protected Int32 _persistedActualRate;
    /// <summary>
    /// DateTime.MinValue serves as the empty date for this and the other date columns, on the
    /// persisted side, the current side and in the no-rights fallback of GetPersistedFieldValue, so
    /// an unset date compares equal across all three.
    /// </summary>
    protected System.DateTime _persistedActualTime = System.DateTime.MinValue;

    protected Int32 _persistedActualCount;
    protected Int32 _persistedCurrentSender;
    protected Int32 _persistedTicketOwner;
    protected Int32 _persistedTicketCategory;
    /// <summary>
    /// Stored unsigned. OnLoad unboxes the reader value straight to UInt32, and the name-based
    /// setters do the same, so the value must arrive boxed as UInt32; a boxed Int32 holding the
    /// same number fails the cast.
    /// </summary>
    protected System.UInt32 _persistedFlags;
    /// <summary>
    /// Defaults to -1 on both sides and in the GetPersistedFieldValue fallback, so an untouched new
    /// row reports -1 for FolderId rather than 0, and inserts it as -1.
    /// </summary>
    protected Int32 _persistedFolderId = -1;

    protected Int32 _persistedConfiguration;
    protected Int32 _persistedSelectionId;
    protected Int32 _persistedProjectId;
    protected Int32 _persistedGeneratedDocumentId;
    protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

    protected Int32 _persistedRegisteredAssociateId;
    protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

    protected Int32 _persistedUpdatedAssociateId;
    /// <summary>
    /// A short integer. Through the indexer or InternalSetValue it must be passed boxed as Int16,
    /// for example (short)3; a plain integer literal boxes as Int32 and fails the unboxing cast.
    /// </summary>
    protected System.Int16 _persistedUpdatedCount;
    protected Int32 _persistedActivePane;
    /// <summary>
    /// Like the status, the sorting enum travels through the database as Int16: OnLoad reads an
    /// Int16 and converts it, and InnerFieldValuePairs narrows it back before saving.
    /// </summary>
    protected ZenreTix.Data.RecipientSorting _persistedSorting;
    protected Int32 _persistedDeliveredNum;
    protected Int32 _persistedOpenNum;
    /// <summary>
    /// The rate columns are doubles, and IsDirty and InnerFieldValuePairs compare them with exact
    /// !=, so a recomputed rate that differs from the stored one only in its last bit still counts
    /// as a change and is written.
    /// </summary>
    protected System.Double _persistedOpenRate;
    protected Int32 _persistedClickNum;
    protected System.Double _persistedClickRate;
    protected Int32 _persistedHardbounceNum;
    protected System.Double _persistedHardbounceRate;
    protected Int32 _persistedSoftbounceNum;
    protected System.Double _persistedSoftbounceRate;
    protected Int32 _persistedTotalbounceNum;
    protected System.Double _persistedTotalbounceRate;
    /// <summary>
    /// Starts at 1 on both sides and in the no-rights fallback, so a new row is inserted with the
    /// statistics flag at 1 unless a caller sets it, and a reader without rights to the column also
    /// sees 1.
    /// </summary>
    protected System.Int16 _persistedAreStatisticsDirty = 1;

    protected Int32 _persistedSentNum;
    protected Int32 _persistedShipmenttypeId;
    /// <summary>
    /// The key has no public setter. It changes only through Reset, SetRowAsNew (which sets -1),
    /// SetPrimaryKey, IdxSShipmentId.UpdateRow and the by-reference call in Validate; the indexer
    /// setter and InternalSetValue both refuse it.
    /// </summary>
    protected Int32 _currentSShipmentId;

    // ReSharper restore RedundantNameQualifier

    /// <summary>The current Description of the row.<para><i>Description: </i>Title of the shipment (max 100 chars)</para></summary>
    protected System.String _currentDescription = string.Empty;

    /// <summary>The current MessageId of the row.<para><i>Description: </i>Relates to SO_MESSAGE record</para></summary>
    protected Int32 _currentMessageId = -1;

    /// <summary>The current StartDate of the row.<para><i>Description: </i>The date the shipment was initiated (when the shipmenttouchpoints was generated)</para></summary>
    protected System.DateTime _currentStartDate = System.DateTime.MinValue;

    /// <summary>The current EndDate of the row.<para><i>Description: </i>The date the shipment was terminated (when all shipmenttouchpoints was sent)</para></summary>
    protected System.DateTime _currentEndDate = System.DateTime.MinValue;

    /// <summary>The current FromAddr of the row.<para><i>Description: </i>The from address on the shipment</para></summary>
    protected System.String _currentFromAddr = string.Empty;

    /// <summary>The current ReplyAddr of the row.<para><i>Description: </i>The reply address on the shipment</para></summary>
    protected System.String _currentReplyAddr = string.Empty;

    /// <summary>The current EnvelopeFrom of the row.<para><i>Description: </i>The envelope address on the shipment (msmq)</para></summary>
    protected System.String _currentEnvelopeFrom = string.Empty;

    /// <summary>The current SmtpServ of the row.<para><i>Description: </i>The smtp server for this shipment (msmq)</para></summary>
    protected System.String _currentSmtpServ = string.Empty;

    /// <summary>The current SmtpPort of the row.<para><i>Description: </i>The smtp port for this shipment (msmq)</para></summary>
    protected Int32 _currentSmtpPort = 25;

    /// <summary>The current SendRate of the row.<para><i>Description: </i>Sends per minute when sending</para></summary>
    protected Int32 _currentSendRate;

    /// <summary>The current Status of the row.<para><i>Description: </i>Status of the shipment</para></summary>
    protected ZenreTix.Data.ShipmentStatus _currentStatus;

    /// <summary>The current Recipients of the row.<para><i>Description: </i>Total number of recipients expected</para></summary>
    protected Int32 _currentRecipients;

    /// <summary>The current ActualRate of the row.<para><i>Description: </i>Last calculated effective rate sent per hour</para></summary>
    protected Int32 _currentActualRate;

    /// <summary>The current ActualTime of the row.<para><i>Description: </i>Last calculated effective sending time</para></summary>
    protected System.DateTime _currentActualTime = System.DateTime.MinValue;

    /// <summary>The current ActualCount of the row.<para><i>Description: </i>Last calculated effective numbers sent</para></summary>
    protected Int32 _currentActualCount;

    /// <summary>The current CurrentSender of the row.<para><i>Description: </i>Associate currently sending events, 0 if none</para></summary>
    protected Int32 _currentCurrentSender;

    /// <summary>The current TicketOwner of the row.<para><i>Description: </i>Associate setting the responses from this shipment</para></summary>
    protected Int32 _currentTicketOwner;

    /// <summary>The current TicketCategory of the row.<para><i>Description: </i>The category of the response ticket</para></summary>
    protected Int32 _currentTicketCategory;

    /// <summary>The current Flags of the row.<para><i>Description: </i>Internal option flags</para></summary>
    protected System.UInt32 _currentFlags;

    /// <summary>The current FolderId of the row.<para><i>Description: </i>Contains the ZipStorage.ZipStorageId for the selected files</para></summary>
    protected Int32 _currentFolderId = -1;

    /// <summary>The current Configuration of the row.<para><i>Description: </i>Id of the Configuration used to send this shipment</para></summary>
    protected Int32 _currentConfiguration;

    /// <summary>The current SelectionId of the row.<para><i>Description: </i>Id of the shiped selection</para></summary>
    protected Int32 _currentSelectionId;

    /// <summary>The current ProjectId of the row.<para><i>Description: </i>Id of the caller project object</para></summary>
    protected Int32 _currentProjectId;

    /// <summary>The current GeneratedDocumentId of the row.<para><i>Description: </i>Id of the generated document this is based on</para></summary>
    protected Int32 _currentGeneratedDocumentId;

    /// <summary>The current Registered of the row.<para><i>Description: </i>Registration timestamp</para></summary>
    protected System.DateTime _currentRegistered = System.DateTime.MinValue;

    /// <summary>The current RegisteredAssociateId of the row.<para><i>Description: </i>Associate ID who registered this</para></summary>
    protected Int32 _currentRegisteredAssociateId;

    /// <summary>The current Updated of the row.<para><i>Description: </i>Last update timestamp</para></summary>
    protected System.DateTime _currentUpdated = System.DateTime.MinValue;

    /// <summary>The current UpdatedAssociateId of the row.<para><i>Description: </i>Last modifying associate</para></summary>
    protected Int32 _currentUpdatedAssociateId;

    /// <summary>The current UpdatedCount of the row.<para><i>Description: </i>Number of times updated</para></summary>
    protected System.Int16 _currentUpdatedCount;

    /// <summary>The current ActivePane of the row.<para><i>Description: </i>Preview pane flag i Outlook</para></summary>
    protected Int32 _currentActivePane;

    /// <summary>The current Sorting of the row.<para><i>Description: </i>How to sort recipients</para></summary>
    protected ZenreTix.Data.RecipientSorting _currentSorting;

    /// <summary>The current DeliveredNum of the row.<para><i>Description: </i>Total number of recipients successfully sent (bounced + unbounced)</para></summary>
    protected Int32 _currentDeliveredNum;

    /// <summary>The current OpenNum of the row.<para><i>Description: </i>Total number of non-bounced recipients that opened the message</para></summary>
    protected Int32 _currentOpenNum;

    /// <summary>The current OpenRate of the row.<para><i>Description: </i>OpenNum as a percentage of DeliveredNum</para></summary>
    protected System.Double _currentOpenRate;

    /// <summary>The current ClickNum of the row.<para><i>Description: </i>Total number of non-bounced recipients using a tracking link in the email</para></summary>
    protected Int32 _currentClickNum;

    /// <summary>The current ClickRate of the row.<para><i>Description: </i>ClickNum as a percentage of DeliveredNum</para></summary>
    protected System.Double _currentClickRate;

    /// <summary>The current HardbounceNum of the row.<para><i>Description: </i>Total number of recipients denoted hardbounce in NMAIL_BOUNCE or PERMANENTERROR flag</para></summary>
    protected Int32 _currentHardbounceNum;

    /// <summary>The current HardbounceRate of the row.<para><i>Description: </i>HardbounceNum as a percentage of DeliveredNum</para></summary>
    protected System.Double _currentHardbounceRate;

    /// <summary>The current SoftbounceNum of the row.<para><i>Description: </i>Total number of recipients denoted softbounce in NMAIL_BOUNCE or TEMPORARYERROR flag</para></summary>
    protected Int32 _currentSoftbounceNum;

    /// <summary>The current SoftbounceRate of the row.<para><i>Description: </i>SoftbounceNum as a percentage of DeliveredNum</para></summary>
    protected System.Double _currentSoftbounceRate;

    /// <summary>The current TotalbounceNum of the row.<para><i>Description: </i>Total number of recipients denoted hard &amp; softbounce in NMAIL_BOUNCE, PERMANENTERROR or TEMPORARYERROR flag</para></summary>
    protected Int32 _currentTotalbounceNum;

    /// <summary>The current TotalbounceRate of the row.<para><i>Description: </i>TotalbounceRate as a percentage of DeliveredNum</para></summary>
    protected System.Double _currentTotalbounceRate;

    /// <summary>The current AreStatisticsDirty of the row.<para><i>Description: </i>Telling whether statistics fields are up to date or not (if not a job is running in ScoreWorker to keep it updated)</para></summary>
    protected System.Int16 _currentAreStatisticsDirty = 1;

    /// <summary>The current SentNum of the row.<para><i>Description: </i>Total number of recipients successfully sent</para></summary>
    protected Int32 _currentSentNum;

    /// <summary>The current ShipmenttypeId of the row.<para><i>Description: </i>Shipment type</para></summary>
    protected Int32 _currentShipmenttypeId;

    /// <summary>
    /// Copies every persisted value over its current twin, discarding any unsaved edits, the key
    /// included. OnLoad calls it last so that a just-loaded row is clean. A column added to this
    /// class has to be handled here, in IsDirty, InnerFieldValuePairs, OnLoad and OnSavedAsync
    /// alike, or its pair will drift apart and the row will look dirty or lose edits.
    /// </summary>
    protected override void Reset()
    {
      _currentSShipmentId = _persistedSShipmentId;
      _currentDescription = _persistedDescription;
      _currentMessageId = _persistedMessageId;
      _currentStartDate = _persistedStartDate;
      _currentEndDate = _persistedEndDate;
      _currentFromAddr = _persistedFromAddr;
      _currentReplyAddr = _persistedReplyAddr;
      _currentEnvelopeFrom = _persistedEnvelopeFrom;
      _currentSmtpServ = _persistedSmtpServ;
      _currentSmtpPort = _persistedSmtpPort;
      _currentSendRate = _persistedSendRate;
      _currentStatus = _persistedStatus;
      _currentRecipients = _persistedRecipients;
      _currentActualRate = _persistedActualRate;
      _currentActualTime = _persistedActualTime;
      _currentActualCount = _persistedActualCount;
      _currentCurrentSender = _persistedCurrentSender;
      _currentTicketOwner = _persistedTicketOwner;
      _currentTicketCategory = _persistedTicketCategory;
      _currentFlags = _persistedFlags;
      _currentFolderId = _persistedFolderId;
      _currentConfiguration = _persistedConfiguration;
      _currentSelectionId = _persistedSelectionId;
      _currentProjectId = _persistedProjectId;
      _currentGeneratedDocumentId = _persistedGeneratedDocumentId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
      _currentActivePane = _persistedActivePane;
      _currentSorting = _persistedSorting;
      _currentDeliveredNum = _persistedDeliveredNum;
      _currentOpenNum = _persistedOpenNum;
      _currentOpenRate = _persistedOpenRate;
      _currentClickNum = _persistedClickNum;
      _currentClickRate = _persistedClickRate;
      _currentHardbounceNum = _persistedHardbounceNum;
      _currentHardbounceRate = _persistedHardbounceRate;
      _currentSoftbounceNum = _persistedSoftbounceNum;
      _currentSoftbounceRate = _persistedSoftbounceRate;
      _currentTotalbounceNum = _persistedTotalbounceNum;
      _currentTotalbounceRate = _persistedTotalbounceRate;
      _currentAreStatisticsDirty = _persistedAreStatisticsDirty;
      _currentSentNum = _persistedSentNum;
      _currentShipmenttypeId = _persistedShipmenttypeId;
    }

    /// <summary>
    /// Gives name-based access to every column by mapping each name onto the typed property, so
    /// reads and writes go through the same getters and setters as direct property use.
    /// </summary>
    public override object this[String fieldName]
    {
      // Reads return boxed current values, never the persisted ones; GetPersistedFieldValue is the
      // route to those, and it also applies read rights, which this getter does not.
      get
      {
        // Lowercases with the invariant culture and drops underscores before matching, so
        // "Message_Id", "MESSAGEID" and "message_id" all reach the messageid case. A null
        // fieldName throws on the ToLowerInvariant call before the switch is reached.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          // Two spellings lead to the key: the bare "id" and the full "sshipmentid" (or
          // "SShipment_Id" after normalization).
          case "id":
          case "sshipmentid":
            return SShipmentId;
          case "description":
            return Description;
          case "messageid":
            return MessageId;
          case "startdate":
            return StartDate;
          case "enddate":
            return EndDate;
          case "fromaddr":
            return FromAddr;
          case "replyaddr":
            return ReplyAddr;
          case "envelopefrom":
            return EnvelopeFrom;
          case "smtpserv":
            return SmtpServ;
          case "smtpport":
            return SmtpPort;
          case "sendrate":
            return SendRate;
          case "status":
            // Comes back boxed as the ShipmentStatus enum, not as the Int16 that the column holds
            // in the database.
            return Status;
          case "recipients":
            return Recipients;
          case "actualrate":
            return ActualRate;
          case "actualtime":
            return ActualTime;
          case "actualcount":
            return ActualCount;
          case "currentsender":
            return CurrentSender;
          case "ticketowner":
            return TicketOwner;
          case "ticketcategory":
            return TicketCategory;
          case "flags":
            // Boxed as UInt32, so a caller that unboxes the result must use uint, not int.
            return Flags;
          case "folderid":
            return FolderId;
          case "configuration":
            return this.Configuration;
          case "selectionid":
            return SelectionId;
          case "projectid":
            return ProjectId;
          case "generateddocumentid":
            return GeneratedDocumentId;
          case "registered":
            return Registered;
          case "registeredassociateid":
            return RegisteredAssociateId;
          case "updated":
            return Updated;
          case "updatedassociateid":
            return UpdatedAssociateId;
          case "updatedcount":
            return UpdatedCount;
          case "activepane":
            return ActivePane;
          case "sorting":
            return Sorting;
          case "deliverednum":
            return DeliveredNum;
          case "opennum":
            return OpenNum;
          case "openrate":
            return OpenRate;
          case "clicknum":
            return ClickNum;
          case "clickrate":
            return ClickRate;
          case "hardbouncenum":
            return HardbounceNum;
          case "hardbouncerate":
            return HardbounceRate;
          case "softbouncenum":
            return SoftbounceNum;
          case "softbouncerate":
            return SoftbounceRate;
          case "totalbouncenum":
            return TotalbounceNum;
          case "totalbouncerate":
            return TotalbounceRate;
          case "arestatisticsdirty":
            // Boxed as Int16, so unboxing the result as int throws; the caller must unbox to short
            // and then widen.
            return AreStatisticsDirty;
          case "sentnum":
            return SentNum;
          case "shipmenttypeid":
            return ShipmenttypeId;
          default:
            // Any name not listed after normalization raises ArgumentException, and the message
            // carries the name as the caller passed it, not the normalized form.
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      // Writes use the same name normalization as reads, so a name that reads fine can also be
      // written, except for the key.
      set
      {
        // Each cast unboxes, so the value must be boxed as exactly the property's type: an Int32
        // for messageid, a Double for openrate, an Int16 for updatedcount. A boxed Int64, or a
        // string for a numeric field, fails the cast, and null fails for every value-type field;
        // null passes only for the string fields, which then hold null.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          case "sshipmentid":
            // Key writes are refused even for a new row; the key reaches the row only through
            // SetPrimaryKey, SetRowAsNew, Reset or the key index's UpdateRow.
            throw new SoException("It is not possible assign a value to the primary key.", true);
          case "description":
            Description = (String) value;
            break;
          case "messageid":
            MessageId = (Int32) value;
            break;
          case "startdate":
            StartDate = (System.DateTime) value;
            break;
          case "enddate":
            EndDate = (System.DateTime) value;
            break;
          case "fromaddr":
            FromAddr = (String) value;
            break;
          case "replyaddr":
            ReplyAddr = (String) value;
            break;
          case "envelopefrom":
            EnvelopeFrom = (String) value;
            break;
          case "smtpserv":
            SmtpServ = (String) value;
            break;
          case "smtpport":
            SmtpPort = (Int32) value;
            break;
          case "sendrate":
            SendRate = (Int32) value;
            break;
          case "status":
            // Needs a boxed ShipmentStatus, or a boxed value of exactly the enum's underlying
            // type; any other boxed integer type fails the unboxing cast.
            Status = (ZenreTix.Data.ShipmentStatus) value;
            break;
          case "recipients":
            Recipients = (Int32) value;
            break;
          case "actualrate":
            ActualRate = (Int32) value;
            break;
          case "actualtime":
            ActualTime = (System.DateTime) value;
            break;
          case "actualcount":
            ActualCount = (Int32) value;
            break;
          case "currentsender":
            CurrentSender = (Int32) value;
            break;
          case "ticketowner":
            TicketOwner = (Int32) value;
            break;
          case "ticketcategory":
            TicketCategory = (Int32) value;
            break;
          case "flags":
            // Flags must arrive as a boxed UInt32; a boxed Int32 such as the literal 5 fails here
            // even though the number would fit.
            Flags = (System.UInt32) value;
            break;
          case "folderid":
            FolderId = (Int32) value;
            break;
          case "configuration":
            this.Configuration = (Int32) value;
            break;
          case "selectionid":
            SelectionId = (Int32) value;
            break;
          case "projectid":
            ProjectId = (Int32) value;
            break;
          case "generateddocumentid":
            GeneratedDocumentId = (Int32) value;
            break;
          case "registered":
            Registered = (System.DateTime) value;
            break;
          case "registeredassociateid":
            RegisteredAssociateId = (Int32) value;
            break;
          case "updated":
            Updated = (System.DateTime) value;
            break;
          case "updatedassociateid":
            UpdatedAssociateId = (Int32) value;
            break;
          case "updatedcount":
            // A boxed Int32, which is what an integer literal produces, fails here; callers have
            // to box an Int16.
            UpdatedCount = (System.Int16) value;
            break;
          case "activepane":
            ActivePane = (Int32) value;
            break;
          case "sorting":
            Sorting = (ZenreTix.Data.RecipientSorting) value;
            break;
          case "deliverednum":
            DeliveredNum = (Int32) value;
            break;
          case "opennum":
            OpenNum = (Int32) value;
            break;
          case "openrate":
            OpenRate = (System.Double) value;
            break;
          case "clicknum":
            ClickNum = (Int32) value;
            break;
          case "clickrate":
            ClickRate = (System.Double) value;
            break;
          case "hardbouncenum":
            HardbounceNum = (Int32) value;
            break;
          case "hardbouncerate":
            HardbounceRate = (System.Double) value;
            break;
          case "softbouncenum":
            SoftbounceNum = (Int32) value;
            break;
          case "softbouncerate":
            SoftbounceRate = (System.Double) value;
            break;
          case "totalbouncenum":
            TotalbounceNum = (Int32) value;
            break;
          case "totalbouncerate":
            TotalbounceRate = (System.Double) value;
            break;
          case "arestatisticsdirty":
            AreStatisticsDirty = (System.Int16) value;
            break;
          case "sentnum":
            SentNum = (Int32) value;
            break;
          case "shipmenttypeid":
            ShipmenttypeId = (Int32) value;
            break;
          // Same outcome as in the getter: an unmatched name raises ArgumentException, and no
          // field is changed.
          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// Protected counterpart of the indexer setter with the same cases, the same name
    /// normalization, the same key refusal and the same exact-type unboxing; both switches have to
    /// be kept identical when a column is added or renamed.
    /// </summary>
    protected override void InternalSetValue(String fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "id":
        case "sshipmentid":
          // The primary key is refused here as well, with the same SoException as the indexer.
          throw new SoException("It is not possible assign a value to the primary key.", true);
        case "description":
          Description = (System.String) value;
          break;
        case "messageid":
          MessageId = (Int32) value;
          break;
        case "startdate":
          StartDate = (System.DateTime) value;
          break;
        case "enddate":
          EndDate = (System.DateTime) value;
          break;
        case "fromaddr":
          FromAddr = (System.String) value;
          break;
        case "replyaddr":
          ReplyAddr = (System.String) value;
          break;
        case "envelopefrom":
          EnvelopeFrom = (System.String) value;
          break;
        case "smtpserv":
          SmtpServ = (System.String) value;
          break;
        case "smtpport":
          SmtpPort = (Int32) value;
          break;
        case "sendrate":
          SendRate = (Int32) value;
          break;
        case "status":
          Status = (ZenreTix.Data.ShipmentStatus) value;
          break;
        case "recipients":
          Recipients = (Int32) value;
          break;
        case "actualrate":
          ActualRate = (Int32) value;
          break;
        case "actualtime":
          ActualTime = (System.DateTime) value;
          break;
        case "actualcount":
          ActualCount = (Int32) value;
          break;
        case "currentsender":
          CurrentSender = (Int32) value;
          break;
        case "ticketowner":
          TicketOwner = (Int32) value;
          break;
        case "ticketcategory":
          TicketCategory = (Int32) value;
          break;
        case "flags":
          Flags = (System.UInt32) value;
          break;
        case "folderid":
          FolderId = (Int32) value;
          break;
        case "configuration":
          this.Configuration = (Int32) value;
          break;
        case "selectionid":
          SelectionId = (Int32) value;
          break;
        case "projectid":
          ProjectId = (Int32) value;
          break;
        case "generateddocumentid":
          GeneratedDocumentId = (Int32) value;
          break;
        case "registered":
          Registered = (System.DateTime) value;
          break;
        case "registeredassociateid":
          RegisteredAssociateId = (Int32) value;
          break;
        case "updated":
          Updated = (System.DateTime) value;
          break;
        case "updatedassociateid":
          UpdatedAssociateId = (Int32) value;
          break;
        case "updatedcount":
          UpdatedCount = (System.Int16) value;
          break;
        case "activepane":
          ActivePane = (Int32) value;
          break;
        case "sorting":
          Sorting = (ZenreTix.Data.RecipientSorting) value;
          break;
        case "deliverednum":
          DeliveredNum = (Int32) value;
          break;
        case "opennum":
          OpenNum = (Int32) value;
          break;
        case "openrate":
          OpenRate = (System.Double) value;
          break;
        case "clicknum":
          ClickNum = (Int32) value;
          break;
        case "clickrate":
          ClickRate = (System.Double) value;
          break;
        case "hardbouncenum":
          HardbounceNum = (Int32) value;
          break;
        case "hardbouncerate":
          HardbounceRate = (System.Double) value;
          break;
        case "softbouncenum":
          SoftbounceNum = (Int32) value;
          break;
        case "softbouncerate":
          SoftbounceRate = (System.Double) value;
          break;
        case "totalbouncenum":
          TotalbounceNum = (Int32) value;
          break;
        case "totalbouncerate":
          TotalbounceRate = (System.Double) value;
          break;
        case "arestatisticsdirty":
          AreStatisticsDirty = (System.Int16) value;
          break;
        case "sentnum":
          SentNum = (Int32) value;
          break;
        case "shipmenttypeid":
          ShipmenttypeId = (Int32) value;
          break;
        default:
          // An unmatched name raises ArgumentException and leaves every field as it was.
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    /// <summary>
    /// The row adopts the table info of the index that asked for it, so a row loaded through an
    /// index works with that index's TableInfo. With a null index it falls back to the shared
    /// SO_SHIPMENT table info; either way _tableInfo is set before any other member can use it.
    /// </summary>
    internal protected SShipmentRow(SShipmentRow.SShipmentRowIdxBase idx): base(idx)
    {
      if (idx != null)
      {
        _tableInfo = idx.TableInfo;
      }
      else
      {
        _tableInfo = ZenreTix.Data.TablesInfo.GetSShipmentTableInfo();
      }
    }

    /// <summary>Creates a new <see cref="SShipmentRow"/>.</summary>
    /// <returns>returns a <see cref="SShipmentRow"/></returns>
    public static SShipmentRow CreateNew()
    {
      // The row is obtained from the class factory by type rather than through the constructor,
      // and the result is cast back, so whatever the factory returns must be an SShipmentRow. Its
      // persisted and current keys are both 0, so IsNew is true while IsDirty is false until a
      // field changes.
      return (SShipmentRow) ClassFactory.Create(typeof (SShipmentRow));
    }

    /// <summary>Gets an instance of <see cref="SShipmentRow"/>matching the given <see cref="ZenreTix.Data.SoDataReader"/>.</summary>
    /// <param name="reader">The reader must be positioned on a row in the SO_SHIPMENT table.</param>
    /// <param name="tableInfo">The table info must be from the SO_SHIPMENT table, but it may also relate to a joined table alias.</param>
    public static SShipmentRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SShipmentTableInfo tableInfo)
    {
      // A row is always returned, never null. When the key column read through tableInfo is null
      // nothing is loaded, and the caller gets an empty new row with key 0, so callers test IsNew
      // rather than null. Otherwise Load fills it using the given table info, which may be a
      // joined alias.
      SShipmentRow result = CreateNew();
      if (reader[tableInfo.SShipmentId] != null)
        result.Load(reader, tableInfo);
      return result;
    }
    
    /// <summary>A custom search allows for more control on which rows to load. What table info to use must only match in the UpdateRow() method on the IdxBase override and in optionally in OnInitializeRow.</summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ZenreTix.CRM.Rows.SShipmentRow?> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.SShipmentRow.CustomSearch query, CancellationToken cancellationToken = default)
    {
      // Delegates to the search object. The CreateSyncVersion attribute asks
      // Zomp.SyncMethodGenerator for a synchronous counterpart of this method. The declared result
      // is nullable, but ToSShipmentRowAsync always returns the row it created, whether or not a
      // record matched.
      return await query.ToSShipmentRowAsync(cancellationToken);
    }
    
    /// <summary>GetBySomething finds a row that matches a given restriction and returns a <see cref="SShipmentRow"/> with all values populated.
    /// <para>Normally this is used to retrieve a row via the Primary Key index, however, other indices &amp; keys are also available.</para></summary>
    /// <param name="sShipmentId">SShipmentId Primary Key. <para><i>Description: </i>Primary key</para></param>
    public async static Task<ZenreTix.CRM.Rows.SShipmentRow?> GetFromIdxSShipmentIdAsync(Int32 sShipmentId, CancellationToken cancellationToken = default)
    {
      // Builds a key index for the given id and loads through it. The index's restriction compares
      // the key column with sShipmentId sent as a parameter.
      var idx = new IdxSShipmentId(sShipmentId);
      return await idx.ToSShipmentRowAsync(cancellationToken);
    }

    /// <summary>Reference to the TableInfo instance.</summary>
    public override TableInfo TableInfo
    {
      get
      {
        // Same object as the SShipmentTableInfo property below, typed as the base TableInfo for
        // code that handles rows of any table.
        return _tableInfo;
      }
    }
    
    /// <summary>Reference to the SShipmentTable instance.</summary>
    public ZenreTix.CRM.Data.SShipmentTableInfo SShipmentTableInfo
    {
      get
      {
        // Typed access to the same object TableInfo returns, so callers can reach the shipment
        // columns without a cast.
        return _tableInfo;
      }
    }
    
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
      // Hands the whole row to RowDefaulter along with the chosen strategy, so the defaulter sees
      // the current values as they stand at the call.
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>Returns a string that can be used to identify the content of the row, is not meant to be parsed.</summary>
    public override String ToString()
    {
      // Builds a tag string such as "SShipment [New] [Dirty] (0) Spring, mail1, " for a new row
      // whose description is Spring and whose SMTP server is mail1. The New and Dirty tags appear
      // only when those properties are true, the key always appears in parentheses, and each of
      // the five text fields is added with a trailing comma only when it is not empty, so the
      // result ends in ") " or ", ".
      String result = "SShipment ";
      if (IsNew)
        result += "[New] ";
      if (IsDirty)
        result += "[Dirty] ";
      result += "(" + SShipmentId.ToString() + ") ";
      // The test is against String.Empty, so a null description is not skipped; concatenating null
      // adds nothing, leaving just the ", " separator in the output.
      if (_currentDescription != String.Empty)
        result += _currentDescription + ", ";
      if (_currentFromAddr != String.Empty)
        result += _currentFromAddr + ", ";
      if (_currentReplyAddr != String.Empty)
        result += _currentReplyAddr + ", ";
      if (_currentEnvelopeFrom != String.Empty)
        result += _currentEnvelopeFrom + ", ";
      if (_currentSmtpServ != String.Empty)
        result += _currentSmtpServ + ", ";
      return result;
    }

    /// <summary>Value of the primary key.</summary>
    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
    {
      get
      {
        // Convert.ToInt32 on an Int32 returns it unchanged. The parameter carries the current key,
        // which is 0 for a fresh row and -1 after SetRowAsNew.
        return S.Parameter(Convert.ToInt32(_currentSShipmentId));
      }
    }

    /// <summary>the fields information for the primary key.</summary>
    protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
    {
      get
      {
        // Key column taken from the row's own table info, so it follows any alias the row was
        // loaded through.
        return _tableInfo.SShipmentId;
      }
    }

    /// <summary>Returns true if this is a new row, if false the IsDirty property can also be used.</summary>
    public override bool IsNew
    {
      get
      {
        // Only the persisted key counts. A loaded row with key 42 stays not-new even if its
        // current key is edited, and a row fresh from CreateNew or from SetRowAsNew is new
        // whatever its current key holds.
        return _persistedSShipmentId == 0;
      }
    }

    /// <summary>Changes the IsNew property to true, so that the next save will insert instead of update.</summary>
    public override void SetRowAsNew()
    {
      // Zeroing the persisted key makes IsNew true, and setting the current key to -1 makes the
      // key pair differ, so IsDirty also turns true. The next save then takes the insert branch of
      // InnerFieldValuePairs and sends every column, with -1 in the key parameter.
      _persistedSShipmentId = 0;
      _currentSShipmentId = -1;
    }

    /// <summary>Returns true if any value has been changed, but not saved.</summary>
    public override bool IsDirty
    {
      get
      {
        // True as soon as any one pair differs, the key included. Example: a loaded row whose
        // description "Spring" is set to "Summer" is dirty; setting it back to "Spring" makes it
        // clean again, because the test compares values and does not record setter calls. Strings
        // compare by content.
        return
          _currentSShipmentId != _persistedSShipmentId ||
          _currentDescription != _persistedDescription ||
          _currentMessageId != _persistedMessageId ||
          _currentStartDate != _persistedStartDate ||
          _currentEndDate != _persistedEndDate ||
          _currentFromAddr != _persistedFromAddr ||
          _currentReplyAddr != _persistedReplyAddr ||
          _currentEnvelopeFrom != _persistedEnvelopeFrom ||
          _currentSmtpServ != _persistedSmtpServ ||
          _currentSmtpPort != _persistedSmtpPort ||
          _currentSendRate != _persistedSendRate ||
          _currentStatus != _persistedStatus ||
          _currentRecipients != _persistedRecipients ||
          _currentActualRate != _persistedActualRate ||
          _currentActualTime != _persistedActualTime ||
          _currentActualCount != _persistedActualCount ||
          _currentCurrentSender != _persistedCurrentSender ||
          _currentTicketOwner != _persistedTicketOwner ||
          _currentTicketCategory != _persistedTicketCategory ||
          _currentFlags != _persistedFlags ||
          _currentFolderId != _persistedFolderId ||
          _currentConfiguration != _persistedConfiguration ||
          _currentSelectionId != _persistedSelectionId ||
          _currentProjectId != _persistedProjectId ||
          _currentGeneratedDocumentId != _persistedGeneratedDocumentId ||
          _currentRegistered != _persistedRegistered ||
          _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
          _currentUpdated != _persistedUpdated ||
          _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
          _currentUpdatedCount != _persistedUpdatedCount ||
          _currentActivePane != _persistedActivePane ||
          _currentSorting != _persistedSorting ||
          _currentDeliveredNum != _persistedDeliveredNum ||
          _currentOpenNum != _persistedOpenNum ||
          _currentOpenRate != _persistedOpenRate ||
          _currentClickNum != _persistedClickNum ||
          _currentClickRate != _persistedClickRate ||
          _currentHardbounceNum != _persistedHardbounceNum ||
          _currentHardbounceRate != _persistedHardbounceRate ||
          _currentSoftbounceNum != _persistedSoftbounceNum ||
          _currentSoftbounceRate != _persistedSoftbounceRate ||
          _currentTotalbounceNum != _persistedTotalbounceNum ||
          _currentTotalbounceRate != _persistedTotalbounceRate ||
          _currentAreStatisticsDirty != _persistedAreStatisticsDirty ||
          _currentSentNum != _persistedSentNum ||
          _currentShipmenttypeId != _persistedShipmenttypeId;
      }
    }
    
    /// <summary>Every <see cref="TableInfo"/> can generate a collection of field-value pairs.  This is where the value to SET val1=..., val2=..., val3=... and the value for a PK, is stored.</summary>
    protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        // A new collection is built on every read, so the result reflects the field values at that
        // moment; changing a field after reading it does not alter an already returned collection.
        ZenreTix.Data.SQL.ArgumentParameterCollection result = new ZenreTix.Data.SQL.ArgumentParameterCollection();
        // New rows send every column, key included, whatever its value, so defaults such as -1 for
        // MessageId, 25 for SmtpPort and 1 for AreStatisticsDirty are written out explicitly.
        if (IsNew)
        {
          // The key goes into the insert as it stands in the current copy: 0 for a row from
          // CreateNew, -1 after SetRowAsNew.
          result[_tableInfo.SShipmentId] = S.Parameter(_currentSShipmentId);
          result[_tableInfo.Description] = S.Parameter(_currentDescription);
          result[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
          result[_tableInfo.StartDate] = S.Parameter(_currentStartDate);
          result[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
          result[_tableInfo.FromAddr] = S.Parameter(_currentFromAddr);
          result[_tableInfo.ReplyAddr] = S.Parameter(_currentReplyAddr);
          result[_tableInfo.EnvelopeFrom] = S.Parameter(_currentEnvelopeFrom);
          result[_tableInfo.SmtpServ] = S.Parameter(_currentSmtpServ);
          result[_tableInfo.SmtpPort] = S.Parameter(_currentSmtpPort);
          result[_tableInfo.SendRate] = S.Parameter(_currentSendRate);
          // The enum is narrowed to Int16 to match how OnLoad reads the column. The Int16 values,
          // Status, UpdatedCount, Sorting and AreStatisticsDirty, are each passed with the extra
          // true argument; the other columns are passed without it.
          result[_tableInfo.Status] = S.Parameter((System.Int16)_currentStatus, true);
          result[_tableInfo.Recipients] = S.Parameter(_currentRecipients);
          result[_tableInfo.ActualRate] = S.Parameter(_currentActualRate);
          result[_tableInfo.ActualTime] = S.Parameter(_currentActualTime);
          result[_tableInfo.ActualCount] = S.Parameter(_currentActualCount);
          result[_tableInfo.CurrentSender] = S.Parameter(_currentCurrentSender);
          result[_tableInfo.TicketOwner] = S.Parameter(_currentTicketOwner);
          result[_tableInfo.TicketCategory] = S.Parameter(_currentTicketCategory);
          // Flags go out as UInt32, matching the UInt32 that OnLoad unboxes.
          result[_tableInfo.Flags] = S.Parameter(_currentFlags);
          result[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
          result[_tableInfo.Configuration] = S.Parameter(_currentConfiguration);
          result[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
          result[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
          result[_tableInfo.GeneratedDocumentId] = S.Parameter(_currentGeneratedDocumentId);
          result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
          result[_tableInfo.ActivePane] = S.Parameter(_currentActivePane);
          result[_tableInfo.Sorting] = S.Parameter((System.Int16)_currentSorting, true);
          result[_tableInfo.DeliveredNum] = S.Parameter(_currentDeliveredNum);
          result[_tableInfo.OpenNum] = S.Parameter(_currentOpenNum);
          result[_tableInfo.OpenRate] = S.Parameter(_currentOpenRate);
          result[_tableInfo.ClickNum] = S.Parameter(_currentClickNum);
          result[_tableInfo.ClickRate] = S.Parameter(_currentClickRate);
          result[_tableInfo.HardbounceNum] = S.Parameter(_currentHardbounceNum);
          result[_tableInfo.HardbounceRate] = S.Parameter(_currentHardbounceRate);
          result[_tableInfo.SoftbounceNum] = S.Parameter(_currentSoftbounceNum);
          result[_tableInfo.SoftbounceRate] = S.Parameter(_currentSoftbounceRate);
          result[_tableInfo.TotalbounceNum] = S.Parameter(_currentTotalbounceNum);
          result[_tableInfo.TotalbounceRate] = S.Parameter(_currentTotalbounceRate);
          result[_tableInfo.AreStatisticsDirty] = S.Parameter(_currentAreStatisticsDirty, true);
          result[_tableInfo.SentNum] = S.Parameter(_currentSentNum);
          result[_tableInfo.ShipmenttypeId] = S.Parameter(_currentShipmenttypeId);
        }
        else
        {
          // An update identifies its record by key, so a current key that differs from the
          // persisted one is refused with an exception instead of being sent. Reset or a fresh
          // load brings the pair back in line. SetRowAsNew never reaches this check, because it
          // also makes IsNew true and sends the row down the insert branch.
          if(_currentSShipmentId != _persistedSShipmentId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. SShipment.SShipmentId) should be the same for an SQL UPDATE command!", true);
          // From here each column is added only when its pair differs. Example: a loaded row with
          // only SendRate changed from 100 to 200 yields a single pair holding 200, while a row
          // with no changes yields an empty collection.
          if (_currentDescription != _persistedDescription)
          {
            result[_tableInfo.Description] = S.Parameter(_currentDescription);
          }
          if (_currentMessageId != _persistedMessageId)
          {
            result[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
          }
          if (_currentStartDate != _persistedStartDate)
          {
            result[_tableInfo.StartDate] = S.Parameter(_currentStartDate);
          }
          if (_currentEndDate != _persistedEndDate)
          {
            result[_tableInfo.EndDate] = S.Parameter(_currentEndDate);
          }
          if (_currentFromAddr != _persistedFromAddr)
          {
            result[_tableInfo.FromAddr] = S.Parameter(_currentFromAddr);
          }
          if (_currentReplyAddr != _persistedReplyAddr)
          {
            result[_tableInfo.ReplyAddr] = S.Parameter(_currentReplyAddr);
          }
          if (_currentEnvelopeFrom != _persistedEnvelopeFrom)
          {
            result[_tableInfo.EnvelopeFrom] = S.Parameter(_currentEnvelopeFrom);
          }
          if (_currentSmtpServ != _persistedSmtpServ)
          {
            result[_tableInfo.SmtpServ] = S.Parameter(_currentSmtpServ);
          }
          if (_currentSmtpPort != _persistedSmtpPort)
          {
            result[_tableInfo.SmtpPort] = S.Parameter(_currentSmtpPort);
          }
          if (_currentSendRate != _persistedSendRate)
          {
            result[_tableInfo.SendRate] = S.Parameter(_currentSendRate);
          }
          if (_currentStatus != _persistedStatus)
          {
            // The update narrows the status to Int16 in the same way as the insert branch, so both
            // paths store the same column type.
            result[_tableInfo.Status] = S.Parameter((System.Int16)_currentStatus, true);
          }
          if (_currentRecipients != _persistedRecipients)
          {
            result[_tableInfo.Recipients] = S.Parameter(_currentRecipients);
          }
          if (_currentActualRate != _persistedActualRate)
          {
            result[_tableInfo.ActualRate] = S.Parameter(_currentActualRate);
          }
          if (_currentActualTime != _persistedActualTime)
          {
            result[_tableInfo.ActualTime] = S.Parameter(_currentActualTime);
          }
          if (_currentActualCount != _persistedActualCount)
          {
            result[_tableInfo.ActualCount] = S.Parameter(_currentActualCount);
          }
          if (_currentCurrentSender != _persistedCurrentSender)
          {
            result[_tableInfo.CurrentSender] = S.Parameter(_currentCurrentSender);
          }
          if (_currentTicketOwner != _persistedTicketOwner)
          {
            result[_tableInfo.TicketOwner] = S.Parameter(_currentTicketOwner);
          }
          if (_currentTicketCategory != _persistedTicketCategory)
          {
            result[_tableInfo.TicketCategory] = S.Parameter(_currentTicketCategory);
          }
          if (_currentFlags != _persistedFlags)
          {
            result[_tableInfo.Flags] = S.Parameter(_currentFlags);
          }
          if (_currentFolderId != _persistedFolderId)
          {
            result[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
          }
          if (_currentConfiguration != _persistedConfiguration)
          {
            result[_tableInfo.Configuration] = S.Parameter(_currentConfiguration);
          }
          if (_currentSelectionId != _persistedSelectionId)
          {
            result[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
          }
          if (_currentProjectId != _persistedProjectId)
          {
            result[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
          }
          if (_currentGeneratedDocumentId != _persistedGeneratedDocumentId)
          {
            result[_tableInfo.GeneratedDocumentId] = S.Parameter(_currentGeneratedDocumentId);
          }
          if (_currentRegistered != _persistedRegistered)
          {
            result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          }
          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
          {
            result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          }
          if (_currentUpdated != _persistedUpdated)
          {
            result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          }
          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
          {
            result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          }
          if (_currentUpdatedCount != _persistedUpdatedCount)
          {
            // Int16 columns in the update branch carry the same extra true argument as in the
            // insert branch.
            result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
          }
          if (_currentActivePane != _persistedActivePane)
          {
            result[_tableInfo.ActivePane] = S.Parameter(_currentActivePane);
          }
          if (_currentSorting != _persistedSorting)
          {
            result[_tableInfo.Sorting] = S.Parameter((System.Int16)_currentSorting, true);
          }
          if (_currentDeliveredNum != _persistedDeliveredNum)
          {
            result[_tableInfo.DeliveredNum] = S.Parameter(_currentDeliveredNum);
          }
          if (_currentOpenNum != _persistedOpenNum)
          {
            result[_tableInfo.OpenNum] = S.Parameter(_currentOpenNum);
          }
          if (_currentOpenRate != _persistedOpenRate)
          {
            result[_tableInfo.OpenRate] = S.Parameter(_currentOpenRate);
          }
          if (_currentClickNum != _persistedClickNum)
          {
            result[_tableInfo.ClickNum] = S.Parameter(_currentClickNum);
          }
          if (_currentClickRate != _persistedClickRate)
          {
            result[_tableInfo.ClickRate] = S.Parameter(_currentClickRate);
          }
          if (_currentHardbounceNum != _persistedHardbounceNum)
          {
            result[_tableInfo.HardbounceNum] = S.Parameter(_currentHardbounceNum);
          }
          if (_currentHardbounceRate != _persistedHardbounceRate)
          {
            result[_tableInfo.HardbounceRate] = S.Parameter(_currentHardbounceRate);
          }
          if (_currentSoftbounceNum != _persistedSoftbounceNum)
          {
            result[_tableInfo.SoftbounceNum] = S.Parameter(_currentSoftbounceNum);
          }
          if (_currentSoftbounceRate != _persistedSoftbounceRate)
          {
            result[_tableInfo.SoftbounceRate] = S.Parameter(_currentSoftbounceRate);
          }
          if (_currentTotalbounceNum != _persistedTotalbounceNum)
          {
            result[_tableInfo.TotalbounceNum] = S.Parameter(_currentTotalbounceNum);
          }
          if (_currentTotalbounceRate != _persistedTotalbounceRate)
          {
            result[_tableInfo.TotalbounceRate] = S.Parameter(_currentTotalbounceRate);
          }
          if (_currentAreStatisticsDirty != _persistedAreStatisticsDirty)
          {
            result[_tableInfo.AreStatisticsDirty] = S.Parameter(_currentAreStatisticsDirty, true);
          }
          if (_currentSentNum != _persistedSentNum)
          {
            result[_tableInfo.SentNum] = S.Parameter(_currentSentNum);
          }
          if (_currentShipmenttypeId != _persistedShipmenttypeId)
          {
            result[_tableInfo.ShipmenttypeId] = S.Parameter(_currentShipmenttypeId);
          }
        }
        // Holds either the full insert set or only the changed columns, never a mix of both.
        return result;
      }
    }
    

    /// <summary>The current SShipmentId of the row.<para><i>Description: </i>Primary key</para></summary>
    public virtual Int32 SShipmentId
    {
      // Exposes the current key, which is 0 for a fresh row and -1 after SetRowAsNew until
      // SetPrimaryKey writes the assigned key.
      get
      {
        return _currentSShipmentId;
      }
    }

    /// <summary>The current Description of the row.<para><i>Description: </i>Title of the shipment (max 100 chars)</para></summary>
    public virtual System.String Description
    {
      get
      {
        return _currentDescription;
      }
      // The equality guard only skips a redundant write; dirtiness comes from comparing with the
      // persisted copy, so setting an equal value changes nothing either way. No length or null
      // check is made, so null is stored as given and later shows up in ToString and IsDirty.
      set         
      {
        if (_currentDescription != value)
        {
          _currentDescription = value;
        }
      }
    }

    /// <summary>The current MessageId of the row.<para><i>Description: </i>Relates to SO_MESSAGE record</para></summary>
    public virtual Int32 MessageId
    {
      get
      {
        return _currentMessageId;
      }
      set         
      {
        if (_currentMessageId != value)
        {
          _currentMessageId = value;
        }
      }
    }

    /// <summary>The current StartDate of the row.<para><i>Description: </i>The date the shipment was initiated (when the shipmenttouchpoints was generated)</para></summary>
    public virtual System.DateTime StartDate
    {
      get
      {
        return _currentStartDate;
      }
      set         
      {
        if (_currentStartDate != value)
        {
          _currentStartDate = value;
        }
      }
    }

    /// <summary>The current EndDate of the row.<para><i>Description: </i>The date the shipment was terminated (when all shipmenttouchpoints was sent)</para></summary>
    public virtual System.DateTime EndDate
    {
      get
      {
        return _currentEndDate;
      }
      set         
      {
        if (_currentEndDate != value)
        {
          _currentEndDate = value;
        }
      }
    }

    /// <summary>The current FromAddr of the row.<para><i>Description: </i>The from address on the shipment</para></summary>
    public virtual System.String FromAddr
    {
      get
      {
        return _currentFromAddr;
      }
      set         
      {
        if (_currentFromAddr != value)
        {
          _currentFromAddr = value;
        }
      }
    }

    /// <summary>The current ReplyAddr of the row.<para><i>Description: </i>The reply address on the shipment</para></summary>
    public virtual System.String ReplyAddr
    {
      get
      {
        return _currentReplyAddr;
      }
      set         
      {
        if (_currentReplyAddr != value)
        {
          _currentReplyAddr = value;
        }
      }
    }

    /// <summary>The current EnvelopeFrom of the row.<para><i>Description: </i>The envelope address on the shipment (msmq)</para></summary>
    public virtual System.String EnvelopeFrom
    {
      get
      {
        return _currentEnvelopeFrom;
      }
      set         
      {
        if (_currentEnvelopeFrom != value)
        {
          _currentEnvelopeFrom = value;
        }
      }
    }

    /// <summary>The current SmtpServ of the row.<para><i>Description: </i>The smtp server for this shipment (msmq)</para></summary>
    public virtual System.String SmtpServ
    {
      get
      {
        return _currentSmtpServ;
      }
      set         
      {
        if (_currentSmtpServ != value)
        {
          _currentSmtpServ = value;
        }
      }
    }

    /// <summary>The current SmtpPort of the row.<para><i>Description: </i>The smtp port for this shipment (msmq)</para></summary>
    public virtual Int32 SmtpPort
    {
      get
      {
        return _currentSmtpPort;
      }
      set         
      {
        if (_currentSmtpPort != value)
        {
          _currentSmtpPort = value;
        }
      }
    }

    /// <summary>The current SendRate of the row.<para><i>Description: </i>Sends per minute when sending</para></summary>
    public virtual Int32 SendRate
    {
      get
      {
        return _currentSendRate;
      }
      set         
      {
        if (_currentSendRate != value)
        {
          _currentSendRate = value;
        }
      }
    }

    /// <summary>The current Status of the row.<para><i>Description: </i>Status of the shipment</para></summary>
    public virtual ZenreTix.Data.ShipmentStatus Status
    {
      get
      {
        return _currentStatus;
      }
      set         
      {
        // Any enum value is accepted, including numbers with no named member, because the setter
        // checks nothing; the value still has to fit in Int16 when it is saved.
        if (_currentStatus != value)
          _currentStatus = value;
      }
    }

    /// <summary>The current Recipients of the row.<para><i>Description: </i>Total number of recipients expected</para></summary>
    public virtual Int32 Recipients
    {
      get
      {
        return _currentRecipients;
      }
      set         
      {
        if (_currentRecipients != value)
        {
          _currentRecipients = value;
        }
      }
    }

    /// <summary>The current ActualRate of the row.<para><i>Description: </i>Last calculated effective rate sent per hour</para></summary>
    public virtual Int32 ActualRate
    {
      get
      {
        return _currentActualRate;
      }
      set         
      {
        if (_currentActualRate != value)
        {
          _currentActualRate = value;
        }
      }
    }

    /// <summary>The current ActualTime of the row.<para><i>Description: </i>Last calculated effective sending time</para></summary>
    public virtual System.DateTime ActualTime
    {
      get
      {
        return _currentActualTime;
      }
      set         
      {
        if (_currentActualTime != value)
        {
          _currentActualTime = value;
        }
      }
    }

    /// <summary>The current ActualCount of the row.<para><i>Description: </i>Last calculated effective numbers sent</para></summary>
    public virtual Int32 ActualCount
    {
      get
      {
        return _currentActualCount;
      }
      set         
      {
        if (_currentActualCount != value)
        {
          _currentActualCount = value;
        }
      }
    }

    /// <summary>The current CurrentSender of the row.<para><i>Description: </i>Associate currently sending events, 0 if none</para></summary>
    public virtual Int32 CurrentSender
    {
      get
      {
        return _currentCurrentSender;
      }
      set         
      {
        if (_currentCurrentSender != value)
        {
          _currentCurrentSender = value;
        }
      }
    }

    /// <summary>The current TicketOwner of the row.<para><i>Description: </i>Associate setting the responses from this shipment</para></summary>
    public virtual Int32 TicketOwner
    {
      get
      {
        return _currentTicketOwner;
      }
      set         
      {
        if (_currentTicketOwner != value)
        {
          _currentTicketOwner = value;
        }
      }
    }

    /// <summary>The current TicketCategory of the row.<para><i>Description: </i>The category of the response ticket</para></summary>
    public virtual Int32 TicketCategory
    {
      get
      {
        return _currentTicketCategory;
      }
      set         
      {
        if (_currentTicketCategory != value)
        {
          _currentTicketCategory = value;
        }
      }
    }

    /// <summary>The current Flags of the row.<para><i>Description: </i>Internal option flags</para></summary>
    public virtual System.UInt32 Flags
    {
      get
      {
        return _currentFlags;
      }
      set         
      {
        // Stores the whole bit set at once; combining or clearing single bits is left to the
        // caller, who reads Flags, changes it and assigns it back.
        if (_currentFlags != value)
        {
          _currentFlags = value;
        }
      }
    }

    /// <summary>The current FolderId of the row.<para><i>Description: </i>Contains the ZipStorage.ZipStorageId for the selected files</para></summary>
    public virtual Int32 FolderId
    {
      get
      {
        return _currentFolderId;
      }
      set         
      {
        if (_currentFolderId != value)
        {
          _currentFolderId = value;
        }
      }
    }

    /// <summary>The current Configuration of the row.<para><i>Description: </i>Id of the Configuration used to send this shipment</para></summary>
    public virtual Int32 Configuration
    {
      get
      {
        return _currentConfiguration;
      }
      set         
      {
        if (_currentConfiguration != value)
        {
          _currentConfiguration = value;
        }
      }
    }

    /// <summary>The current SelectionId of the row.<para><i>Description: </i>Id of the shiped selection</para></summary>
    public virtual Int32 SelectionId
    {
      get
      {
        return _currentSelectionId;
      }
      set         
      {
        if (_currentSelectionId != value)
        {
          _currentSelectionId = value;
        }
      }
    }

    /// <summary>The current ProjectId of the row.<para><i>Description: </i>Id of the caller project object</para></summary>
    public virtual Int32 ProjectId
    {
      get
      {
        return _currentProjectId;
      }
      set         
      {
        if (_currentProjectId != value)
        {
          _currentProjectId = value;
        }
      }
    }

    /// <summary>The current GeneratedDocumentId of the row.<para><i>Description: </i>Id of the generated document this is based on</para></summary>
    public virtual Int32 GeneratedDocumentId
    {
      get
      {
        return _currentGeneratedDocumentId;
      }
      set         
      {
        if (_currentGeneratedDocumentId != value)
        {
          _currentGeneratedDocumentId = value;
        }
      }
    }

    /// <summary>The current Registered of the row.<para><i>Description: </i>Registration timestamp</para></summary>
    public virtual System.DateTime Registered
    {
      get
      {
        return _currentRegistered;
      }
      set         
      {
        if (_currentRegistered != value)
        {
          _currentRegistered = value;
        }
      }
    }

    /// <summary>The current RegisteredAssociateId of the row.<para><i>Description: </i>Associate ID who registered this</para></summary>
    public virtual Int32 RegisteredAssociateId
    {
      get
      {
        return _currentRegisteredAssociateId;
      }
      set         
      {
        if (_currentRegisteredAssociateId != value)
        {
          _currentRegisteredAssociateId = value;
        }
      }
    }

    /// <summary>The current Updated of the row.<para><i>Description: </i>Last update timestamp</para></summary>
    public virtual System.DateTime Updated
    {
      get
      {
        return _currentUpdated;
      }
      set         
      {
        if (_currentUpdated != value)
        {
          _currentUpdated = value;
        }
      }
    }

    /// <summary>The current UpdatedAssociateId of the row.<para><i>Description: </i>Last modifying associate</para></summary>
    public virtual Int32 UpdatedAssociateId
    {
      get
      {
        return _currentUpdatedAssociateId;
      }
      set         
      {
        if (_currentUpdatedAssociateId != value)
        {
          _currentUpdatedAssociateId = value;
        }
      }
    }

    /// <summary>The current UpdatedCount of the row.<para><i>Description: </i>Number of times updated</para></summary>
    public virtual System.Int16 UpdatedCount
    {
      get
      {
        return _currentUpdatedCount;
      }
      // Stored as given. This class never increments the count itself, so a save writes whatever
      // current value the caller or other code has set.
      set         
      {
        if (_currentUpdatedCount != value)
        {
          _currentUpdatedCount = value;
        }
      }
    }

    /// <summary>The current ActivePane of the row.<para><i>Description: </i>Preview pane flag i Outlook</para></summary>
    public virtual Int32 ActivePane
    {
      get
      {
        return _currentActivePane;
      }
      set         
      {
        if (_currentActivePane != value)
        {
          _currentActivePane = value;
        }
      }
    }

    /// <summary>The current Sorting of the row.<para><i>Description: </i>How to sort recipients</para></summary>
    public virtual ZenreTix.Data.RecipientSorting Sorting
    {
      get
      {
        return _currentSorting;
      }
      set         
      {
        if (_currentSorting != value)
          _currentSorting = value;
      }
    }

    /// <summary>The current DeliveredNum of the row.<para><i>Description: </i>Total number of recipients successfully sent (bounced + unbounced)</para></summary>
    public virtual Int32 DeliveredNum
    {
      get
      {
        return _currentDeliveredNum;
      }
      set         
      {
        if (_currentDeliveredNum != value)
        {
          _currentDeliveredNum = value;
        }
      }
    }

    /// <summary>The current OpenNum of the row.<para><i>Description: </i>Total number of non-bounced recipients that opened the message</para></summary>
    public virtual Int32 OpenNum
    {
      get
      {
        return _currentOpenNum;
      }
      set         
      {
        if (_currentOpenNum != value)
        {
          _currentOpenNum = value;
        }
      }
    }

    /// <summary>The current OpenRate of the row.<para><i>Description: </i>OpenNum as a percentage of DeliveredNum</para></summary>
    public virtual System.Double OpenRate
    {
      get
      {
        return _currentOpenRate;
      }
      // Exact comparison on doubles: assigning a value that differs only in its last bit still
      // replaces the field and makes the row dirty.
      set         
      {
        if (_currentOpenRate != value)
        {
          _currentOpenRate = value;
        }
      }
    }

    /// <summary>The current ClickNum of the row.<para><i>Description: </i>Total number of non-bounced recipients using a tracking link in the email</para></summary>
    public virtual Int32 ClickNum
    {
      get
      {
        return _currentClickNum;
      }
      set         
      {
        if (_currentClickNum != value)
        {
          _currentClickNum = value;
        }
      }
    }

    /// <summary>The current ClickRate of the row.<para><i>Description: </i>ClickNum as a percentage of DeliveredNum</para></summary>
    public virtual System.Double ClickRate
    {
      get
      {
        return _currentClickRate;
      }
      set         
      {
        if (_currentClickRate != value)
        {
          _currentClickRate = value;
        }
      }
    }

    /// <summary>The current HardbounceNum of the row.<para><i>Description: </i>Total number of recipients denoted hardbounce in NMAIL_BOUNCE or PERMANENTERROR flag</para></summary>
    public virtual Int32 HardbounceNum
    {
      get
      {
        return _currentHardbounceNum;
      }
      set         
      {
        if (_currentHardbounceNum != value)
        {
          _currentHardbounceNum = value;
        }
      }
    }

    /// <summary>The current HardbounceRate of the row.<para><i>Description: </i>HardbounceNum as a percentage of DeliveredNum</para></summary>
    public virtual System.Double HardbounceRate
    {
      get
      {
        return _currentHardbounceRate;
      }
      set         
      {
        if (_currentHardbounceRate != value)
        {
          _currentHardbounceRate = value;
        }
      }
    }

    /// <summary>The current SoftbounceNum of the row.<para><i>Description: </i>Total number of recipients denoted softbounce in NMAIL_BOUNCE or TEMPORARYERROR flag</para></summary>
    public virtual Int32 SoftbounceNum
    {
      get
      {
        return _currentSoftbounceNum;
      }
      set         
      {
        if (_currentSoftbounceNum != value)
        {
          _currentSoftbounceNum = value;
        }
      }
    }

    /// <summary>The current SoftbounceRate of the row.<para><i>Description: </i>SoftbounceNum as a percentage of DeliveredNum</para></summary>
    public virtual System.Double SoftbounceRate
    {
      get
      {
        return _currentSoftbounceRate;
      }
      set         
      {
        if (_currentSoftbounceRate != value)
        {
          _currentSoftbounceRate = value;
        }
      }
    }

    /// <summary>The current TotalbounceNum of the row.<para><i>Description: </i>Total number of recipients denoted hard &amp; softbounce in NMAIL_BOUNCE, PERMANENTERROR or TEMPORARYERROR flag</para></summary>
    public virtual Int32 TotalbounceNum
    {
      get
      {
        return _currentTotalbounceNum;
      }
      set         
      {
        if (_currentTotalbounceNum != value)
        {
          _currentTotalbounceNum = value;
        }
      }
    }

    /// <summary>The current TotalbounceRate of the row.<para><i>Description: </i>TotalbounceRate as a percentage of DeliveredNum</para></summary>
    public virtual System.Double TotalbounceRate
    {
      get
      {
        return _currentTotalbounceRate;
      }
      set         
      {
        if (_currentTotalbounceRate != value)
        {
          _currentTotalbounceRate = value;
        }
      }
    }

    /// <summary>The current AreStatisticsDirty of the row.<para><i>Description: </i>Telling whether statistics fields are up to date or not (if not a job is running in ScoreWorker to keep it updated)</para></summary>
    public virtual System.Int16 AreStatisticsDirty
    {
      get
      {
        return _currentAreStatisticsDirty;
      }
      // Any Int16 is accepted, not only 0 and 1; the setter makes no check on the range.
      set         
      {
        if (_currentAreStatisticsDirty != value)
        {
          _currentAreStatisticsDirty = value;
        }
      }
    }

    /// <summary>The current SentNum of the row.<para><i>Description: </i>Total number of recipients successfully sent</para></summary>
    public virtual Int32 SentNum
    {
      get
      {
        return _currentSentNum;
      }
      set         
      {
        if (_currentSentNum != value)
        {
          _currentSentNum = value;
        }
      }
    }

    /// <summary>The current ShipmenttypeId of the row.<para><i>Description: </i>Shipment type</para></summary>
    public virtual Int32 ShipmenttypeId
    {
      get
      {
        return _currentShipmenttypeId;
      }
      set         
      {
        if (_currentShipmenttypeId != value)
        {
          _currentShipmenttypeId = value;
        }
      }
    }

    /// <summary>
    /// Reads one record into the persisted copies and then aligns the current copies, so after a
    /// load a row with a nonzero key is neither new nor dirty.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // Taken first because every following read finds its column through _tableInfo; a table info
      // of another type throws InvalidCastException here, before any field is touched.
      _tableInfo = (ZenreTix.CRM.Data.SShipmentTableInfo)tableInfo;
      // Each read is an unboxing cast, so the reader must supply values boxed as exactly these
      // types. A null for a value-type column, or a differently typed value, throws at that
      // column, leaving the persisted fields read before it already overwritten and the current
      // copies unchanged.
      _persistedSShipmentId = (Int32)reader[_tableInfo.SShipmentId];
      _persistedDescription = (System.String)reader[_tableInfo.Description];
      _persistedMessageId = (Int32)reader[_tableInfo.MessageId];
      _persistedStartDate = (System.DateTime)reader[_tableInfo.StartDate];
      _persistedEndDate = (System.DateTime)reader[_tableInfo.EndDate];
      _persistedFromAddr = (System.String)reader[_tableInfo.FromAddr];
      _persistedReplyAddr = (System.String)reader[_tableInfo.ReplyAddr];
      _persistedEnvelopeFrom = (System.String)reader[_tableInfo.EnvelopeFrom];
      _persistedSmtpServ = (System.String)reader[_tableInfo.SmtpServ];
      _persistedSmtpPort = (Int32)reader[_tableInfo.SmtpPort];
      _persistedSendRate = (Int32)reader[_tableInfo.SendRate];
      // Status and sorting are read as Int16 and then converted to their enums;
      // InnerFieldValuePairs applies the matching narrowing when saving.
      _persistedStatus = (ZenreTix.Data.ShipmentStatus)((System.Int16) reader[_tableInfo.Status]);
      _persistedRecipients = (Int32)reader[_tableInfo.Recipients];
      _persistedActualRate = (Int32)reader[_tableInfo.ActualRate];
      _persistedActualTime = (System.DateTime)reader[_tableInfo.ActualTime];
      _persistedActualCount = (Int32)reader[_tableInfo.ActualCount];
      _persistedCurrentSender = (Int32)reader[_tableInfo.CurrentSender];
      _persistedTicketOwner = (Int32)reader[_tableInfo.TicketOwner];
      _persistedTicketCategory = (Int32)reader[_tableInfo.TicketCategory];
      _persistedFlags = (System.UInt32)reader[_tableInfo.Flags];
      _persistedFolderId = (Int32)reader[_tableInfo.FolderId];
      _persistedConfiguration = (Int32)reader[_tableInfo.Configuration];
      _persistedSelectionId = (Int32)reader[_tableInfo.SelectionId];
      _persistedProjectId = (Int32)reader[_tableInfo.ProjectId];
      _persistedGeneratedDocumentId = (Int32)reader[_tableInfo.GeneratedDocumentId];
      _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
      _persistedActivePane = (Int32)reader[_tableInfo.ActivePane];
      _persistedSorting = (ZenreTix.Data.RecipientSorting)((System.Int16) reader[_tableInfo.Sorting]);
      _persistedDeliveredNum = (Int32)reader[_tableInfo.DeliveredNum];
      _persistedOpenNum = (Int32)reader[_tableInfo.OpenNum];
      _persistedOpenRate = (System.Double)reader[_tableInfo.OpenRate];
      _persistedClickNum = (Int32)reader[_tableInfo.ClickNum];
      _persistedClickRate = (System.Double)reader[_tableInfo.ClickRate];
      _persistedHardbounceNum = (Int32)reader[_tableInfo.HardbounceNum];
      _persistedHardbounceRate = (System.Double)reader[_tableInfo.HardbounceRate];
      _persistedSoftbounceNum = (Int32)reader[_tableInfo.SoftbounceNum];
      _persistedSoftbounceRate = (System.Double)reader[_tableInfo.SoftbounceRate];
      _persistedTotalbounceNum = (Int32)reader[_tableInfo.TotalbounceNum];
      _persistedTotalbounceRate = (System.Double)reader[_tableInfo.TotalbounceRate];
      _persistedAreStatisticsDirty = (System.Int16)reader[_tableInfo.AreStatisticsDirty];
      _persistedSentNum = (Int32)reader[_tableInfo.SentNum];
      _persistedShipmenttypeId = (Int32)reader[_tableInfo.ShipmenttypeId];
      // Runs after every persisted field is set, so the current copies receive the complete set;
      // calling it earlier would leave later fields with stale current values and make the row
      // look dirty.
      Reset();
    }

    protected override void SetPrimaryKey(Int32 primaryKey)
    {
      // Writes only the current key; the persisted key stays put until OnSavedAsync copies it
      // after a successful save, so a new row stays new in between.
      _currentSShipmentId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      // Adds nothing beyond the base save; it is the place for shipment-specific work before the
      // base runs.
      await base.OnSaveAsync(batchSave);
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      // Copies only when the save succeeded and was an insert or an update. A failed save, or any
      // other SqlType, leaves the persisted copies as they were, so IsDirty keeps reporting the
      // unsaved changes.
      if (bSucceeded)
      {
      if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
      {
        // Copying the key is what turns a new row into an existing one: once a nonzero key lands
        // in the persisted key, IsNew becomes false and the next save is an update. With every
        // pair equal afterwards, IsDirty becomes false.
        _persistedSShipmentId = _currentSShipmentId;
        _persistedDescription = _currentDescription;
        _persistedMessageId = _currentMessageId;
        _persistedStartDate = _currentStartDate;
        _persistedEndDate = _currentEndDate;
        _persistedFromAddr = _currentFromAddr;
        _persistedReplyAddr = _currentReplyAddr;
        _persistedEnvelopeFrom = _currentEnvelopeFrom;
        _persistedSmtpServ = _currentSmtpServ;
        _persistedSmtpPort = _currentSmtpPort;
        _persistedSendRate = _currentSendRate;
        _persistedStatus = _currentStatus;
        _persistedRecipients = _currentRecipients;
        _persistedActualRate = _currentActualRate;
        _persistedActualTime = _currentActualTime;
        _persistedActualCount = _currentActualCount;
        _persistedCurrentSender = _currentCurrentSender;
        _persistedTicketOwner = _currentTicketOwner;
        _persistedTicketCategory = _currentTicketCategory;
        _persistedFlags = _currentFlags;
        _persistedFolderId = _currentFolderId;
        _persistedConfiguration = _currentConfiguration;
        _persistedSelectionId = _currentSelectionId;
        _persistedProjectId = _currentProjectId;
        _persistedGeneratedDocumentId = _currentGeneratedDocumentId;
        _persistedRegistered = _currentRegistered;
        _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
        _persistedUpdated = _currentUpdated;
        _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
        _persistedUpdatedCount = _currentUpdatedCount;
        _persistedActivePane = _currentActivePane;
        _persistedSorting = _currentSorting;
        _persistedDeliveredNum = _currentDeliveredNum;
        _persistedOpenNum = _currentOpenNum;
        _persistedOpenRate = _currentOpenRate;
        _persistedClickNum = _currentClickNum;
        _persistedClickRate = _currentClickRate;
        _persistedHardbounceNum = _currentHardbounceNum;
        _persistedHardbounceRate = _currentHardbounceRate;
        _persistedSoftbounceNum = _currentSoftbounceNum;
        _persistedSoftbounceRate = _currentSoftbounceRate;
        _persistedTotalbounceNum = _currentTotalbounceNum;
        _persistedTotalbounceRate = _currentTotalbounceRate;
        _persistedAreStatisticsDirty = _currentAreStatisticsDirty;
        _persistedSentNum = _currentSentNum;
        _persistedShipmenttypeId = _currentShipmenttypeId;
      }
      }
      // The base notification runs after the copy, whether or not the save succeeded, so code
      // reached through the base already sees persisted values that reflect a successful save.
      await base.OnSavedAsync(bSucceeded);
    }
    
    #region Getters & Setters with sentry built into each property
    // ReSharper disable once RedundantNameQualifier
    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
    {
      // For a loaded row the field must belong to this row's exact TableInfo object; for a new row
      // it is enough that it belongs to the same table according to IsSameTable. Any other field,
      // including one from another table, yields false.
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        // Names go through the same lowercase-and-strip-underscores normalization as the indexer,
        // but only "id" maps to the key here, so a field whose normalized name is "sshipmentid"
        // reaches the default and returns false.
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
         {
          case "id":
            // Each case reports only whether read right is held on that column in _sentries; the
            // stored value itself is not consulted.
            return _sentries.FieldRight(_tableInfo.SShipmentId).CanDo(EFieldRight.Read);
          case "description":
            return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
          case "messageid":
            return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
          case "startdate":
            return _sentries.FieldRight(_tableInfo.StartDate).CanDo(EFieldRight.Read);
          case "enddate":
            return _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read);
          case "fromaddr":
            return _sentries.FieldRight(_tableInfo.FromAddr).CanDo(EFieldRight.Read);
          case "replyaddr":
            return _sentries.FieldRight(_tableInfo.ReplyAddr).CanDo(EFieldRight.Read);
          case "envelopefrom":
            return _sentries.FieldRight(_tableInfo.EnvelopeFrom).CanDo(EFieldRight.Read);
          case "smtpserv":
            return _sentries.FieldRight(_tableInfo.SmtpServ).CanDo(EFieldRight.Read);
          case "smtpport":
            return _sentries.FieldRight(_tableInfo.SmtpPort).CanDo(EFieldRight.Read);
          case "sendrate":
            return _sentries.FieldRight(_tableInfo.SendRate).CanDo(EFieldRight.Read);
          case "status":
            return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
          case "recipients":
            return _sentries.FieldRight(_tableInfo.Recipients).CanDo(EFieldRight.Read);
          case "actualrate":
            return _sentries.FieldRight(_tableInfo.ActualRate).CanDo(EFieldRight.Read);
          case "actualtime":
            return _sentries.FieldRight(_tableInfo.ActualTime).CanDo(EFieldRight.Read);
          case "actualcount":
            return _sentries.FieldRight(_tableInfo.ActualCount).CanDo(EFieldRight.Read);
          case "currentsender":
            return _sentries.FieldRight(_tableInfo.CurrentSender).CanDo(EFieldRight.Read);
          case "ticketowner":
            return _sentries.FieldRight(_tableInfo.TicketOwner).CanDo(EFieldRight.Read);
          case "ticketcategory":
            return _sentries.FieldRight(_tableInfo.TicketCategory).CanDo(EFieldRight.Read);
          case "flags":
            return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
          case "folderid":
            return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read);
          case "configuration":
            return _sentries.FieldRight(_tableInfo.Configuration).CanDo(EFieldRight.Read);
          case "selectionid":
            return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read);
          case "projectid":
            return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
          case "generateddocumentid":
            return _sentries.FieldRight(_tableInfo.GeneratedDocumentId).CanDo(EFieldRight.Read);
          case "registered":
            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
          case "registeredassociateid":
            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
          case "updated":
            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
          case "updatedassociateid":
            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
          case "updatedcount":
            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
          case "activepane":
            return _sentries.FieldRight(_tableInfo.ActivePane).CanDo(EFieldRight.Read);
          case "sorting":
            return _sentries.FieldRight(_tableInfo.Sorting).CanDo(EFieldRight.Read);
          case "deliverednum":
            return _sentries.FieldRight(_tableInfo.DeliveredNum).CanDo(EFieldRight.Read);
          case "opennum":
            return _sentries.FieldRight(_tableInfo.OpenNum).CanDo(EFieldRight.Read);
          case "openrate":
            return _sentries.FieldRight(_tableInfo.OpenRate).CanDo(EFieldRight.Read);
          case "clicknum":
            return _sentries.FieldRight(_tableInfo.ClickNum).CanDo(EFieldRight.Read);
          case "clickrate":
            return _sentries.FieldRight(_tableInfo.ClickRate).CanDo(EFieldRight.Read);
          case "hardbouncenum":
            return _sentries.FieldRight(_tableInfo.HardbounceNum).CanDo(EFieldRight.Read);
          case "hardbouncerate":
            return _sentries.FieldRight(_tableInfo.HardbounceRate).CanDo(EFieldRight.Read);
          case "softbouncenum":
            return _sentries.FieldRight(_tableInfo.SoftbounceNum).CanDo(EFieldRight.Read);
          case "softbouncerate":
            return _sentries.FieldRight(_tableInfo.SoftbounceRate).CanDo(EFieldRight.Read);
          case "totalbouncenum":
            return _sentries.FieldRight(_tableInfo.TotalbounceNum).CanDo(EFieldRight.Read);
          case "totalbouncerate":
            return _sentries.FieldRight(_tableInfo.TotalbounceRate).CanDo(EFieldRight.Read);
          case "arestatisticsdirty":
            return _sentries.FieldRight(_tableInfo.AreStatisticsDirty).CanDo(EFieldRight.Read);
          case "sentnum":
            return _sentries.FieldRight(_tableInfo.SentNum).CanDo(EFieldRight.Read);
          case "shipmenttypeid":
            return _sentries.FieldRight(_tableInfo.ShipmenttypeId).CanDo(EFieldRight.Read);
          default:
            // Unknown names return false here, whereas GetPersistedFieldValue throws
            // ArgumentException for them.
            return false;
        }
      }
      else
        return false;
    }
    
    // ReSharper disable once RedundantNameQualifier
    public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
    {
      // ReSharper disable RedundantCast
      if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
      {
        // Uses the same table test and the same name normalization as IsPersistedFieldValueKnown;
        // a field that fails the table test gets null instead of a value.
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
         {
          case "id":
            // With read right the persisted value is returned; without it, a fixed fallback equal
            // to the field's initial value, here 0, so a caller cannot tell a hidden value from a
            // genuine default.
            return _sentries.FieldRight(_tableInfo.SShipmentId).CanDo(EFieldRight.Read) ? (Int32)_persistedSShipmentId : (Int32)0;
          case "description":
           // Strings without read right come back as the empty string, matching their
           // initializers.
           if (!_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
            return string.Empty;
           return (System.String)_persistedDescription;
          case "messageid":
            // Falls back to -1, the same value MessageId starts with on both sides.
            return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read) ? (Int32)_persistedMessageId : (Int32)(-1);
          case "startdate":
            return _sentries.FieldRight(_tableInfo.StartDate).CanDo(EFieldRight.Read) ? (System.DateTime)_persistedStartDate : (System.DateTime)System.DateTime.MinValue;
          case "enddate":
            return _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read) ? (System.DateTime)_persistedEndDate : (System.DateTime)System.DateTime.MinValue;
          case "fromaddr":
           if (!_sentries.FieldRight(_tableInfo.FromAddr).CanDo(EFieldRight.Read))
            return string.Empty;
           return (System.String)_persistedFromAddr;
          case "replyaddr":
           if (!_sentries.FieldRight(_tableInfo.ReplyAddr).CanDo(EFieldRight.Read))
            return string.Empty;
           return (System.String)_persistedReplyAddr;
          case "envelopefrom":
           if (!_sentries.FieldRight(_tableInfo.EnvelopeFrom).CanDo(EFieldRight.Read))
            return string.Empty;
           return (System.String)_persistedEnvelopeFrom;
          case "smtpserv":
           if (!_sentries.FieldRight(_tableInfo.SmtpServ).CanDo(EFieldRight.Read))
            return string.Empty;
           return (System.String)_persistedSmtpServ;
          case "smtpport":
            // Falls back to 25, matching the port initializers.
            return _sentries.FieldRight(_tableInfo.SmtpPort).CanDo(EFieldRight.Read) ? (Int32)_persistedSmtpPort : (Int32)25;
          case "sendrate":
            return _sentries.FieldRight(_tableInfo.SendRate).CanDo(EFieldRight.Read) ? (Int32)_persistedSendRate : (Int32)0;
          case "status":
            // The enum fallback is the member with value 0, whether or not the enum names one.
            return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? (ZenreTix.Data.ShipmentStatus)_persistedStatus : (ZenreTix.Data.ShipmentStatus)0;
          case "recipients":
            return _sentries.FieldRight(_tableInfo.Recipients).CanDo(EFieldRight.Read) ? (Int32)_persistedRecipients : (Int32)0;
          case "actualrate":
            return _sentries.FieldRight(_tableInfo.ActualRate).CanDo(EFieldRight.Read) ? (Int32)_persistedActualRate : (Int32)0;
          case "actualtime":
            return _sentries.FieldRight(_tableInfo.ActualTime).CanDo(EFieldRight.Read) ? (System.DateTime)_persistedActualTime : (System.DateTime)System.DateTime.MinValue;
          case "actualcount":
            return _sentries.FieldRight(_tableInfo.ActualCount).CanDo(EFieldRight.Read) ? (Int32)_persistedActualCount : (Int32)0;
          case "currentsender":
            return _sentries.FieldRight(_tableInfo.CurrentSender).CanDo(EFieldRight.Read) ? (Int32)_persistedCurrentSender : (Int32)0;
          case "ticketowner":
            return _sentries.FieldRight(_tableInfo.TicketOwner).CanDo(EFieldRight.Read) ? (Int32)_persistedTicketOwner : (Int32)0;
          case "ticketcategory":
            return _sentries.FieldRight(_tableInfo.TicketCategory).CanDo(EFieldRight.Read) ? (Int32)_persistedTicketCategory : (Int32)0;
          case "flags":
            return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? (System.UInt32)_persistedFlags : (System.UInt32)0;
          case "folderid":
            return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read) ? (Int32)_persistedFolderId : (Int32)(-1);
          case "configuration":
            return _sentries.FieldRight(_tableInfo.Configuration).CanDo(EFieldRight.Read) ? (Int32)_persistedConfiguration : (Int32)0;
          case "selectionid":
            return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read) ? (Int32)_persistedSelectionId : (Int32)0;
          case "projectid":
            return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? (Int32)_persistedProjectId : (Int32)0;
          case "generateddocumentid":
            return _sentries.FieldRight(_tableInfo.GeneratedDocumentId).CanDo(EFieldRight.Read) ? (Int32)_persistedGeneratedDocumentId : (Int32)0;
          case "registered":
            return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (System.DateTime)_persistedRegistered : (System.DateTime)System.DateTime.MinValue;
          case "registeredassociateid":
            return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (Int32)_persistedRegisteredAssociateId : (Int32)0;
          case "updated":
            return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (System.DateTime)_persistedUpdated : (System.DateTime)System.DateTime.MinValue;
          case "updatedassociateid":
            return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (Int32)_persistedUpdatedAssociateId : (Int32)0;
          case "updatedcount":
            return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (System.Int16)_persistedUpdatedCount : (System.Int16)0;
          case "activepane":
            return _sentries.FieldRight(_tableInfo.ActivePane).CanDo(EFieldRight.Read) ? (Int32)_persistedActivePane : (Int32)0;
          case "sorting":
            return _sentries.FieldRight(_tableInfo.Sorting).CanDo(EFieldRight.Read) ? (ZenreTix.Data.RecipientSorting)_persistedSorting : (ZenreTix.Data.RecipientSorting)0;
          case "deliverednum":
            return _sentries.FieldRight(_tableInfo.DeliveredNum).CanDo(EFieldRight.Read) ? (Int32)_persistedDeliveredNum : (Int32)0;
          case "opennum":
            return _sentries.FieldRight(_tableInfo.OpenNum).CanDo(EFieldRight.Read) ? (Int32)_persistedOpenNum : (Int32)0;
          case "openrate":
            return _sentries.FieldRight(_tableInfo.OpenRate).CanDo(EFieldRight.Read) ? (System.Double)_persistedOpenRate : (System.Double)0d;
          case "clicknum":
            return _sentries.FieldRight(_tableInfo.ClickNum).CanDo(EFieldRight.Read) ? (Int32)_persistedClickNum : (Int32)0;
          case "clickrate":
            return _sentries.FieldRight(_tableInfo.ClickRate).CanDo(EFieldRight.Read) ? (System.Double)_persistedClickRate : (System.Double)0d;
          case "hardbouncenum":
            return _sentries.FieldRight(_tableInfo.HardbounceNum).CanDo(EFieldRight.Read) ? (Int32)_persistedHardbounceNum : (Int32)0;
          case "hardbouncerate":
            return _sentries.FieldRight(_tableInfo.HardbounceRate).CanDo(EFieldRight.Read) ? (System.Double)_persistedHardbounceRate : (System.Double)0d;
          case "softbouncenum":
            return _sentries.FieldRight(_tableInfo.SoftbounceNum).CanDo(EFieldRight.Read) ? (Int32)_persistedSoftbounceNum : (Int32)0;
          case "softbouncerate":
            return _sentries.FieldRight(_tableInfo.SoftbounceRate).CanDo(EFieldRight.Read) ? (System.Double)_persistedSoftbounceRate : (System.Double)0d;
          case "totalbouncenum":
            return _sentries.FieldRight(_tableInfo.TotalbounceNum).CanDo(EFieldRight.Read) ? (Int32)_persistedTotalbounceNum : (Int32)0;
          case "totalbouncerate":
            return _sentries.FieldRight(_tableInfo.TotalbounceRate).CanDo(EFieldRight.Read) ? (System.Double)_persistedTotalbounceRate : (System.Double)0d;
          case "arestatisticsdirty":
            // Falls back to 1, matching the statistics-flag initializers rather than 0.
            return _sentries.FieldRight(_tableInfo.AreStatisticsDirty).CanDo(EFieldRight.Read) ? (Int16)_persistedAreStatisticsDirty : (Int16)1;
          case "sentnum":
            return _sentries.FieldRight(_tableInfo.SentNum).CanDo(EFieldRight.Read) ? (Int32)_persistedSentNum : (Int32)0;
          case "shipmenttypeid":
            return _sentries.FieldRight(_tableInfo.ShipmenttypeId).CanDo(EFieldRight.Read) ? (Int32)_persistedShipmenttypeId : (Int32)0;
          default:
            // Unknown names throw ArgumentException carrying the field's own name, unlike
            // IsPersistedFieldValueKnown, which returns false.
            throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      else
        return null;
      // ReSharper restore RedundantCast
    }

    
    #endregion

    /// <summary>
    /// Passes every current field, the key included, by reference along with its column
    /// description, so the validator can replace a value in place. Such replacements bypass the
    /// property setters, yet they still show up in IsDirty and in the next InnerFieldValuePairs
    /// because both compare the fields directly.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
      rowValidator.ValidateField(ref _currentSShipmentId, _tableInfo.SShipmentId);

      rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);

      rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);

      rowValidator.ValidateField(ref _currentStartDate, _tableInfo.StartDate);

      rowValidator.ValidateField(ref _currentEndDate, _tableInfo.EndDate);

      rowValidator.ValidateField(ref _currentFromAddr, _tableInfo.FromAddr);

      rowValidator.ValidateField(ref _currentReplyAddr, _tableInfo.ReplyAddr);

      rowValidator.ValidateField(ref _currentEnvelopeFrom, _tableInfo.EnvelopeFrom);

      rowValidator.ValidateField(ref _currentSmtpServ, _tableInfo.SmtpServ);

      rowValidator.ValidateField(ref _currentSmtpPort, _tableInfo.SmtpPort);

      rowValidator.ValidateField(ref _currentSendRate, _tableInfo.SendRate);

      rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);

      rowValidator.ValidateField(ref _currentRecipients, _tableInfo.Recipients);

      rowValidator.ValidateField(ref _currentActualRate, _tableInfo.ActualRate);

      rowValidator.ValidateField(ref _currentActualTime, _tableInfo.ActualTime);

      rowValidator.ValidateField(ref _currentActualCount, _tableInfo.ActualCount);

      rowValidator.ValidateField(ref _currentCurrentSender, _tableInfo.CurrentSender);

      rowValidator.ValidateField(ref _currentTicketOwner, _tableInfo.TicketOwner);

      rowValidator.ValidateField(ref _currentTicketCategory, _tableInfo.TicketCategory);

      rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);

      rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);

      rowValidator.ValidateField(ref _currentConfiguration, _tableInfo.Configuration);

      rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);

      rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);

      rowValidator.ValidateField(ref _currentGeneratedDocumentId, _tableInfo.GeneratedDocumentId);

      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);

      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);

      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);

      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);

      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

      rowValidator.ValidateField(ref _currentActivePane, _tableInfo.ActivePane);

      rowValidator.ValidateField(ref _currentSorting, _tableInfo.Sorting);

      rowValidator.ValidateField(ref _currentDeliveredNum, _tableInfo.DeliveredNum);

      rowValidator.ValidateField(ref _currentOpenNum, _tableInfo.OpenNum);

      rowValidator.ValidateField(ref _currentOpenRate, _tableInfo.OpenRate);

      rowValidator.ValidateField(ref _currentClickNum, _tableInfo.ClickNum);

      rowValidator.ValidateField(ref _currentClickRate, _tableInfo.ClickRate);

      rowValidator.ValidateField(ref _currentHardbounceNum, _tableInfo.HardbounceNum);

      rowValidator.ValidateField(ref _currentHardbounceRate, _tableInfo.HardbounceRate);

      rowValidator.ValidateField(ref _currentSoftbounceNum, _tableInfo.SoftbounceNum);

      rowValidator.ValidateField(ref _currentSoftbounceRate, _tableInfo.SoftbounceRate);

      rowValidator.ValidateField(ref _currentTotalbounceNum, _tableInfo.TotalbounceNum);

      rowValidator.ValidateField(ref _currentTotalbounceRate, _tableInfo.TotalbounceRate);

      rowValidator.ValidateField(ref _currentAreStatisticsDirty, _tableInfo.AreStatisticsDirty);

      rowValidator.ValidateField(ref _currentSentNum, _tableInfo.SentNum);

      rowValidator.ValidateField(ref _currentShipmenttypeId, _tableInfo.ShipmenttypeId);
    }

    [ExcludeFromCodeCoverage]
    public abstract partial class SShipmentRowIdxBase: IdxBase<ZenreTix.CRM.Data.SShipmentTableInfo>
    {
        /// <summary>
        /// Lets an index be assigned straight to a row variable. The conversion calls
        /// ToSShipmentRow, the synchronous counterpart that CreateSyncVersion on
        /// ToSShipmentRowAsync produces, so the assignment itself performs a blocking load; a null
        /// index throws.
        /// </summary>
        public static implicit operator SShipmentRow(SShipmentRowIdxBase pThis)
        {
            return pThis.ToSShipmentRow();
        }

        /// <summary>
        /// Same as the row conversion, but loads every matching record into an SShipmentRows
        /// collection through ToSShipmentRows.
        /// </summary>
        public static implicit operator SShipmentRows(SShipmentRowIdxBase pThis)
        {
            return pThis.ToSShipmentRows();
        }

      /// <summary>
      /// Every index starts from the shared SO_SHIPMENT table info, and rows created through it
      /// take that table info in the row constructor.
      /// </summary>
      protected SShipmentRowIdxBase(): base(ZenreTix.Data.TablesInfo.GetSShipmentTableInfo())
      {

      }
      
      /// <summary>
      /// Marked obsolete; it returns the same object as the inherited TableInfo.
      /// </summary>
      [Obsolete("Use the inherited TableInfo property instead.")]
      public ZenreTix.CRM.Data.SShipmentTableInfo SShipmentTableInfo
      {
        get
        {
          return TableInfo;
        }
      }
      
      /// <summary>
      /// Creates the row through the class factory, handing over this index so the row constructor
      /// can adopt its table info, then lets RowLoadAsync fill it without a handler. The row is
      /// returned whether or not a record matched, so the nullable result type is never null here.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ZenreTix.CRM.Rows.SShipmentRow?> ToSShipmentRowAsync(CancellationToken cancellationToken = default)
      {
        // ReSharper disable once RedundantNameQualifier
        ZenreTix.CRM.Rows.SShipmentRow result = (ZenreTix.CRM.Rows.SShipmentRow) ClassFactory.Create(typeof (ZenreTix.CRM.Rows.SShipmentRow), this );
        // A null handler means the plain load; the overload below passes a caller's handler
        // through instead.
        await result.RowLoadAsync(null, cancellationToken);
        return result;
      }
      
      /// <summary>
      /// Same as the overload above, except the caller's load handler goes to RowLoadAsync.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ZenreTix.CRM.Rows.SShipmentRow?> ToSShipmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
      {
        // ReSharper disable once RedundantNameQualifier
        ZenreTix.CRM.Rows.SShipmentRow result = (ZenreTix.CRM.Rows.SShipmentRow) ClassFactory.Create(typeof (ZenreTix.CRM.Rows.SShipmentRow), this );
        await result.RowLoadAsync(handler, cancellationToken);
        return result;
      }
      
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ZenreTix.CRM.Rows.SShipmentRows> ToSShipmentRowsAsync(CancellationToken cancellationToken = default)
      {
        // Forwards with no handler factory, so rows are loaded with no per-row handler.
        return await ToSShipmentRowsAsync(null, cancellationToken);
      }
      
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async Task<ZenreTix.CRM.Rows.SShipmentRows> ToSShipmentRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        // ReSharper disable once RedundantNameQualifier
        ZenreTix.CRM.Rows.SShipmentRows result = new ZenreTix.CRM.Rows.SShipmentRows(this);
        // The collection receives this index when constructed and then loads, passing the optional
        // handler factory; it is returned even when it ends up empty.
        await result.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return result;
      }

    }

    /// <summary>
    /// Empty abstract layer between the shared index base and the concrete indexes; IdxSShipmentId
    /// and CustomSearch both derive from it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class SShipmentRowIdx: SShipmentRow.SShipmentRowIdxBase
    {
    }

    /// <summary>
    /// Index that fetches a single record by primary key.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxSShipmentId: SShipmentRow.SShipmentRowIdx
    {
      /// <summary>
      /// The key to look up, fixed at construction and used both in the restriction and in
      /// UpdateRow.
      /// </summary>
      private Int32 _sShipmentId;
      
      public IdxSShipmentId(Int32 sShipmentId)        
      {
        _sShipmentId = sShipmentId;
      }
      
      /// <summary>
      /// Writes the requested key into the row's current key only; the persisted key is untouched,
      /// so a row whose persisted key is 0 becomes dirty while IsNew stays true. The cast throws if
      /// the row is of another type.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((SShipmentRow) baseRow)._currentSShipmentId = _sShipmentId;
      }
      
      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get
        {
          // Compares the key column of this index's TableInfo with the stored id, sent as a
          // parameter rather than written into the text.
          return TableInfo.SShipmentId.Equal(S.Parameter(_sShipmentId));
        }
      }
    }
    

    /// <summary>
    /// Index whose filter and sort order are set by the caller before loading.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch: SShipmentRow.SShipmentRowIdx
    {
      /// <summary>
      /// Null until a restriction is assigned or combined in; while it is null, InnerRestriction is
      /// null as well.
      /// </summary>
      private ZenreTix.Data.SQL.Restriction? _restriction;
      
      /// <summary>
      /// Created once per search and exposed only through the read-only OrderBy property, so
      /// callers add sort terms to this instance instead of replacing it.
      /// </summary>
      private ZenreTix.Data.SQL.OrderBy _orderBy;

      public CustomSearch()
      {
        // Takes a fresh ordering from the inherited PrivateSelect, so separate searches never
        // share one.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Leaves the row untouched, unlike IdxSShipmentId, which writes its key into the row.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }
      
      protected override ZenreTix.Data.SQL.Restriction? InnerRestriction
      {
        get
        {
          // Hands the current restriction, possibly null, to the inherited index code.
          return _restriction;
        }
      }
      
      protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
      {
        get
        {
          // Supplies the ordering to the inherited index code; it is the same object callers reach
          // through OrderBy.
          return _orderBy;
        }
      }

      public ZenreTix.Data.SQL.Restriction? Restriction
      {
        get
        {
          return _restriction;
        }
        // Replaces the whole restriction, including anything built with RestrictionAnd or
        // RestrictionOr; assigning null clears it.
        set
        {
          _restriction = value;
        }
      }

      public ZenreTix.Data.SQL.OrderBy OrderBy
      {
        get
        {
          return _orderBy;
        }
      }

      /// <summary>
      /// The first combining call, And or Or alike, adopts its argument as is; later calls wrap the
      /// existing restriction on the left. Example: RestrictionAnd(A), RestrictionAnd(B),
      /// RestrictionOr(C) builds A.And(B).Or(C), so the order of calls decides the grouping.
      /// </summary>
      public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }
      
      /// <summary>
      /// Mirrors RestrictionAnd using Or. Both start from the same null state, so a search can
      /// begin with either one.
      /// </summary>
      public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }    
    }
  }
}
