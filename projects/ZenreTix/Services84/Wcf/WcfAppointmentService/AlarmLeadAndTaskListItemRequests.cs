/*
 * Defines WCF message contracts for the appointment service. Each class becomes one wrapped SOAP
 * request: the wrapper element is named by WrapperName in the shared Services84 namespace, and the
 * public fields are serialized as body elements in their Order sequence. Every class derives from
 * SoWcfAuthenticatedRequest and passes the credentials and time-zone headers to its constructor,
 * so the body fields hold only the operation's own arguments. Each class can be built three ways:
 * empty, with headers only, or with headers plus every body field. The last form just assigns each
 * parameter to the field of the same name.
 */
namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAlarms", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAlarmsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order values 0, 1 and 2 fix the element sequence inside the GetAlarms wrapper.
        /// Renumbering or renaming a field changes the XML the receiver sees, so both ends must
        /// stay in agreement.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool IncludeInvitations;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool IncludeAllAppointments;
        
        /// <summary>
        /// A plain int with no range check here, so a zero or negative lead time is passed through
        /// to the service unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int DefaultAlarmLeadTimeInMinutes;
        
        /// <summary>
        /// The parameterless form leaves both flags false and the lead time 0. The headers are left
        /// to the base class's parameterless constructor, so the fields must be filled in before
        /// the request is sent.
        /// </summary>
        public GetAlarmsRequest()
        {
        }
        
        /// <summary>
        /// Only the headers are set, through the base constructor. The body fields keep their
        /// defaults of false, false and 0 until they are assigned.
        /// </summary>
        public GetAlarmsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Headers go to the base constructor. The three arguments are then copied into the body
        /// fields in the same order as their Order values.
        /// </summary>
        public GetAlarmsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes) : 
                base(soCredentials, timeZone)
        {
            this.IncludeInvitations = includeInvitations;
            this.IncludeAllAppointments = includeAllAppointments;
            this.DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateLead", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GenerateLeadRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Twelve body fields with Order 0 to 11. Their sequence inside the GenerateLead wrapper
        /// follows these numbers, so a new field needs the next free Order value to land at the
        /// end.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateIdForNewContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string LeadDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string Relation;
        
        /// <summary>
        /// An unset RelationId is sent as 0 because it is an int, while the string fields of this
        /// class default to null instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int RelationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string LeadContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public string LeadPersonFirstname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public string LeadPersonLastname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public string LeadPersonEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
        public string LeadPhoneNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=9)]
        public string CreatorsContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=10)]
        public string CreatorsFirstname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=11)]
        public string CreatorsLastname;
        
        public GenerateLeadRequest()
        {
        }
        
        /// <summary>
        /// With only the headers set, AssociateIdForNewContact and RelationId stay 0 and every
        /// string field stays null.
        /// </summary>
        public GenerateLeadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The twelve arguments map one-to-one onto the fields. Strings are stored exactly as
        /// given, with no trimming, validation or null check.
        /// </summary>
        public GenerateLeadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname) : 
                base(soCredentials, timeZone)
        {
            this.AssociateIdForNewContact = associateIdForNewContact;
            this.LeadDescription = leadDescription;
            this.Relation = relation;
            this.RelationId = relationId;
            this.LeadContact = leadContact;
            this.LeadPersonFirstname = leadPersonFirstname;
            this.LeadPersonLastname = leadPersonLastname;
            this.LeadPersonEmail = leadPersonEmail;
            this.LeadPhoneNumber = leadPhoneNumber;
            this.CreatorsContact = creatorsContact;
            this.CreatorsFirstname = creatorsFirstname;
            this.CreatorsLastname = creatorsLastname;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestForInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class RequestForInfoRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// A separate contract under the RequestForInfo wrapper with eight body fields at Order 0
        /// to 7. It shares the AssociateIdForNewContact field name with GenerateLeadRequest but is
        /// serialized independently of it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateIdForNewContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Channel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string Regarding;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string ContactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string PersonFirstname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public string PersonLastname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public string EmailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
        public string PhoneNumber;
        
        public RequestForInfoRequest()
        {
        }
        
        /// <summary>
        /// Only the headers are set; AssociateIdForNewContact stays 0 and the seven string fields
        /// stay null.
        /// </summary>
        public RequestForInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Each argument is assigned unchanged to its field. Nothing here checks that the name,
        /// email or phone fields are present or well formed.
        /// </summary>
        public RequestForInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber) : 
                base(soCredentials, timeZone)
        {
            this.AssociateIdForNewContact = associateIdForNewContact;
            this.Channel = channel;
            this.Regarding = regarding;
            this.ContactName = contactName;
            this.PersonFirstname = personFirstname;
            this.PersonLastname = personLastname;
            this.EmailAddress = emailAddress;
            this.PhoneNumber = phoneNumber;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSuggestedAppointmentRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This is the only body member, so the GetSuggestedAppointment wrapper carries just this
        /// one id element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SuggestedAppointmentId;
        
        /// <summary>
        /// Leaves SuggestedAppointmentId at 0 until it is assigned.
        /// </summary>
        public GetSuggestedAppointmentRequest()
        {
        }
        
        public GetSuggestedAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSuggestedAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedAppointmentId) : 
                base(soCredentials, timeZone)
        {
            this.SuggestedAppointmentId = suggestedAppointmentId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSuggestedAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This contract differs from GetSuggestedAppointmentRequest only in its wrapper name and
        /// in the name of this single int field. Mixing up the two ids sends the value to the other
        /// operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SuggestedAppointmentEntityId;
        
        public GetSuggestedAppointmentEntityRequest()
        {
        }
        
        public GetSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedAppointmentEntityId) : 
                base(soCredentials, timeZone)
        {
            this.SuggestedAppointmentEntityId = suggestedAppointmentEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetTaskListItemRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Selects one item by id. The plural GetTaskListItems contract below takes no id, only the
        /// IncludeDeleted flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int TaskListItemId;
        
        public GetTaskListItemRequest()
        {
        }
        
        public GetTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Headers go to the base constructor and the id is stored as given; 0 is what the shorter
        /// constructors leave here.
        /// </summary>
        public GetTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int taskListItemId) : 
                base(soCredentials, timeZone)
        {
            this.TaskListItemId = taskListItemId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTaskListItems", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetTaskListItemsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to false, so a request built with either shorter constructor sends false unless
        /// the field is set afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool IncludeDeleted;
        
        public GetTaskListItemsRequest()
        {
        }
        
        public GetTaskListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetTaskListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }
}
