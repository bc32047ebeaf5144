/*
 * Declares the WCF message contracts returned by the appointment service, one type per operation.
 * Each carries either one Appointment or an array of them as its only body member. Every contract
 * is wrapped, so WCF writes the body inside an element named by WrapperName in the shared
 * Services88 namespace. Every type derives from SoWcfResponse and passes the caller's
 * SoTimeZoneHeader to the base constructor. Each type has an empty constructor that leaves
 * Response null, and a second one that sets the header and the payload together. No other state is
 * held or shared.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The wrapper element on the wire comes from WrapperName, not from the class name. Renaming
    /// the class leaves the message unchanged, but editing WrapperName changes what clients must
    /// parse.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTaskResponse : SoWcfResponse
    {

        /// <summary>
        /// The element name defaults to the field name, Response. Order 0 only ranks this member
        /// against other body members, and this contract declares just one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// Implicitly runs the parameterless SoWcfResponse constructor, so no time zone header is
        /// supplied here and Response stays null until assigned.
        /// </summary>
        public GetProjectMemberAppointmentsByTaskResponse()
        {
        }

        /// <summary>
        /// The base constructor runs before the body, so the header is handled before Response is
        /// set.
        /// </summary>
        public GetProjectMemberAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            // The array reference is stored as given, not copied. Later changes the caller makes
            // to its slots will appear in the message that is sent.
            Response = response;
        }
    }

    /// <summary>
    /// Same payload and shape as the single-task contract. Only the wrapper name differs, which
    /// keeps the two operations apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTasksResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTasksResponse()
        {}

        public GetProjectMemberAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) : 
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Covers the task-heading variant for project members. It is otherwise identical to the two
    /// contracts above.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTaskHeadingResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTaskHeadingResponse()
        {}

        public GetProjectMemberAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) : 
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The contact-side counterpart of the project member task contract. It uses the same
    /// namespace, the same Order 0 body member and the same constructor pair.
    /// </summary>
    [MessageContract(WrapperName="GetContactAppointmentsByTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactAppointmentsByTaskResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTaskResponse()
        {}

        public GetContactAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) : 
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Contact variant for several tasks. Only WrapperName distinguishes it from the single-task
    /// contact contract.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactAppointmentsByTasksResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTasksResponse()
        { }

        public GetContactAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Contact variant keyed by task heading. Its payload is again a bare Appointment array.
    /// </summary>
    [MessageContract(WrapperName="GetContactAppointmentsByTaskHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactAppointmentsByTaskHeadingResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTaskHeadingResponse()
        {}

        public GetContactAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) : 
            base(timeZone)
        {
            Response = response;
        }
    }


    /// <summary>
    /// Unlike the contracts above, the body here is a single Appointment, not an array.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPublishedAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// No Order is given. That makes no difference because Response is the only body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment Response;

        public GetPublishedAppointmentResponse()
        {
        }

        /// <summary>
        /// A null appointment is stored as null. Nothing here checks or replaces it.
        /// </summary>
        public GetPublishedAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) :
            base(timeZone)
        {
                Response = response;
        }
    }

    /// <summary>
    /// Plural counterpart of GetPublishedAppointmentResponse. The two contracts differ only in
    /// wrapper name and in whether Response is one Appointment or an array.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPublishedAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment[] Response;

        public GetPublishedAppointmentsResponse()
        {
        }

        public GetPublishedAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
                Response = response;
        }
    }

    /// <summary>
    /// Same array payload as the other published contracts. The separate WrapperName keeps its
    /// response element distinct.
    /// </summary>
    [MessageContract(WrapperName = "GetMyPublishedAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyPublishedAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment[] Response;

        public GetMyPublishedAppointmentsResponse()
        {
        }

        public GetMyPublishedAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
                Response = response;
        }
    }

    /// <summary>
    /// Project-scoped published appointments. The payload layout matches the other array contracts.
    /// </summary>
    [MessageContract(WrapperName="GetPublishedProjectAppointmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPublishedProjectAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment[] Response;

        public GetPublishedProjectAppointmentsResponse()
        {
        }

        public GetPublishedProjectAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
                Response = response;
        }
    }

    /// <summary>
    /// Task-heading query without the project member or contact split. Its WrapperName must differ
    /// from those variants and it does.
    /// </summary>
    [MessageContract(WrapperName="GetAppointmentsByTaskHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment[] Response;

        public GetAppointmentsByTaskHeadingResponse()
        {
        }

        public GetAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
                Response = response;
        }
    }

    /// <summary>
    /// Diary response for one associate, carried as an Appointment array.
    /// </summary>
    [MessageContract(WrapperName="GetAssociateDiaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAssociateDiaryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment[] Response;

        public GetAssociateDiaryResponse()
        {
        }

        public GetAssociateDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
                Response = response;
        }
    }

    /// <summary>
    /// Diary response for a group, with the same array payload and constructor pair as the diary
    /// contract above.
    /// </summary>
    [MessageContract(WrapperName="GetDiaryByGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDiaryByGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment[] Response;

        public GetDiaryByGroupResponse()
        {
        }

        public GetDiaryByGroupResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
                Response = response;
        }
    }


    /// <summary>
    /// Returns a single Appointment, which the caller places in Response through the second
    /// constructor.
    /// </summary>
    [MessageContract(WrapperName="UpdateAppointmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UpdateAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// Single-valued body member with no Order, like the published single-appointment contract.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment Response;

        public UpdateAppointmentResponse()
        {
        }

        /// <summary>
        /// As with the other constructors, the header goes to the base first and the appointment
        /// reference is stored unchanged.
        /// </summary>
        public UpdateAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) :
            base(timeZone)
        {
                Response = response;
        }
    }



    /// <summary>
    /// Plural diary contract. Its wrapper name differs from GetAssociateDiaryResponse by one
    /// letter, so edits to either name need care to keep the two operations distinct.
    /// </summary>
    [MessageContract(WrapperName="GetAssociatesDiaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAssociatesDiaryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment[] Response;

        public GetAssociatesDiaryResponse()
        {
        }

        public GetAssociatesDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
                Response = response;
        }
    }

    /// <summary>
    /// Record listing response, with the same Appointment array body as the other array contracts
    /// in this namespace.
    /// </summary>
    [MessageContract(WrapperName="GetAppointmentRecordsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppointmentRecordsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public Appointment[] Response;


        public GetAppointmentRecordsResponse()
        {
        }

        public GetAppointmentRecordsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone)
        {
                // Stores the array reference without copying, so null or empty arrays pass through
                // as given.
                Response = response;
        }
    }
}
