/*
 * Defines the reply messages for the appointment service's operations, each a WCF message contract
 * that derives from SoWcfResponse and carries one body member named Response. Every class has the
 * same shape: a parameterless constructor, and a constructor that hands the time zone header to
 * SoWcfResponse and stores the payload. With IsWrapped set, WCF writes the body inside an element
 * named by WrapperName in the shared namespace, so that name, not the C# class name, identifies
 * each reply on the wire.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAppointmentService {
    /// <summary>
    /// WrapperName must match the element the other side expects for this operation's reply.
    /// Renaming the class alone leaves the wire format unchanged, but editing this string changes
    /// it.
    /// </summary>
    [MessageContract(WrapperName=@"GetRedLetterInformationListByDatesAndAssociateResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRedLetterInformationListByDatesAndAssociateResponse : SoWcfResponse {
        /// <summary>
        /// Order=0 places Response first in the wrapped body. As the only body member its position
        /// is fixed, but any member added later needs its own Order value so the sequence stays
        /// defined.
        /// </summary>
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public RedLetterInformationListItem[] Response;
        /// <summary>
        /// With no initializer, this constructor calls SoWcfResponse's parameterless constructor,
        /// so the base type must keep one. Response is left null.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateResponse() {
        }
        /// <summary>
        /// timeZone goes straight to SoWcfResponse with no null check here. response is stored by
        /// reference, so an array the caller changes afterwards changes the reply too, and a null
        /// or empty array is kept as given.
        /// </summary>
        public GetRedLetterInformationListByDatesAndAssociateResponse(SoTimeZoneHeader timeZone, RedLetterInformationListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName=@"GetAlarmsResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAlarmsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public MultiAlarmData Response;
        public GetAlarmsResponse() {
        }
        public GetAlarmsResponse(SoTimeZoneHeader timeZone, MultiAlarmData response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// GenerateLeadResponse and RequestForInfoResponse below carry the same SalesActivity payload,
    /// and only their wrapper names tell the two replies apart.
    /// </summary>
    [MessageContract(WrapperName=@"GenerateLeadResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GenerateLeadResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SalesActivity Response;
        public GenerateLeadResponse() {
        }
        public GenerateLeadResponse(SoTimeZoneHeader timeZone, SalesActivity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName=@"RequestForInfoResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class RequestForInfoResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SalesActivity Response;
        public RequestForInfoResponse() {
        }
        public RequestForInfoResponse(SoTimeZoneHeader timeZone, SalesActivity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName=@"GetSuggestedAppointmentResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSuggestedAppointmentResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SuggestedAppointment Response;
        public GetSuggestedAppointmentResponse() {
        }
        public GetSuggestedAppointmentResponse(SoTimeZoneHeader timeZone, SuggestedAppointment response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName=@"GetSuggestedAppointmentEntityResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSuggestedAppointmentEntityResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SuggestedAppointmentEntity Response;
        public GetSuggestedAppointmentEntityResponse() {
        }
        public GetSuggestedAppointmentEntityResponse(SoTimeZoneHeader timeZone, SuggestedAppointmentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName=@"GetTaskListItemResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetTaskListItemResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public TaskListItem Response;
        public GetTaskListItemResponse() {
        }
        public GetTaskListItemResponse(SoTimeZoneHeader timeZone, TaskListItem response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// Differs from GetTaskListItemResponse only in carrying an array of TaskListItem instead of
    /// one item, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName=@"GetTaskListItemsResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetTaskListItemsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public TaskListItem[] Response;
        public GetTaskListItemsResponse() {
        }
        public GetTaskListItemsResponse(SoTimeZoneHeader timeZone, TaskListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
