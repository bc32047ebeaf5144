using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService {
    /// <summary>
    /// Get appointment where task is member of a project
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTaskResponse : SoWcfResponse {

        /// <summary>
        /// The body member has no Name, so WCF uses the field name "Response" as the XML element
        /// inside the wrapper. Renaming the field changes the wire layout that clients expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// WCF builds the message with this parameterless constructor when it deserializes, then
        /// fills the fields. Removing it breaks reading this message.
        /// </summary>
        public GetProjectMemberAppointmentsByTaskResponse() {
        }

        /// <summary>
        /// The time zone goes to the base response. The array is stored as given, with no check, so
        /// null or an empty array reaches the wire unchanged.
        /// </summary>
        public GetProjectMemberAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get appointment where task is member of a project
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTasksResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTasksResponse() {
        }

        public GetProjectMemberAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get appointment where task or headline is member of a project
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTaskHeadingResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTaskHeadingResponse() {
        }

        public GetProjectMemberAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get appointment where task is member of a contact
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactAppointmentsByTaskResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTaskResponse() {
        }

        public GetContactAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The wrapper element name and namespace make up the SOAP contract. Any change, even to letter
    /// case, stops existing clients from matching the response.
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactAppointmentsByTasksResponse : SoWcfResponse {

        /// <summary>
        /// Order 0 puts this as the first and only body element under the wrapper. If another
        /// member is added, it needs a higher Order so this one keeps its place.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTasksResponse() {
        }

        public GetContactAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Get appointment where task or headline is member of a contact
    /// </summary>
    [MessageContract(WrapperName = "GetContactAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetContactAppointmentsByTaskHeadingResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTaskHeadingResponse() {
        }

        public GetContactAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Gets an appointment that has a published (web) access,
    /// not the same as published datetimestart/end
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedAppointmentResponse : SoWcfResponse {

        /// <summary>
        /// Unlike the list responses, this carries a single Appointment. A null value is sent as an
        /// empty or nil element rather than an error.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment Response;

        public GetPublishedAppointmentResponse() {
        }

        /// <summary>
        /// The time zone header travels with the single appointment, as with the array responses.
        /// </summary>
        public GetPublishedAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Gets an appointment that has a published (web) access,
    /// not the same as published datetimestart/end
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedAppointmentsResponse : SoWcfResponse {

        /// <summary>
        /// The name and namespace are the same as in every other response here. Only the wrapper
        /// name tells these messages apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetPublishedAppointmentsResponse() {
        }

        public GetPublishedAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Gets all published appointments for the current associate,
    /// not the same as published datetimestart/end
    /// </summary>
    [MessageContract(WrapperName = "GetMyPublishedAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyPublishedAppointmentsResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetMyPublishedAppointmentsResponse() {
        }

        public GetMyPublishedAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Gets an appointment that has a project reference and has a published (web) access,
    /// not the same as published datetimestart/end
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjectAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedProjectAppointmentsResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetPublishedProjectAppointmentsResponse() {
        }

        public GetPublishedProjectAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// As in the other responses, the wrapper name must match the operation's expected response
    /// name in the service contract.
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentsByTaskHeadingResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetAppointmentsByTaskHeadingResponse() {
        }

        public GetAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// Get a diary and also get associate diaries
    /// </summary>
    [MessageContract(WrapperName = "GetAssociateDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAssociateDiaryResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetAssociateDiaryResponse() {
        }

        public GetAssociateDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same as GetAssociatediary, but filter on the associates in the team(s)
    /// </summary>
    [MessageContract(WrapperName = "GetDiaryByGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDiaryByGroupResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetDiaryByGroupResponse() {
        }

        public GetDiaryByGroupResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The update result returns one Appointment, not an array. Clients expect a single element
    /// here.
    /// </summary>
    [MessageContract(WrapperName = "UpdateAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateAppointmentResponse : SoWcfResponse {

        /// <summary>
        /// This is a single Appointment body at Order 0, so its element layout must stay in step
        /// with the update operation's contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment Response;

        public UpdateAppointmentResponse() {
        }

        /// <summary>
        /// The appointment is stored by reference, as given, and passed on with the caller's time
        /// zone.
        /// </summary>
        public UpdateAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Method used internally by a web-service to filter out one or more of the
    /// one or more associates. It must be ok to call by the company globally
    /// or through the use of SoPermissions if they are suppose to get more than their
    /// own datas
    /// </summary>
    [MessageContract(WrapperName = "GetAssociatesDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAssociatesDiaryResponse : SoWcfResponse {

        /// <summary>
        /// The body namespace must match the wrapper namespace so the element qualifies the same
        /// way as in the other diary responses.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetAssociatesDiaryResponse() {
        }

        /// <summary>
        /// The caller's time zone is handed to the base response together with the filtered diary
        /// entries.
        /// </summary>
        public GetAssociatesDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Method used internally by a web-service, to enable reading all diaries belonging to an agent
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentRecordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentRecordsResponse : SoWcfResponse {

        /// <summary>
        /// The same single array body is used here, so the layout matches the other diary
        /// responses.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Appointment[] Response;

        public GetAppointmentRecordsResponse() {
        }

        /// <summary>
        /// The time zone is handed to the base response, and the array is stored without copying or
        /// checking.
        /// </summary>
        public GetAppointmentRecordsResponse(SoTimeZoneHeader timeZone, Appointment[] response) :
            base(timeZone) {
            this.Response = response;
        }
    }
}
