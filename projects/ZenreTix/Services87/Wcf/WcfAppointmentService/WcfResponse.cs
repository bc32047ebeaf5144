/*
 * Defines the reply message contracts for the appointment service's operations. Each class derives
 * from SoWcfResponse and is wrapped in an element named after the class, in the Services87
 * namespace. A class either carries one body part named Response or declares no body member at
 * all. A reply is built through its argument constructor, which hands the time-zone header to the
 * base class and then stores the result; the parameterless constructors leave Response unset.
 * Every body part uses Order 0, and only the CreateDefaultSuggestedAppointmentEntity and
 * CreateDefaultTaskListItem replies mark their payload XML-nullable.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    #region Response Classes

    /// <summary>
    /// WCF Response for DeleteAppointmentEntity()
    /// </summary>
    [MessageContract(WrapperName = "DeleteAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Declares no MessageBodyMember, so the reply body is just the
        /// DeleteAppointmentEntityResponse wrapper plus whatever SoWcfResponse itself contributes.
        /// </summary>
        public DeleteAppointmentEntityResponse()
        {
        }
        /// <summary>
        /// Passes the time-zone header straight to SoWcfResponse; this class keeps no state of its
        /// own.
        /// </summary>
        public DeleteAppointmentEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// WCF Response for CreateDefaultSuggestedAppointmentEntity()
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultSuggestedAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSuggestedAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places Response first inside the wrapper. With IsNullable set, a reply written
        /// by XmlSerializer turns a null entity into a Response element marked xsi:nil instead of
        /// leaving the element out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public SuggestedAppointmentEntity Response;

        /// <summary>
        /// Runs the base parameterless constructor and leaves Response null, which the nullable
        /// setting above then writes as a nil element.
        /// </summary>
        public CreateDefaultSuggestedAppointmentEntityResponse()
        {
        }

        /// <summary>
        /// The base constructor runs first with the time zone, then the entity is stored. No null
        /// check is made, so a null response is accepted as is.
        /// </summary>
        public CreateDefaultSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for SaveSuggestedAppointmentEntity()
    /// </summary>
    [MessageContract(WrapperName = "SaveSuggestedAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSuggestedAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the CreateDefault reply above, this member has no XmlElement nullable setting.
        /// Under XmlSerializer, a null entity is therefore left out of the body rather than written
        /// as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SuggestedAppointmentEntity Response;

        public SaveSuggestedAppointmentEntityResponse()
        {
        }

        public SaveSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for CreateDefaultTaskListItem()
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTaskListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultTaskListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// Same nullable handling as CreateDefaultSuggestedAppointmentEntityResponse: under
        /// XmlSerializer, a null TaskListItem still yields a Response element flagged nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public TaskListItem Response;

        public CreateDefaultTaskListItemResponse()
        {
        }

        public CreateDefaultTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for SaveTaskListItem()
    /// </summary>
    [MessageContract(WrapperName = "SaveTaskListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveTaskListItemResponse : SoWcfResponse
    {
        /// <summary>
        /// No nullable setting here, so this reply differs from CreateDefaultTaskListItemResponse
        /// in how a null item is written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TaskListItem Response;

        public SaveTaskListItemResponse()
        {
        }

        public SaveTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for GetAppointment()
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// The part is named Response in every payload-carrying class here, so replies are told
        /// apart by wrapper name, not by part name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment Response;

        public GetAppointmentResponse()
        {
        }

        public GetAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response)
            : base(timeZone)
        {
            // Stores the Appointment as given; the contract does no lookup or validation itself.
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for ToggleAppointmentStatus()
    /// </summary>
    [MessageContract(WrapperName = "ToggleAppointmentStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ToggleAppointmentStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// The whole body is one AppointmentStatus value, supplied by whoever calls the argument
        /// constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentStatus Response;

        public ToggleAppointmentStatusResponse()
        {
        }

        public ToggleAppointmentStatusResponse(SoTimeZoneHeader timeZone, AppointmentStatus response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for ToggleActivity()
    /// </summary>
    [MessageContract(WrapperName = "ToggleActivityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ToggleActivityResponse : SoWcfResponse
    {
        /// <summary>
        /// A single ActivityStatus value makes up the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ActivityStatus Response;

        public ToggleActivityResponse()
        {
        }

        public ToggleActivityResponse(SoTimeZoneHeader timeZone, ActivityStatus response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for ToggleActivities()
    /// </summary>
    [MessageContract(WrapperName = "ToggleActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ToggleActivitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one ActivityStatus rather than an array, the same shape as ToggleActivityResponse;
        /// only the wrapper name differs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ActivityStatus Response;

        public ToggleActivitiesResponse()
        {
        }

        public ToggleActivitiesResponse(SoTimeZoneHeader timeZone, ActivityStatus response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for SetActivityStatus()
    /// </summary>
    [MessageContract(WrapperName = "SetActivityStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetActivityStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// Like DeleteAppointmentEntityResponse, this reply has no body member and carries only its
        /// wrapper and the base content.
        /// </summary>
        public SetActivityStatusResponse()
        {
        }
        public SetActivityStatusResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// WCF Response for ToggleAndSetActivities()
    /// </summary>
    [MessageContract(WrapperName = "ToggleAndSetActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ToggleAndSetActivitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer, a null array leaves the Response element out, while an empty array
        /// writes an empty Response element, so the two reach the client differently.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public String[] Response;

        public ToggleAndSetActivitiesResponse()
        {
        }

        public ToggleAndSetActivitiesResponse(SoTimeZoneHeader timeZone, String[] response)
            : base(timeZone)
        {
            // Arrays are reference types, so only the reference is kept. Changes the caller makes
            // to the array after construction, but before serialization, appear in the reply.
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for GetMySyncAppointments()
    /// </summary>
    [MessageContract(WrapperName = "GetMySyncAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMySyncAppointmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// Array body part with the same null-versus-empty distinction as
        /// ToggleAndSetActivitiesResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentSyncData[] Response;

        public GetMySyncAppointmentsResponse()
        {
        }

        public GetMySyncAppointmentsResponse(SoTimeZoneHeader timeZone, AppointmentSyncData[] response)
            : base(timeZone)
        {
            // Stores the caller's array reference without copying it.
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for GetAppointmentEntity()
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is left out of the body when null under XmlSerializer, since no nullable
        /// setting is given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity Response;

        public GetAppointmentEntityResponse()
        {
        }

        public GetAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for CreateDefaultAppointmentEntityByType()
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultAppointmentEntityByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultAppointmentEntityByTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries the same AppointmentEntity type as GetAppointmentEntityResponse. Unlike the
        /// other two CreateDefault replies, it lacks the XmlElement nullable setting.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity Response;

        public CreateDefaultAppointmentEntityByTypeResponse()
        {
        }

        public CreateDefaultAppointmentEntityByTypeResponse(SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// WCF Response for Accept()
    /// </summary>
    [MessageContract(WrapperName = "AcceptResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AcceptResponse : SoWcfResponse
    {
        /// <summary>
        /// The Accept reply has no body member; only the AcceptResponse wrapper and base content go
        /// back.
        /// </summary>
        public AcceptResponse()
        {
        }

        public AcceptResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// WCF Response for CreateAndAccept()
    /// </summary>
    [MessageContract(WrapperName = "CreateAndAcceptResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateAndAcceptResponse : SoWcfResponse
    {
        /// <summary>
        /// CreateAndAccept also returns no payload, just its own wrapper name.
        /// </summary>
        public CreateAndAcceptResponse()
        {
        }
        public CreateAndAcceptResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// WCF Response for AcceptWithEmailConfirmation()
    /// </summary>
    [MessageContract(WrapperName = "AcceptWithEmailConfirmationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AcceptWithEmailConfirmationResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member; the reply to AcceptWithEmailConfirmation is the wrapper alone plus base
        /// content.
        /// </summary>
        public AcceptWithEmailConfirmationResponse()
        {
        }

        public AcceptWithEmailConfirmationResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// WCF Response for CreateAndAcceptWithEmailConfirmation()
    /// </summary>
    [MessageContract(WrapperName = "CreateAndAcceptWithEmailConfirmationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateAndAcceptWithEmailConfirmationResponse : SoWcfResponse
    {
        /// <summary>
        /// Same empty shape as CreateAndAcceptResponse under a different wrapper name.
        /// </summary>
        public CreateAndAcceptWithEmailConfirmationResponse()
        {
        }
        public CreateAndAcceptWithEmailConfirmationResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// WCF Response for Reject()
    /// </summary>
    [MessageContract(WrapperName = "RejectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RejectResponse : SoWcfResponse
    {
        /// <summary>
        /// The Reject reply carries no body member of its own.
        /// </summary>
        public RejectResponse()
        {
        }

        public RejectResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// WCF Response for RejectWithEmailConfirmation()
    /// </summary>
    [MessageContract(WrapperName = "RejectWithEmailConfirmationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RejectWithEmailConfirmationResponse : SoWcfResponse
    {
        /// <summary>
        /// Mirrors RejectResponse with its own wrapper name and no payload.
        /// </summary>
        public RejectWithEmailConfirmationResponse()
        {
        }

        /// <summary>
        /// Only forwards the time-zone header to SoWcfResponse, as every time-zone-only constructor
        /// in this file does.
        /// </summary>
        public RejectWithEmailConfirmationResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion
}
