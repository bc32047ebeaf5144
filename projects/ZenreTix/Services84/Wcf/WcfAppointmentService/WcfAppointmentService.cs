/*
 * Defines the wrapped WCF request messages for appointment, suggested appointment, task list item
 * and activity operations, each one a class derived from SoWcfAuthenticatedRequest. Every class
 * has the same shape: a parameterless constructor, a constructor that hands the credentials and
 * time zone headers to the base class, and, where the operation has arguments, a third constructor
 * that also sets the body fields. Because IsWrapped is true, WCF puts the body members inside one
 * element named by WrapperName in the shared service namespace, in the sequence given by each
 * member's Order value. The classes share no state and call nothing but their base constructors.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService
{
    /// <summary>
    /// Declares no body members, so this class adds no children to the wrapper element. Anything
    /// else the request carries comes from the base class.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Calls the base parameterless constructor and sets nothing, so code can create the
        /// request first and fill it in afterwards.
        /// </summary>
        public CreateDefaultAppointmentEntityRequest()
        {
        }
        
        /// <summary>
        /// Passes both header objects straight to the base constructor. This class has no fields of
        /// its own to set.
        /// </summary>
        public CreateDefaultAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// The single body element carries the appointment entity under the SaveAppointmentEntity
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName="SaveAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// No Name is given in the attribute, so the XML element takes the field's name. Renaming
        /// the field changes the message the other side receives. Order 0 places it first, and here
        /// it is the only element in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public AppointmentEntity AppointmentEntity;
        
        public SaveAppointmentEntityRequest()
        {
        }
        
        /// <summary>
        /// Leaves AppointmentEntity at null unless the caller sets the field before sending.
        /// </summary>
        public SaveAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets the headers through the base class, then stores the entity to save.
        /// </summary>
        public SaveAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AppointmentEntity appointmentEntity) : 
                base(soCredentials, timeZone)
        {
            this.AppointmentEntity = appointmentEntity;
        }
    }
    
    /// <summary>
    /// Carries only the integer id of the appointment entity to delete.
    /// </summary>
    [MessageContract(WrapperName="DeleteAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// As an int it can never be null. A request built with the two-argument constructor and
        /// never filled in sends 0 as the id.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AppointmentEntityId;
        
        public DeleteAppointmentEntityRequest()
        {
        }
        
        /// <summary>
        /// With this constructor AppointmentEntityId stays 0, so the caller must set it before
        /// sending.
        /// </summary>
        public DeleteAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentEntityId) : 
                base(soCredentials, timeZone)
        {
            this.AppointmentEntityId = appointmentEntityId;
        }
    }
    
    /// <summary>
    /// Like CreateDefaultAppointmentEntityRequest, it has no body members. Only the wrapper name
    /// differs.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultSuggestedAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        
        public CreateDefaultSuggestedAppointmentEntityRequest()
        {
        }
        
        public CreateDefaultSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// The single body element carries the suggested appointment entity to save.
    /// </summary>
    [MessageContract(WrapperName="SaveSuggestedAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveSuggestedAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The element name comes from the field name because the attribute sets no Name. It is the
        /// only member, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SuggestedAppointmentEntity SuggestedAppointmentEntity;
        
        public SaveSuggestedAppointmentEntityRequest()
        {
        }
        
        /// <summary>
        /// SuggestedAppointmentEntity stays null until assigned.
        /// </summary>
        public SaveSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SuggestedAppointmentEntity suggestedAppointmentEntity) : 
                base(soCredentials, timeZone)
        {
            this.SuggestedAppointmentEntity = suggestedAppointmentEntity;
        }
    }

    /// <summary>
    /// Has no body members. The wrapper name is the only thing this class adds to the message body.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultTaskListItemRequest : SoWcfAuthenticatedRequest
    {
        
        public CreateDefaultTaskListItemRequest()
        {
        }
        
        public CreateDefaultTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// The single body element carries the task list item to save.
    /// </summary>
    [MessageContract(WrapperName="SaveTaskListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveTaskListItemRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The element is named after the field, so renaming it changes the message XML.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public TaskListItem TaskListItem;
        
        public SaveTaskListItemRequest()
        {
        }
        
        /// <summary>
        /// Leaves TaskListItem null until assigned.
        /// </summary>
        public SaveTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TaskListItem taskListItem) : 
                base(soCredentials, timeZone)
        {
            this.TaskListItem = taskListItem;
        }
    }
    
    /// <summary>
    /// Carries one integer appointment id under the GetAppointment wrapper.
    /// </summary>
    [MessageContract(WrapperName="GetAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAppointmentRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to 0 when the request is built without the three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AppointmentId;
        
        public GetAppointmentRequest()
        {
        }
        
        public GetAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : 
                base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }
    
    /// <summary>
    /// Has the same body as GetAppointmentRequest, a single int AppointmentId at Order 0. Only
    /// WrapperName tells the two messages apart.
    /// </summary>
    [MessageContract(WrapperName="ToggleAppointmentStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ToggleAppointmentStatusRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to 0 if never set.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AppointmentId;
        
        public ToggleAppointmentStatusRequest()
        {
        }
        
        public ToggleAppointmentStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public ToggleAppointmentStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : 
                base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }
    
    /// <summary>
    /// Identifies the activity by a string rather than an int.
    /// </summary>
    [MessageContract(WrapperName="ToggleActivity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ToggleActivityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to null when the two-argument or parameterless constructor is used. No check
        /// here stops an empty or null value from being sent.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ActivityIdentifier;
        
        public ToggleActivityRequest()
        {
        }
        
        public ToggleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public ToggleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string activityIdentifier) : 
                base(soCredentials, timeZone)
        {
            this.ActivityIdentifier = activityIdentifier;
        }
    }
    
    /// <summary>
    /// Carries several activity identifiers in one string array.
    /// </summary>
    [MessageContract(WrapperName="ToggleActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ToggleActivitiesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The field name is singular even though it holds an array, and the element is named after
        /// the field. Renaming it to match ToggleAndSetActivitiesRequest would change the XML this
        /// message produces.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] ActivityIdentifier;
        
        public ToggleActivitiesRequest()
        {
        }
        
        public ToggleActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public ToggleActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] activityIdentifier) : 
                base(soCredentials, timeZone)
        {
            this.ActivityIdentifier = activityIdentifier;
        }
    }
    
    /// <summary>
    /// Has two body members, the identifiers first and then the status to apply to them.
    /// </summary>
    [MessageContract(WrapperName="SetActivityStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetActivityStatusRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 puts the identifier array ahead of the status in the wrapper. Swapping the Order
        /// values changes the element sequence on the wire.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] ActivityIdentifier;
        
        /// <summary>
        /// With the shorter constructors this holds the enum's zero value, which is sent as is.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ActivityStatus ActivityStatus;
        
        public SetActivityStatusRequest()
        {
        }
        
        public SetActivityStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fills both body fields in the same sequence as their Order values.
        /// </summary>
        public SetActivityStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] activityIdentifier, ActivityStatus activityStatus) : 
                base(soCredentials, timeZone)
        {
            this.ActivityIdentifier = activityIdentifier;
            this.ActivityStatus = activityStatus;
        }
    }
    
    /// <summary>
    /// Carries only an identifier array.
    /// </summary>
    [MessageContract(WrapperName="ToggleAndSetActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ToggleAndSetActivitiesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The plural field name makes this element ActivityIdentifiers, while
        /// ToggleActivitiesRequest and SetActivityStatusRequest send ActivityIdentifier.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] ActivityIdentifiers;
        
        public ToggleAndSetActivitiesRequest()
        {
        }
        
        public ToggleAndSetActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public ToggleAndSetActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] activityIdentifiers) : 
                base(soCredentials, timeZone)
        {
            this.ActivityIdentifiers = activityIdentifiers;
        }
    }
    
    /// <summary>
    /// Carries two DateTime body members, StartTime and then EndTime.
    /// </summary>
    [MessageContract(WrapperName="GetMySyncAppointments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetMySyncAppointmentsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 sends StartTime before EndTime. An unset DateTime field is DateTime.MinValue,
        /// not null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.DateTime StartTime;
        
        /// <summary>
        /// Nothing here checks that EndTime is later than StartTime; both values are sent as given.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.DateTime EndTime;
        
        public GetMySyncAppointmentsRequest()
        {
        }
        
        public GetMySyncAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns both times unchanged. The class does not convert or compare them.
        /// </summary>
        public GetMySyncAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.DateTime startTime, System.DateTime endTime) : 
                base(soCredentials, timeZone)
        {
            this.StartTime = startTime;
            this.EndTime = endTime;
        }
    }
    
    /// <summary>
    /// Has the same body as DeleteAppointmentEntityRequest, a single int AppointmentEntityId, under
    /// a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName="GetAppointmentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Sent as 0 if the caller never sets it.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AppointmentEntityId;
        
        public GetAppointmentEntityRequest()
        {
        }
        
        public GetAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentEntityId) : 
                base(soCredentials, timeZone)
        {
            this.AppointmentEntityId = appointmentEntityId;
        }
    }
    
    /// <summary>
    /// Selects the kind of default appointment entity by a TaskType value.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultAppointmentEntityByType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultAppointmentEntityByTypeRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The field is named Type, so the XML element is Type. Without the three-argument
        /// constructor it holds TaskType's zero value.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public TaskType Type;
        
        public CreateDefaultAppointmentEntityByTypeRequest()
        {
        }
        
        public CreateDefaultAppointmentEntityByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public CreateDefaultAppointmentEntityByTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TaskType type) : 
                base(soCredentials, timeZone)
        {
            this.Type = type;
        }
    }
}
