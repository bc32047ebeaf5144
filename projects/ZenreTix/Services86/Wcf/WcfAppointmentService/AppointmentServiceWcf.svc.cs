using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAppointmentService
{
    /// <summary>
    /// Request for specific appointment information by mother id
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentRecords", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAppointmentRecordsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Appointment ID of the master appointment that all appointment occurrences should be loaded from.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int MotherId;
        /// <summary>
        /// The id of the recurrence rule.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int RecurrenceRuleId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAppointmentRecordsRequest"/> class.
        /// </summary>
        public GetAppointmentRecordsRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetAppointmentRecordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="motherId">The Appointment ID of the master appointment that all appointment occurrences should be loaded from.</param>
        /// <param name="recurrenceRuleId">The id of the recurrence rule.</param>
        public GetAppointmentRecordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int motherId, int recurrenceRuleId)
            : base(soCredentials, timeZone)
        {
            // The base constructor has already stored the credential and time zone headers before
            // this body runs, so only the two body members are set here. The two-argument
            // constructor leaves both at 0.
            MotherId = motherId;
            // Order 0 and 1 fix the element sequence inside the GetAppointmentRecords wrapper. The
            // order of these assignments has no effect on the message.
            RecurrenceRuleId = recurrenceRuleId;
        }
    }

    /// <summary>
    /// Request for day information for an associate for a range of dates
    /// </summary>
    [MessageContract(WrapperName = "GetDayInformationListByDatesAndAssociate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetDayInformationListByDatesAndAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The start date of the period to query for.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.DateTime StartDate;
        /// <summary>
        /// The end date of the period to query for.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public System.DateTime EndDate;
        /// <summary>
        /// The id of the associate to generate the DayInformation for. If no or an illigal AssociateId is 
        /// given the current user will be used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public int AssociateId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDayInformationListByDatesAndAssociateRequest"/> class.
        /// </summary>
        public GetDayInformationListByDatesAndAssociateRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetDayInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="startDate">The start date of the period to query for.</param>
        /// <param name="endDate">The end date of the period to query for.</param>
        /// <param name="associateId">The id of the associate to generate the DayInformation for. If no or an illigal AssociateId is 
        /// given the current user will be used.</param>
        public GetDayInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startDate, System.DateTime endDate, int associateId)
            : base(soCredentials, timeZone)
        {
            // StartDate and EndDate are stored exactly as passed, including their DateTimeKind.
            // This constructor neither compares them nor converts them to the zone in the time
            // zone header. The two-argument constructor leaves both at DateTime.MinValue.
            StartDate = startDate;
            // Both date parameters have the same type, so swapped arguments compile and produce a
            // message with the period reversed.
            EndDate = endDate;
            // The two-argument constructor leaves AssociateId at 0. Any id is copied as given;
            // this class does not check it against an associate.
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Request for activity information for an associate for a range of dates
    /// </summary>
    [MessageContract(WrapperName = "GetActivityInformationListByDatesAndAssociate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetActivityInformationListByDatesAndAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The start date of the period to query for.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.DateTime StartDate;
        /// <summary>
        /// The end date of the period to query for.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public System.DateTime EndDate;
        /// <summary>
        /// The id of the associate to generate the ActivityInformation for. If no or an illigal AssociateId is 
        /// given the current user will be used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public int AssociateId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetActivityInformationListByDatesAndAssociateRequest"/> class.
        /// </summary>
        public GetActivityInformationListByDatesAndAssociateRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetActivityInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="startDate">The start date of the period to query for.</param>
        /// <param name="endDate">The end date of the period to query for.</param>
        /// <param name="associateId">The id of the associate to generate the ActivityInformation for. If no or an illigal AssociateId is 
        /// given the current user will be used.</param>
        public GetActivityInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startDate, System.DateTime endDate, int associateId)
            : base(soCredentials, timeZone)
        {
            // Same body layout and Order values as the day information request. Only the wrapper
            // name differs, so keep the two in step when either contract changes.
            StartDate = startDate;
            // Stored as passed with its DateTimeKind and not checked against StartDate; the
            // two-argument constructor leaves it at DateTime.MinValue.
            EndDate = endDate;
            // Copied unchecked; 0 when the two-argument constructor is used.
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Request for redletter information for an associate for a range of dates
    /// </summary>
    [MessageContract(WrapperName = "GetRedLetterInformationListByDatesAndAssociate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetRedLetterInformationListByDatesAndAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The start date of the period to query for.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.DateTime StartDate;
        /// <summary>
        /// The end date of the period to query for.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public System.DateTime EndDate;
        /// <summary>
        /// The id of the associate to generate the RedLetterInformation for. If no or an illigal AssociateId is 
        /// given the current user will be used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public int AssociateId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetRedLetterInformationListByDatesAndAssociateRequest"/> class.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetRedLetterInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="startDate">The start date of the period to query for.</param>
        /// <param name="endDate">The end date of the period to query for.</param>
        /// <param name="associateId">The id of the associate to generate the RedLetterInformation for. If no or an illigal AssociateId is 
        /// given the current user will be used.</param>
        public GetRedLetterInformationListByDatesAndAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startDate, System.DateTime endDate, int associateId)
            : base(soCredentials, timeZone)
        {
            // Third request with the same StartDate, EndDate and AssociateId layout under a
            // different wrapper name. Dates are copied as passed, with no ordering or time zone
            // conversion done here.
            StartDate = startDate;
            EndDate = endDate;
            // Copied unchecked; 0 when the two-argument constructor is used.
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Get Alarms
    /// </summary>
    [MessageContract(WrapperName = "GetAlarms", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAlarmsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Whether or not to include invitations
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool IncludeInvitations;
        /// <summary>
        /// Whether or not to include appointments for which you are just a participant
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public bool IncludeAllAppointments;
        /// <summary>
        /// The default lead time in minutes (this will be used if you don't have an alarm set on a specific appointment)
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public int DefaultAlarmLeadTimeInMinutes;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAlarmsRequest"/> class.
        /// </summary>
        public GetAlarmsRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetAlarmsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="includeInvitations">Whether or not to include invitations</param>
        /// <param name="includeAllAppointments">Whether or not to include appointments for which you are just a participant</param>
        /// <param name="defaultAlarmLeadTimeInMinutes">The default lead time in minutes (this will be used if you don't have an alarm set on a specific appointment)</param>
        public GetAlarmsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
            : base(soCredentials, timeZone)
        {
            // With the two-argument constructor both flags are false, the bool default, so neither
            // invitations nor participant-only appointments are asked for.
            IncludeInvitations = includeInvitations;
            IncludeAllAppointments = includeAllAppointments;
            // A value of 15 asks for an alarm 15 minutes ahead of an appointment that has no alarm
            // of its own. The value is copied as given; zero and negative values are not rejected
            // here.
            DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes;
        }
    }

    /// <summary>
    /// Generate a new lead in ZenreTix CRM
    /// </summary>
    [MessageContract(WrapperName = "GenerateLead", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GenerateLeadRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The associate that should get the new lead
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int AssociateIdForNewContact;
        /// <summary>
        /// Description of the lead
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string LeadDescription;
        /// <summary>
        /// Either "Company", "Existing Contact" or "New Contact"
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public string Relation;
        /// <summary>
        /// If Relation = "Company" or "Existing Contact" then RelationId must point to the contact_id
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
        public int RelationId;
        /// <summary>
        /// If Relation = "New Contact" then LeadContact refers to the name of the new contact
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 4)]
        public string LeadContact;
        /// <summary>
        /// If Relation = "New Contact" then LeadPersonFirstname refers to the name of the new person
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 5)]
        public string LeadPersonFirstname;
        /// <summary>
        /// If Relation = "New Contact" then LeadPersonLastname refers to the name of the new person
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 6)]
        public string LeadPersonLastname;
        /// <summary>
        /// If Relation = "New Contact" then LeadPersonEmail refers to the email of the new person
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 7)]
        public string LeadPersonEmail;
        /// <summary>
        /// If Relation = "New Contact" then the value from LeadPhoneNumber will be saved in the DirectPhone-field
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 8)]
        public string LeadPhoneNumber;
        /// <summary>
        /// The company of the person receiving the request
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 9)]
        public string CreatorsContact;
        /// <summary>
        /// The firstname of the person receiving the request
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 10)]
        public string CreatorsFirstname;
        /// <summary>
        /// The lastname of the person receiving the request
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 11)]
        public string CreatorsLastname;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateLeadRequest"/> class.
        /// </summary>
        public GenerateLeadRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GenerateLeadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="associateIdForNewContact">The associate that should get the new lead</param>
        /// <param name="leadDescription">Description of the lead</param>
        /// <param name="relation">Either &quot;Company&quot;, &quot;Existing Contact&quot; or &quot;New Contact&quot;</param>
        /// <param name="relationId">If Relation = &quot;Company&quot; or &quot;Existing Contact&quot; then RelationId must point to the contact_id</param>
        /// <param name="leadContact">If Relation = &quot;New Contact&quot; then LeadContact refers to the name of the new contact</param>
        /// <param name="leadPersonFirstname">If Relation = &quot;New Contact&quot; then LeadPersonFirstname refers to the name of the new person</param>
        /// <param name="leadPersonLastname">If Relation = &quot;New Contact&quot; then LeadPersonLastname refers to the name of the new person</param>
        /// <param name="leadPersonEmail">If Relation = &quot;New Contact&quot; then LeadPersonEmail refers to the email of the new person</param>
        /// <param name="leadPhoneNumber">If Relation = &quot;New Contact&quot; then the value from LeadPhoneNumber will be saved in the DirectPhone-field</param>
        /// <param name="creatorsContact">The company of the person receiving the request</param>
        /// <param name="creatorsFirstname">The firstname of the person receiving the request</param>
        /// <param name="creatorsLastname">The lastname of the person receiving the request</param>
        public GenerateLeadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
            : base(soCredentials, timeZone)
        {
            // All twelve values are copied whatever Relation says, so fields that do not apply to
            // the chosen Relation still travel in the message. Null strings stay null.
            AssociateIdForNewContact = associateIdForNewContact;
            LeadDescription = leadDescription;
            // Relation is a plain string; nothing in this class limits it to the three spellings
            // listed on the field.
            Relation = relation;
            // Sent even when Relation is "New Contact"; the two-argument constructor leaves it at
            // 0.
            RelationId = relationId;
            // The LeadContact and LeadPerson fields that follow only apply when Relation is "New
            // Contact", yet they are copied in every case.
            LeadContact = leadContact;
            LeadPersonFirstname = leadPersonFirstname;
            LeadPersonLastname = leadPersonLastname;
            LeadPersonEmail = leadPersonEmail;
            LeadPhoneNumber = leadPhoneNumber;
            // The Creators fields describe the person receiving the request, which is separate
            // from the associate named by AssociateIdForNewContact.
            CreatorsContact = creatorsContact;
            CreatorsFirstname = creatorsFirstname;
            CreatorsLastname = creatorsLastname;
        }
    }

    /// <summary>
    /// Create new request for info.
    /// </summary>
    [MessageContract(WrapperName = "RequestForInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class RequestForInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The associate that should get the request for info
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int AssociateIdForNewContact;
        /// <summary>
        /// Order values 0 to 7 set the element sequence in the RequestForInfo wrapper. Renumbering,
        /// renaming a member or changing its namespace changes the message shape that existing
        /// clients depend on.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string Channel;
        /// <summary>
        /// Third element of the body; like every string member here it stays null unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public string Regarding;
        /// <summary>
        /// Fourth element of the body, sent as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
        public string ContactName;
        /// <summary>
        /// Fifth element; PersonFirstname and PersonLastname are separate members and are never
        /// combined in this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 4)]
        public string PersonFirstname;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 5)]
        public string PersonLastname;
        /// <summary>
        /// Seventh element; the string is copied without any format check.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 6)]
        public string EmailAddress;
        /// <summary>
        /// Last element of the body; the string is copied without any format check.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 7)]
        public string PhoneNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestForInfoRequest"/> class.
        /// </summary>
        public RequestForInfoRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public RequestForInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="associateIdForNewContact">The associate that should get the request for info</param>
        public RequestForInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
            : base(soCredentials, timeZone)
        {
            // Parameters map one to one onto the members in their Order sequence. The two-argument
            // constructor leaves the id at 0 and every string null.
            AssociateIdForNewContact = associateIdForNewContact;
            Channel = channel;
            Regarding = regarding;
            ContactName = contactName;
            PersonFirstname = personFirstname;
            PersonLastname = personLastname;
            EmailAddress = emailAddress;
            PhoneNumber = phoneNumber;
        }
    }

    /// <summary>
    /// Request to read on SuggestedAppointment info.
    /// </summary>
    [MessageContract(WrapperName = "GetSuggestedAppointment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetSuggestedAppointmentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of this request. A request built with the two-argument constructor
        /// carries 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int SuggestedAppointmentId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetSuggestedAppointmentRequest"/> class.
        /// </summary>
        public GetSuggestedAppointmentRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetSuggestedAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        public GetSuggestedAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedAppointmentId)
            : base(soCredentials, timeZone)
        {
            // Copied as given; no range check is made here.
            SuggestedAppointmentId = suggestedAppointmentId;
        }
    }

    /// <summary>
    /// Request to read on SuggestedAppointmentEntity info.
    /// </summary>
    [MessageContract(WrapperName = "GetSuggestedAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetSuggestedAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of this request; 0 when the two-argument constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int SuggestedAppointmentEntityId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetSuggestedAppointmentEntityRequest"/> class.
        /// </summary>
        public GetSuggestedAppointmentEntityRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        public GetSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedAppointmentEntityId)
            : base(soCredentials, timeZone)
        {
            // Copied as given; no range check is made here.
            SuggestedAppointmentEntityId = suggestedAppointmentEntityId;
        }
    }


    /// <summary>
    /// Get a TaskListItem with spesified task_id for current active associate
    /// </summary>
    [MessageContract(WrapperName = "GetTaskListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTaskListItemRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id of the task you want to load
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TaskListItemId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetTaskListItemRequest"/> class.
        /// </summary>
        public GetTaskListItemRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="taskListItemId">The id of the task you want to load</param>
        public GetTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int taskListItemId)
            : base(soCredentials, timeZone)
        {
            // The task id is copied as given; the two-argument constructor leaves it at 0.
            TaskListItemId = taskListItemId;
        }
    }

    /// <summary>
    /// Get all tasks for current associate
    /// </summary>
    [MessageContract(WrapperName = "GetTaskListItems", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTaskListItemsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member; the two-argument constructor leaves it at false, the bool default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool IncludeDeleted;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetTaskListItemsRequest"/> class.
        /// </summary>
        public GetTaskListItemsRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        public GetTaskListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally.
        /// </summary>
        /// <param name="soCredentials">Credentials to the service.</param>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        public GetTaskListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted)
            : base(soCredentials, timeZone)
        {
            // Copied as given; this constructor and the two-argument one differ only in this flag.
            IncludeDeleted = includeDeleted;
        }
    }
}
