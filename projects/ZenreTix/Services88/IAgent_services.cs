/*
 * Declares the data-contract vocabulary and service interfaces of one service layer. The eleven
 * enums carry `[DataContract]` and mark their members with `[EnumMember]`, so their members go
 * over the wire by member name under the given XML namespace, and the explicit numbers only matter
 * to code that casts them. The four interfaces each carry an `[Agent]` attribute with a title and
 * a description string, and each extends `IAgent`. They hold no fields and share no state. Their
 * signatures set no call order, so any sequencing between related calls comes from the
 * implementing code alone.
 */
namespace ZenreTix.Services88 {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Values are grouped by range: 100–122 ticket creation, save and lifecycle; 140–145 field
    /// changes; 150–153 messages; 200–210 misc; 300–305 system tasks and mail import; 400–403 chat;
    /// 500/600/700 service screens; 1001/1101 sales saves. Because `[EnumMember]` has no `Value`,
    /// the wire text is the member name. Renaming a member changes the contract. Changing a number
    /// changes only what an int cast yields.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum EventHandlerType: int {
        
        /// <summary>
        /// Zero is `default(EventHandlerType)`, so a field that is never assigned serializes as
        /// `Unknown` rather than failing.
        /// </summary>
        [EnumMember()]
        Unknown = 0,
        
        /// <summary>
        /// The creation variants 100–106 share one block. Add a new creation source inside it to
        /// keep the range grouping, rather than reusing a free number elsewhere.
        /// </summary>
        [EnumMember()]
        NewTicket = 100,
        
        [EnumMember()]
        NewTicketFromCustomerCenter = 101,
        
        [EnumMember()]
        NewTicketFromEmail = 102,
        
        [EnumMember()]
        NewTicketFromCustomerCenterBeforeSave = 103,
        
        [EnumMember()]
        NewTicketFromSpmLink = 104,
        
        [EnumMember()]
        NewNotifyTicketFromForm = 105,
        
        [EnumMember()]
        NewTicketFromForm = 106,
        
        /// <summary>
        /// 107 and 108 are unassigned. `TicketSave` and the lifecycle events 110–113 follow
        /// directly after them.
        /// </summary>
        [EnumMember()]
        TicketSave = 109,
        
        [EnumMember()]
        TicketClosed = 110,
        
        [EnumMember()]
        TicketPostponed = 111,
        
        [EnumMember()]
        TicketDeleted = 112,
        
        [EnumMember()]
        TicketActivated = 113,
        
        /// <summary>
        /// Reopen events mirror the creation suffixes. `NewTicket` 100 ↔ `TicketReopened` 120, 101
        /// ↔ 121 (customer center), and 102 ↔ 122 (email), so the source is `value % 10` in both
        /// blocks.
        /// </summary>
        [EnumMember()]
        TicketReopened = 120,
        
        [EnumMember()]
        TicketReopenedFromCustomerCenter = 121,
        
        [EnumMember()]
        TicketReopenedFromEmail = 122,
        
        /// <summary>
        /// Field-change events run from 140 to 145 without gaps. A new tracked field would take 146
        /// to keep the block contiguous.
        /// </summary>
        [EnumMember()]
        TicketChangedPriority = 140,
        
        [EnumMember()]
        TicketChangedCategory = 141,
        
        [EnumMember()]
        TicketChangedOwnedBy = 142,
        
        [EnumMember()]
        TicketChangedPrimaryCustomer = 143,
        
        [EnumMember()]
        TicketChangedTicketStatus = 144,

        [EnumMember()]
        TicketChangedSlevel = 145,

        /// <summary>
        /// 150 is the generic message event, and 151 and 152 split it into internal and external.
        /// 153 sits in the same block but names a computed result rather than an added message.
        /// </summary>
        [EnumMember()]
        TicketMessageAdded = 150,
        
        [EnumMember()]
        TicketInternalMessageAdded = 151,
        
        [EnumMember()]
        TicketExternalMessageAdded = 152,

        [EnumMember()]
        TicketMessageSentimentCalculated = 153,

        /// <summary>
        /// 200 and 210 are single events with room around them. Nothing else in the enum falls in
        /// the 200s.
        /// </summary>
        [EnumMember()]
        CompactModeInjection = 200,
        
        [EnumMember()]
        CustomerCenterAuthentication = 210,
        
        /// <summary>
        /// 300–305 are consecutive. Failure events come first (300, 301), followed by subscription,
        /// mail-import and menu hooks.
        /// </summary>
        [EnumMember()]
        ScheduledTaskFailed = 300,
        
        [EnumMember()]
        DbiTaskFailed = 301,
        
        [EnumMember()]
        CustomerSetSubscriptions = 302,
        
        [EnumMember()]
        ImportMailBeforeProcessing = 303,
        
        [EnumMember()]
        ImportMailAfterProcessing = 304,
        
        [EnumMember()]
        MainMenu = 305,
        
        /// <summary>
        /// Chat events 400–403 follow a session-then-message order. The before/after pair 402/403
        /// brackets saving a message.
        /// </summary>
        [EnumMember()]
        ChatNewSession = 400,
        
        [EnumMember()]
        ChatSessionChangedStatus = 401,
        
        [EnumMember()]
        ChatBeforeSaveNewMessage = 402,
        
        [EnumMember()]
        ChatAfterSaveNewMessage = 403,

        /// <summary>
        /// Service-screen values encode screen and phase separately: the last two digits name the
        /// screen and the hundreds name the phase (5 load, 6 before submit, 7 after submit). For
        /// example, EditTicket is 504, 604 and 704. All eleven screens have all three phases, so a
        /// phase can be swapped by adding or subtracting 100.
        /// </summary>
        [EnumMember()]
        ServiceScreenNewTicketLoad = 500,

        [EnumMember()]
        ServiceScreenNewQuickTicketLoad = 501,

        [EnumMember()]
        ServiceScreenListTicketMessagesLoad = 502,

        [EnumMember()]
        ServiceScreenAddMessageLoad = 503,

        [EnumMember()]
        ServiceScreenEditTicketLoad = 504,

        [EnumMember()]
        ServiceScreenViewCustomerLoad = 505,

        [EnumMember()]
        ServiceScreenEditCustomerLoad = 506,

        [EnumMember()]
        ServiceScreenViewCompanyLoad = 507,

        [EnumMember()]
        ServiceScreenEditCompanyLoad = 508,

        [EnumMember()]
        ServiceScreenForwardLoad = 509,

        [EnumMember()]
        ServiceScreenEditExtraTableLoad = 510,

        /// <summary>
        /// A before-submit value is its load value plus 100. For example,
        /// `ServiceScreenForwardLoad` 509 + 100 = `ServiceScreenForwardBeforeSubmit` 609.
        /// </summary>
        [EnumMember()]
        ServiceScreenNewTicketBeforeSubmit = 600,

        [EnumMember()]
        ServiceScreenNewQuickTicketBeforeSubmit = 601,

        [EnumMember()]
        ServiceScreenListTicketMessagesBeforeSubmit = 602,

        [EnumMember()]
        ServiceScreenAddMessageBeforeSubmit = 603,

        [EnumMember()]
        ServiceScreenEditTicketBeforeSubmit = 604,

        [EnumMember()]
        ServiceScreenViewCustomerBeforeSubmit = 605,

        [EnumMember()]
        ServiceScreenEditCustomerBeforeSubmit = 606,

        [EnumMember()]
        ServiceScreenViewCompanyBeforeSubmit = 607,

        [EnumMember()]
        ServiceScreenEditCompanyBeforeSubmit = 608,

        [EnumMember()]
        ServiceScreenForwardBeforeSubmit = 609,

        [EnumMember()]
        ServiceScreenEditExtraTableBeforeSubmit = 610,

        /// <summary>
        /// An after-submit value is its load value plus 200. For example,
        /// `ServiceScreenEditExtraTableLoad` 510 + 200 = 710. A screen added to one phase block
        /// needs matching entries in the other two to keep the arithmetic valid.
        /// </summary>
        [EnumMember()]
        ServiceScreenNewTicketAfterSubmit = 700,

        [EnumMember()]
        ServiceScreenNewQuickTicketAfterSubmit = 701,

        [EnumMember()]
        ServiceScreenListTicketMessagesAfterSubmit = 702,

        [EnumMember()]
        ServiceScreenAddMessageAfterSubmit = 703,

        [EnumMember()]
        ServiceScreenEditTicketAfterSubmit = 704,

        [EnumMember()]
        ServiceScreenViewCustomerAfterSubmit = 705,

        [EnumMember()]
        ServiceScreenEditCustomerAfterSubmit = 706,

        [EnumMember()]
        ServiceScreenViewCompanyAfterSubmit = 707,

        [EnumMember()]
        ServiceScreenEditCompanyAfterSubmit = 708,

        [EnumMember()]
        ServiceScreenForwardAfterSubmit = 709,

        [EnumMember()]
        ServiceScreenEditExtraTableAfterSubmit = 710,

        /// <summary>
        /// Sales before-save hooks run from 1001 to 1013, one per entity. The after-save block
        /// repeats the same entity order at +100, so `SalesBeforeSaveQuote` 1003 pairs with
        /// `SalesAfterSaveQuote` 1103.
        /// </summary>
        [EnumMember()]
        SalesBeforeSaveAppointment = 1001,
        
        [EnumMember()]
        SalesBeforeSaveStakeholder = 1002,
        
        [EnumMember()]
        SalesBeforeSaveQuote = 1003,
        
        [EnumMember()]
        SalesBeforeSaveDocument = 1004,
        
        [EnumMember()]
        SalesBeforeSaveContact = 1005,
        
        [EnumMember()]
        SalesBeforeSavePerson = 1006,
        
        [EnumMember()]
        SalesBeforeSaveRelation = 1007,
        
        [EnumMember()]
        SalesBeforeSaveSale = 1008,
        
        [EnumMember()]
        SalesBeforeSaveProject = 1009,
        
        [EnumMember()]
        SalesBeforeSaveSelection = 1010,
        
        [EnumMember()]
        SalesBeforeSaveProjectMember = 1011,
        
        [EnumMember()]
        SalesBeforeSaveSelectionMember = 1012,
        
        [EnumMember()]
        SalesBeforeSaveQuoteLine = 1013,
        
        /// <summary>
        /// Each of the thirteen after-save values equals its before-save partner plus 100. For
        /// example, `SalesBeforeSaveQuoteLine` 1013 → 1113. A new entity must be added to both
        /// blocks with the same suffix.
        /// </summary>
        [EnumMember()]
        SalesAfterSaveAppointment = 1101,
        
        [EnumMember()]
        SalesAfterSaveStakeholder = 1102,
        
        [EnumMember()]
        SalesAfterSaveQuote = 1103,
        
        [EnumMember()]
        SalesAfterSaveDocument = 1104,
        
        [EnumMember()]
        SalesAfterSaveContact = 1105,
        
        [EnumMember()]
        SalesAfterSavePerson = 1106,
        
        [EnumMember()]
        SalesAfterSaveRelation = 1107,
        
        [EnumMember()]
        SalesAfterSaveSale = 1108,
        
        [EnumMember()]
        SalesAfterSaveProject = 1109,
        
        [EnumMember()]
        SalesAfterSaveSelection = 1110,
        
        [EnumMember()]
        SalesAfterSaveProjectMember = 1111,
        
        [EnumMember()]
        SalesAfterSaveSelectionMember = 1112,
        
        [EnumMember()]
        SalesAfterSaveQuoteLine = 1113,
    }
    
    /// <summary>
    /// The underlying type is `short`, so every value must fit in −32768..32767. `Never` is zero
    /// and therefore the default for an unset field.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum ExecuteOnEvent: short {
        
        [EnumMember()]
        Never = 0,
        
        [EnumMember()]
        Logon = 1,
        
        [EnumMember()]
        Logoff = 2,
        
        [EnumMember()]
        LocalUpdate = 3,
                
        /// <summary>
        /// 16384 is 1 &lt;&lt; 14, a single bit far above the consecutive 0–3 values. The enum has
        /// no `[Flags]`, so a combination such as `Logon | Wait` (16385) has no member name. It
        /// would not round-trip as a named `EnumMember`.
        /// </summary>
        [EnumMember()]
        Wait = 16384,
    }
    
    /// <summary>
    /// Only three kinds exist, numbered from zero. An unset field therefore reads as `String`.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum ExtraDataFieldType: int {
        
        [EnumMember()]
        String = 0,
        
        [EnumMember()]
        Url = 1,
        
        [EnumMember()]
        Image = 2,

    }
    
    /// <summary>
    /// The three access levels are plain values, not bit flags. `Mandatory | ReadOnly` would give
    /// 3, which is not a member, so exactly one level per field is expected.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum FieldAccess: short {
        
        [EnumMember()]
        Normal = 0,
        
        [EnumMember()]
        Mandatory = 1,
        
        [EnumMember()]
        ReadOnly = 2,

    }
    
    /// <summary>
    /// 0–6 are consecutive input types. `Label` is set apart at 99, so range checks such as `value
    /// &lt;= Date` exclude it. Code that iterates over the numeric range must handle it separately.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum FieldMetadataType: short {
        
        [EnumMember()]
        Checkbox = 0,
        
        [EnumMember()]
        Text = 1,
        
        [EnumMember()]
        Password = 2,
        
        [EnumMember()]
        Integer = 3,
        
        [EnumMember()]
        Double = 4,
        
        [EnumMember()]
        List = 5,
        
        [EnumMember()]
        Date = 6,
        
        [EnumMember()]
        Label = 99,
    }
    
    /// <summary>
    /// The values run in submission order from 1 to 5. `Unknown` at 0 covers an unset status.
    /// `Failed` being last does not mean that every earlier status precedes it in time.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum FormSubmissionStatus: short {
        
        [EnumMember()]
        Unknown = 0,
        
        [EnumMember()]
        InProgress = 1,
        
        [EnumMember()]
        EmailVerification = 2,
        
        [EnumMember()]
        Submitted = 3,
        
        [EnumMember()]
        Processed = 4,
        
        [EnumMember()]
        Failed = 5,
    }
    
    /// <summary>
    /// Two form kinds only. An unset field defaults to `Normal`.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum FormType: short {
        
        [EnumMember()]
        Normal = 0,
        
        [EnumMember()]
        Template = 1,
    }
    
    /// <summary>
    /// Zero is the default, so a mode that is never set reads as `NotAvailable`.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum FormsRecaptchaMode: int {
        
        [EnumMember()]
        NotAvailable = 0,
        
        [EnumMember()]
        GlobalKeysExist = 1,
        
        [EnumMember()]
        KeysNeeded = 2,
    }
    
    /// <summary>
    /// Numbering starts at 1, and no member has the value 0. A field left at its default would hold
    /// 0, which is not a contract member and cannot be serialized by name, so callers must set one
    /// of the three operators explicitly.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum FreeTextOperator: int {
                
        [EnumMember()]
        Contains = 1,
        
        [EnumMember()]
        StartsWith = 2,
        
        [EnumMember()]
        ExactMatch = 3,
    }
    
    /// <summary>
    /// Encodings are numbered 0–13 with no gaps. `Text` at 0 is the default for an unset field.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum GeneratorEncoding: int {
        
        [EnumMember()]
        Text = 0,
        
        [EnumMember()]
        Html = 1,
        
        [EnumMember()]
        Xml = 2,
        
        [EnumMember()]
        MsWord = 3,
        
        [EnumMember()]
        MsExcel = 4,
        
        [EnumMember()]
        MsPowerpoint = 5,
        
        [EnumMember()]
        MsOffice2007 = 6,
        
        [EnumMember()]
        MsOffice2007Xml = 7,
        
        [EnumMember()]
        Url = 8,
        
        [EnumMember()]
        UrlUnicode = 9,
        
        [EnumMember()]
        Pdf = 10,
        
        [EnumMember()]
        Mime = 11,
        
        [EnumMember()]
        OpenDocument = 12,
        
        [EnumMember()]
        OpenDocumentXml = 13,
    }
    /// <summary>
    /// Every method takes and returns plain values or one result type. Nothing links the calls
    /// through shared arguments, so category training, status and guessing are tied together only
    /// by the implementing agent.
    /// </summary>
    [Agent("AI Agent","Interface for the AI Agent. AI services, such as Translation, Statistics, Sentiment analysis, backed by calls to Public Cloud providers")]
    public interface IAIAgent : ZenreTix.Services88.IAgent {
        /// <summary>
        /// Takes no arguments. The status it reports is whatever the agent holds at call time,
        /// independent of any particular `TrainCategoryGuesser` call.
        /// </summary>
        ZenreTix.Services88.CategorizationStatusResponse GetTrainingStatus();
        /// <summary>
        /// Takes a ticket id and returns a bare int. The signature does not say which int marks "no
        /// category".
        /// </summary>
        int GuessCategory(int ticketId);
        /// <summary>
        /// The three ints bound the training input: the selection to read from, how many items, and
        /// how much text per item. The signature gives no ranges, and the result comes back as an
        /// untyped string.
        /// </summary>
        string TrainCategoryGuesser(int selectionId, int maxItems, int maxTextLength);
        string DetectLanguage(string text);
        /// <summary>
        /// Returns a `Sentiment` object rather than a score, so callers read the result from its
        /// members.
        /// </summary>
        ZenreTix.Services88.Sentiment DetectSentiment(string text);
        /// <summary>
        /// The target language is passed as a free string. Nothing in the signature constrains its
        /// format, so it must match what `DetectLanguage` and the agent accept.
        /// </summary>
        string Translate(string text, string targetLanguage);
    }
    
    /// <summary>
    /// With `[Flags]`, the marked members are combinable bits: 1, 2, 4, 8 and 16. A value such as
    /// `UserName | Role` = 5 serializes as the names of its set bits.
    /// </summary>
    [System.Flags()]
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum ExternalUserInfoModification: int {
        
        /// <summary>
        /// `Unknown` has no `[EnumMember]`, so it is not part of the data contract even though it
        /// is the default value.
        /// </summary>
        Unknown = 0,
        
        [EnumMember()]
        UserName = 1,
        
        [EnumMember()]
        Password = 2,
        
        [EnumMember()]
        Role = 4,
        
        [EnumMember()]
        Active = 8,
        
        /// <summary>
        /// 15 equals 1 | 2 | 4 | 8, the four modification bits. `All` itself has no `[EnumMember]`,
        /// so on the wire it is expressed through those four names.
        /// </summary>
        All = 15,

        /// <summary>
        /// 16 is outside `All`: 16 &amp; 15 = 0, so testing `(x &amp; All) != 0` does not detect
        /// this bit. `All | UndefinedValue16` gives 31.
        /// </summary>
        [EnumMember()]
        UndefinedValue16 = 16,
    }

    /// <summary>
    /// Most mutating calls take a `RecurrenceUpdateMode` that selects which occurrences of a
    /// recurring appointment are affected. Several calls also take explicit SMTP and IMAP
    /// connection info, so mail settings travel with the call rather than living in the agent.
    /// </summary>
    [Agent("Appointment Agent","Interface for the Appointment Agent. Collection of all services that works with Appointment data.")]
    public interface IAppointmentAgent : IAgent {
        /// <summary>
        /// Pairs with `SaveAppointmentEntity`. The default entity is built by the agent, so callers
        /// start from it instead of constructing one themselves. The same create-then-save pattern
        /// applies to suggested appointments and task-list items below.
        /// </summary>
        ZenreTix.Services88.AppointmentEntity CreateDefaultAppointmentEntity();
        /// <summary>
        /// Returns an entity rather than void, so callers should continue with the returned object
        /// as the saved state, not the one they passed in.
        /// </summary>
        ZenreTix.Services88.AppointmentEntity SaveAppointmentEntity(ZenreTix.Services88.AppointmentEntity appointmentEntity);
        void DeleteAppointmentEntity(int appointmentEntityId);
        ZenreTix.Services88.SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity();
        ZenreTix.Services88.SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(ZenreTix.Services88.SuggestedAppointmentEntity suggestedAppointmentEntity);
        ZenreTix.Services88.TaskListItem CreateDefaultTaskListItem();
        ZenreTix.Services88.TaskListItem SaveTaskListItem(ZenreTix.Services88.TaskListItem taskListItem);
        ZenreTix.Services88.Appointment GetAppointment(int appointmentId);
        /// <summary>
        /// Takes only an id and returns the resulting status, so the caller learns the new state
        /// without a separate read.
        /// </summary>
        ZenreTix.Services88.AppointmentStatus ToggleAppointmentStatus(int appointmentId);
        ZenreTix.Services88.ActivityStatus ToggleActivity(string activityIdentifier);
        /// <summary>
        /// Takes many identifiers but returns a single `ActivityStatus`. Per-item results are not
        /// reported; `ToggleAndSetActivities` returns an array instead.
        /// </summary>
        ZenreTix.Services88.ActivityStatus ToggleActivities(string[] activityIdentifier);
        /// <summary>
        /// Sets one explicit status for every identifier given, so the outcome does not depend on
        /// each item's previous state, unlike the toggle calls.
        /// </summary>
        void SetActivityStatus(string[] activityIdentifier, ZenreTix.Services88.ActivityStatus activityStatus);
        string[] ToggleAndSetActivities(string[] activityIdentifiers);
        ZenreTix.Services88.AppointmentEntity GetAppointmentEntity(int appointmentEntityId);
        ZenreTix.Services88.AppointmentEntity CreateDefaultAppointmentEntityByType(ZenreTix.Services88.TaskType type);
        void Accept(int appointmentId, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        /// <summary>
        /// Starts from an email item id rather than an appointment id. Its `WithEmailConfirmation`
        /// counterpart below takes the same pair of arguments.
        /// </summary>
        void CreateAndAccept(int emailItemId, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        void AcceptWithEmailConfirmation(int appointmentId, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        void CreateAndAcceptWithEmailConfirmation(int emailItemId, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        /// <summary>
        /// The reject reason is a free string passed alongside the recurrence mode. The signature
        /// places no limit on its length or content.
        /// </summary>
        void Reject(int appointmentId, string rejectReason, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        void RejectWithEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        void DeclineInvitationFromEmailItem(int emailItemId, string rejectReason);
        string GetOrganizerName(int motherAppointmentId);
        /// <summary>
        /// Both connection infos are passed even when `sendEmailToParticipants` is false. The
        /// signature does not say whether they are used in that case.
        /// </summary>
        ZenreTix.Services88.AppointmentEntity Save(ZenreTix.Services88.AppointmentEntity appointmentEntity, ZenreTix.Services88.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, ZenreTix.Services88.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.Services88.EMailConnectionInfo imapEMailConnectionInfo);
        void Delete(int appointmentId, ZenreTix.Services88.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, ZenreTix.Services88.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.Services88.EMailConnectionInfo imapEMailConnectionInfo);
        /// <summary>
        /// `CalculateDays` derives recurrence from an entity, and `ValidateDays` checks
        /// caller-supplied dates against the same entity. The date array can differ from what
        /// `CalculateDays` produced.
        /// </summary>
        ZenreTix.Services88.RecurrenceInfo CalculateDays(ZenreTix.Services88.AppointmentEntity appointmentEntity);
        ZenreTix.Services88.RecurrenceDate[] ValidateDays(ZenreTix.Services88.AppointmentEntity appointmentEntity, System.DateTime[] dates);
        ZenreTix.Services88.RecurrenceInfo CreateDefaultRecurrence();
        ZenreTix.Services88.AppointmentEntity AssignTo(int appointmentId, ZenreTix.Services88.ParticipantInfo participant, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        void SetSeen(int appointmentId, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        ZenreTix.Services88.AppointmentEntity Move(int appointmentId, System.DateTime newStartTime, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        ZenreTix.Services88.AppointmentEntity AcceptRejected(int appointmentId, ZenreTix.Services88.RecurrenceUpdateMode updateMode);
        ZenreTix.Services88.RecurrenceInfo CreateDefaultRecurrenceByDate(System.DateTime startDate);
        /// <summary>
        /// Returns an int. The signature does not say whether it is a count, so check the
        /// implementation before relying on its meaning.
        /// </summary>
        int CleanUpBookingDeleted(int[] appointmentIds);
        int CleanUpRecurringBookingDeleted();
        ZenreTix.Services88.AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services88.TaskType type, int associateId);
        /// <summary>
        /// Returns one bool per associate id, positionally, so result[i] answers for
        /// associateIds[i].
        /// </summary>
        bool[] GetCanInsertForAssociates(int[] associateIds);
        bool GetAppointmentHaveParticipantsWithEmail(int appointmentId);
        ZenreTix.Services88.AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId);
        ZenreTix.Services88.SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck);
        ZenreTix.Services88.AppointmentEntity CreateDefaultReOpenAppointment(int saleId);
        ZenreTix.Services88.AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId);
        ZenreTix.Services88.AppointmentEntity CreateAppointmentForUID(ZenreTix.Services88.AppointmentEntity appointmentEntity, string uID);
        ZenreTix.Services88.AppointmentEntity GetAppointmentFromUID(string uID);
        bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId);
        string GetUIDFromAppointmentId(int appointmentId, bool useMotherId);
        /// <summary>
        /// Takes a stream of calendar data and returns a bool. The signature does not transfer
        /// ownership, so the caller still holds the stream after the call.
        /// </summary>
        bool UpdateAppointmentFromIcsResponse(string emailAddress, System.IO.Stream icsData);
        /// <summary>
        /// Returns a dictionary rather than throwing, so validation results can be shown before
        /// `Save` is attempted.
        /// </summary>
        ZenreTix.Services88.StringDictionary ValidateAppointmentEntity(ZenreTix.Services88.AppointmentEntity appointmentEntity);
        bool WillSendEmail(ZenreTix.Services88.AppointmentEntity appointment);
        /// <summary>
        /// Takes only SMTP connection info, unlike `Save` and `Delete`, which take both SMTP and
        /// IMAP.
        /// </summary>
        void AcceptWithSmtpEmailConfirmation(int appointmentId, ZenreTix.Services88.RecurrenceUpdateMode updateMode, ZenreTix.Services88.EMailConnectionInfo smtpEMailConnectionInfo);
        void RejectWithSmtpEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Services88.RecurrenceUpdateMode updateMode, ZenreTix.Services88.EMailConnectionInfo smtpEMailConnectionInfo);
        ZenreTix.Services88.Appointment[] GetAppointmentList(int[] appointmentIds);
        /// <summary>
        /// `count` caps the number of returned appointments. The signature does not define the
        /// meaning of 0 or negative values.
        /// </summary>
        ZenreTix.Services88.Appointment[] GetMyAppointments(System.DateTime startTime, System.DateTime endTime, int count);
        ZenreTix.Services88.Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count);
        ZenreTix.Services88.Appointment[] GetMyDiary(System.DateTime startTime, System.DateTime endTime, int count);
        ZenreTix.Services88.Appointment[] GetMyTasks(int count);
        ZenreTix.Services88.Appointment[] GetPersonDiary(int personId, System.DateTime startTime, System.DateTime endTime, int count);
        ZenreTix.Services88.Appointment[] GetPersonTasks(int personId, int count);
        ZenreTix.Services88.Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services88.AppointmentType appointmentType);
        ZenreTix.Services88.Appointment[] GetProjectAppointments(int projectId, System.DateTime startTime, System.DateTime endTime, int count);
        ZenreTix.Services88.Appointment[] GetProjectAppointmentsByType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services88.AppointmentType appointmentType);
        ZenreTix.Services88.Appointment[] GetContactAppointments(int contactId, System.DateTime startTime, System.DateTime endTime, int count);
        ZenreTix.Services88.Appointment[] GetContactAppointmentsByType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services88.AppointmentType appointmentType);
        ZenreTix.Services88.Appointment[] GetProjectMemberAppointments(int personId, System.DateTime startTime, System.DateTime endTime, int count);
        ZenreTix.Services88.Appointment[] GetProjectMemberAppointmentsByType(int personId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services88.AppointmentType appointmentType);
        /// <summary>
        /// The `ByTask`, `ByTasks` and `ByTaskHeading` variants differ only in the last argument:
        /// one task id, an array of task ids, or a task-heading id. The same triple repeats for
        /// project, project-member and contact queries.
        /// </summary>
        ZenreTix.Services88.Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskId);
        ZenreTix.Services88.Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds);
        ZenreTix.Services88.Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId);
        ZenreTix.Services88.Appointment[] GetProjectAppointmentsByTask(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskId);
        ZenreTix.Services88.Appointment[] GetProjectAppointmentsByTasks(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds);
        ZenreTix.Services88.Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId);
        ZenreTix.Services88.Appointment[] GetProjectMemberAppointmentsByTask(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskId);
        ZenreTix.Services88.Appointment[] GetProjectMemberAppointmentsByTasks(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds);
        ZenreTix.Services88.Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId);
        ZenreTix.Services88.Appointment[] GetContactAppointmentsByTask(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskId);
        ZenreTix.Services88.Appointment[] GetContactAppointmentsByTasks(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds);
        ZenreTix.Services88.Appointment[] GetContactAppointmentsByTaskHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId);
        ZenreTix.Services88.Appointment GetPublishedAppointment(int appointmentId);
        ZenreTix.Services88.Appointment[] GetPublishedAppointments(int[] appointmentIds);
        ZenreTix.Services88.Appointment[] GetMyPublishedAppointments();
        ZenreTix.Services88.Appointment[] GetPublishedProjectAppointments(int projectId);
        ZenreTix.Services88.Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId);
        ZenreTix.Services88.Appointment[] GetAssociateDiary(int associateId, System.DateTime startTime, System.DateTime endTime, int count);
        /// <summary>
        /// `groupType` is a raw int. No enum constrains it, so passing an unexpected number is not
        /// caught at compile time.
        /// </summary>
        ZenreTix.Services88.Appointment[] GetDiaryByGroup(int groupId, int groupType, System.DateTime startTime, System.DateTime endTime, int count);
        /// <summary>
        /// `status` and `type` are raw ints rather than the status and type enums used elsewhere,
        /// so the caller must pass the matching numeric values.
        /// </summary>
        ZenreTix.Services88.Appointment UpdateAppointment(int id, System.DateTime startTime, System.DateTime endTime, int status, int type, int associateId);
        /// <summary>
        /// This is the only diary query here without a `count` argument, so its result size is
        /// bounded only by the id list and the time range.
        /// </summary>
        ZenreTix.Services88.Appointment[] GetAssociatesDiary(int[] associateIds, System.DateTime startTime, System.DateTime endTime);
        ZenreTix.Services88.Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId);
        ZenreTix.Services88.AppointmentSyncData[] GetMySyncAppointments(System.DateTime startTime, System.DateTime endTime);
        ZenreTix.Services88.DayInformationListItem[] GetDayInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId);
        ZenreTix.Services88.ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId);
        ZenreTix.Services88.RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId);
        /// <summary>
        /// The lead time is given in minutes as a plain int. The two bools independently widen what
        /// is included.
        /// </summary>
        ZenreTix.Services88.MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes);
        /// <summary>
        /// After the first int, eleven string arguments follow in a row. The compiler cannot detect
        /// swapped names or companies, so named arguments make calls safer to change.
        /// </summary>
        ZenreTix.Services88.SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname);
        ZenreTix.Services88.SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber);
        ZenreTix.Services88.SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId);
        ZenreTix.Services88.SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId);
        ZenreTix.Services88.TaskListItem GetTaskListItem(int taskListItemId);
        /// <summary>
        /// The `includeDeleted` flag decides whether deleted items are included in the returned
        /// array.
        /// </summary>
        ZenreTix.Services88.TaskListItem[] GetTaskListItems(bool includeDeleted);
    }
    
    /// <summary>
    /// The API comes in paired shapes. The plain methods take typed arrays of sort and restriction
    /// info, and the `2` variants take the same inputs as strings. The `WithContext` and `V2` forms
    /// add trailing context and owner-key arguments. `page` and `pageSize` select a slice of the
    /// result.
    /// </summary>
    [Agent("Archive Agent","Interface for the Archive Agent. ArchiveList functions of all kinds")]
    public interface IArchiveAgent : IAgent {
        ZenreTix.Services88.ArchiveListResult CreateDefaultArchiveListResult();
        ZenreTix.Services88.ActivityFilter GetActivityFilter();
        void SetActivityFilter(ZenreTix.Services88.ActivityFilter activityFilter);
        int[] GetGroupAssociateIds(int[] groupIds);
        /// <summary>
        /// Configuration is keyed by GUI name plus provider name. `WithContext` adds a context
        /// string, and `V2` adds owner keys. A setting written with one key set is addressed by the
        /// matching `Set*` overload.
        /// </summary>
        ZenreTix.Services88.ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName);
        ZenreTix.Services88.ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context);
        /// <summary>
        /// Takes only a GUI name and widths, with no provider name. The `V2` form adds provider,
        /// context and owner keys to narrow the scope.
        /// </summary>
        void SetColumnWidths(string guiName, string[] columnWidths);
        void SetChosenEntities(string guiName, string providerName, string[] entities);
        void SetChosenColumns(string guiName, string providerName, string[] chosenColumns);
        ZenreTix.Services88.ArchiveConfiguration GetArchiveConfigurationV2(string guiName, string providerName, string context, string ownerKeys);
        void SetColumnWidthsV2(string guiName, string providerName, string context, string ownerKeys, string[] columnWidths);
        void SetChosenEntitiesV2(string guiName, string providerName, string context, string ownerKeys, string[] entities);
        void SetChosenColumnsV2(string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns);
        /// <summary>
        /// Columns are chosen by the caller here. `GetArchiveList` instead takes a GUI name, so the
        /// column choice comes from the stored configuration.
        /// </summary>
        ZenreTix.Services88.ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.Services88.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services88.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services88.ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.Services88.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services88.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services88.ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.Services88.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services88.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services88.ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.Services88.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services88.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        /// <summary>
        /// Returns an `ArchiveListResult` instead of a bare item array and adds an `options`
        /// string, so header data travels with the rows.
        /// </summary>
        ZenreTix.Services88.ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.Services88.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services88.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options);
        string[] GetProviderNames();
        ZenreTix.Services88.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.Services88.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services88.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context);
        ZenreTix.Services88.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context);
        ZenreTix.Services88.MDOListItem[] GetAvailableEntities(string providerName, string context);
        /// <summary>
        /// Same shape as the typed overload, but every filter is a single string. Note the
        /// parameter is named `restrictions` here and `restriction` in the sibling methods.
        /// </summary>
        ZenreTix.Services88.ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize);
        ZenreTix.Services88.ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services88.ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize);
        ZenreTix.Services88.ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services88.ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options);
        ZenreTix.Services88.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context);
        /// <summary>
        /// The selected row ids and the estimated row count are passed alongside the query itself.
        /// The export type is a free string.
        /// </summary>
        ZenreTix.Services88.ExportArchiveResult ExportArchive(string providerName, string context, string[] desiredEntities, string[] columns, ZenreTix.Services88.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services88.ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount);
    }
    
    /// <summary>
    /// Every method is keyed by associate id, person id or group id. No call depends on another
    /// having run first.
    /// </summary>
    [Agent("Associate Agent","Interface for the Associate Agent. Associate utilities, notes, not user admininstration")]
    public interface IAssociateAgent : IAgent {
        ZenreTix.Services88.Associate GetAssociate(int associateId);
        ZenreTix.Services88.Associate GetAssociateByPersonId(int personId);
        /// <summary>
        /// A note is read as a string array, and `SaveNote` writes the same shape back, so a round
        /// trip keeps line boundaries.
        /// </summary>
        string[] GetNote(int associateId);
        void SaveNote(int associateId, string[] note);
        ZenreTix.Services88.Associate[] GetAssociateList(int[] associateIds);
        /// <summary>
        /// `type` is a raw int with no enum constraining the values it accepts.
        /// </summary>
        ZenreTix.Services88.Associate[] GetAssociatesByGroup(int groupId, int type);
        /// <summary>
        /// Takes an array, so several associates are handled in one call.
        /// </summary>
        void LogOffWindowsUsers(int[] associateIds);
    }
}
