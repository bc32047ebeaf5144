/*
 * Defines the reply messages of an appointment service exposed through WCF, one class per
 * operation, each naming the XML wrapper element that encloses its body. Every class derives from
 * SoWcfResponse and has two constructors: an empty one, which leaves any payload field at its
 * default value, and one that takes an SoTimeZoneHeader and forwards it to the base constructor.
 * Where a class has a payload, that constructor also stores it in a single public field named
 * Response. Classes without a payload, such as the accept and reject replies, carry only what the
 * base supplies. All wrappers and body members share one namespace, which clients must match
 * exactly.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAppointmentService
{
    /// <summary>
    /// Because IsWrapped is true, the body members are written inside an element named by
    /// WrapperName in WrapperNamespace, so renaming either string changes the XML that clients
    /// expect.
    /// </summary>
    [MessageContract(WrapperName = "SaveTaskListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTaskListItemResponse : SoWcfResponse
    {

        /// <summary>
        /// The member namespace repeats the wrapper namespace so the Response element sits in the
        /// same namespace as its wrapper; Order 0 places it first, which only matters if more body
        /// members are added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TaskListItem Response;
        /// <summary>
        /// Builds an instance with no time zone passed to the base and Response at its default, so
        /// the object can be created before its fields are filled in.
        /// </summary>
        public SaveTaskListItemResponse()
        {
        }
        /// <summary>
        /// C# runs the base constructor with the time zone header before this body assigns
        /// Response, so the base part is set up first.
        /// </summary>
        public SaveTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAppointmentResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment Response;
        public GetAppointmentResponse()
        {
        }
        /// <summary>
        /// Same pattern as the task list reply: the header goes to the base and the appointment is
        /// stored unchanged in Response.
        /// </summary>
        public GetAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "ToggleAppointmentStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleAppointmentStatusResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public AppointmentStatus Response;
        public ToggleAppointmentStatusResponse()
        {
        }
        public ToggleAppointmentStatusResponse(SoTimeZoneHeader timeZone, AppointmentStatus response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// ToggleActivityResponse and the ToggleActivitiesResponse below carry the same ActivityStatus
    /// payload and differ only in the wrapper element name, which is what tells the two replies
    /// apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "ToggleActivityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleActivityResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ActivityStatus Response;
        public ToggleActivityResponse()
        {
        }
        public ToggleActivityResponse(SoTimeZoneHeader timeZone, ActivityStatus response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "ToggleActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleActivitiesResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ActivityStatus Response;
        public ToggleActivitiesResponse()
        {
        }
        public ToggleActivitiesResponse(SoTimeZoneHeader timeZone, ActivityStatus response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Declares no MessageBodyMember, so the body is an empty SetActivityStatusResponse wrapper and
    /// anything the caller receives comes from the SoWcfResponse base.
    /// </summary>
    [MessageContract(WrapperName = "SetActivityStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetActivityStatusResponse : SoWcfResponse
    {
        public SetActivityStatusResponse()
        {
        }
        public SetActivityStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "ToggleAndSetActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleAndSetActivitiesResponse : SoWcfResponse
    {

        /// <summary>
        /// A string array, the only array payload among these replies; a null and an empty array
        /// are both possible values for a caller to handle.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Response;
        public ToggleAndSetActivitiesResponse()
        {
        }
        public ToggleAndSetActivitiesResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// GetAppointmentEntityResponse, CreateDefaultAppointmentEntityByTypeResponse and SaveResponse
    /// all return an AppointmentEntity, while GetAppointmentResponse returns an Appointment, so the
    /// two families are different types.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAppointmentEntityResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public AppointmentEntity Response;
        public GetAppointmentEntityResponse()
        {
        }
        public GetAppointmentEntityResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "CreateDefaultAppointmentEntityByTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultAppointmentEntityByTypeResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public AppointmentEntity Response;
        public CreateDefaultAppointmentEntityByTypeResponse()
        {
        }
        public CreateDefaultAppointmentEntityByTypeResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// This and the five classes after it have no payload: only the wrapper name changes, and each
    /// keeps the two constructors so it can be created empty or with a time zone header.
    /// </summary>
    [MessageContract(WrapperName = "AcceptResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AcceptResponse : SoWcfResponse
    {
        public AcceptResponse()
        {
        }
        public AcceptResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "CreateAndAcceptResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateAndAcceptResponse : SoWcfResponse
    {
        public CreateAndAcceptResponse()
        {
        }
        public CreateAndAcceptResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "AcceptWithEmailConfirmationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AcceptWithEmailConfirmationResponse : SoWcfResponse
    {
        public AcceptWithEmailConfirmationResponse()
        {
        }
        public AcceptWithEmailConfirmationResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    /// <summary>
    /// The create-and-accept reply keeps its own wrapper name even though it carries no more data
    /// than AcceptResponse.
    /// </summary>
    [MessageContract(WrapperName = "CreateAndAcceptWithEmailConfirmationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateAndAcceptWithEmailConfirmationResponse : SoWcfResponse
    {
        public CreateAndAcceptWithEmailConfirmationResponse()
        {
        }
        public CreateAndAcceptWithEmailConfirmationResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "RejectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RejectResponse : SoWcfResponse
    {
        public RejectResponse()
        {
        }
        public RejectResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "RejectWithEmailConfirmationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RejectWithEmailConfirmationResponse : SoWcfResponse
    {
        public RejectWithEmailConfirmationResponse()
        {
        }
        public RejectWithEmailConfirmationResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    /// <summary>
    /// Like the reject replies, it declares no body member, so its body is an empty
    /// DeclineInvitationFromEmailItemResponse element.
    /// </summary>
    [MessageContract(WrapperName = "DeclineInvitationFromEmailItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeclineInvitationFromEmailItemResponse : SoWcfResponse
    {
        public DeclineInvitationFromEmailItemResponse()
        {
        }
        public DeclineInvitationFromEmailItemResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "GetOrganizerNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOrganizerNameResponse : SoWcfResponse
    {

        /// <summary>
        /// A single string payload; a null value passed to the second constructor is stored as
        /// given, because the constructor does no checking.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;
        public GetOrganizerNameResponse()
        {
        }
        public GetOrganizerNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The wrapper name is plain SaveResponse, separate from SaveTaskListItemResponse at the top,
    /// and its payload has the same AppointmentEntity type as GetAppointmentEntityResponse.
    /// </summary>
    [MessageContract(WrapperName = "SaveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public AppointmentEntity Response;
        public SaveResponse()
        {
        }
        /// <summary>
        /// The entity passed in is stored by reference in Response, so changes made to that object
        /// after construction appear in the reply.
        /// </summary>
        public SaveResponse(SoTimeZoneHeader timeZone, AppointmentEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
