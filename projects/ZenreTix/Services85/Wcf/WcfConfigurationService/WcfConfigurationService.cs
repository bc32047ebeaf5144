/*
 * Defines the typed reply messages for a configuration service over WCF. Each class is a wrapped
 * message contract whose wrapper element has the same name as the class, and all of them share one
 * namespace. Each class derives from SoWcfResponse and, except DeleteWindowPosSizeResponse,
 * carries a single body field named Response holding the result. Service code builds a reply with
 * the two-argument constructor: the time zone header goes to the base class and the result goes
 * into Response. On the reading side, WCF uses the parameterless constructor and then fills the
 * field. The classes share no state, and each instance stands alone.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{
    /// <summary>
    /// WrapperName and WrapperNamespace form the wire contract, because clients find the reply body
    /// by this element. Renaming either one breaks existing callers even if the class name stays
    /// the same.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCSAuthUrlResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetCSAuthUrlResponse : SoWcfResponse {

        /// <summary>
        /// Order = 0 makes this the first and only child inside the wrapper. No Name is given, so
        /// the element is written under the member name Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        /// <summary>
        /// Leaves Response null. WCF can use it to create the object when reading a message, before
        /// it sets the body field.
        /// </summary>
        public GetCSAuthUrlResponse() { }

        /// <summary>
        /// timeZone is passed unchanged to the SoWcfResponse constructor, and response is stored as
        /// given. A null string is accepted and goes out as a null body value.
        /// </summary>
        public GetCSAuthUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Same layout as GetCSAuthUrlResponse. On the wire the two differ only by wrapper name, so the
    /// wrapper name must stay unique per operation.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCSRegistryValueResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetCSRegistryValueResponse : SoWcfResponse {

        /// <summary>
        /// Holds the looked-up value as a plain string. Nothing here checks whether the value is
        /// present or empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetCSRegistryValueResponse() { }

        public GetCSRegistryValueResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Another string-valued reply, told apart from its neighbours only by its wrapper name.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCSWwwFolderResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetCSWwwFolderResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetCSWwwFolderResponse() { }

        /// <summary>
        /// Null is allowed for response here too, because nothing in this constructor checks it.
        /// </summary>
        public GetCSWwwFolderResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Carries the refreshed page configuration as a single string. Any structure inside that
    /// string is left to the caller to parse.
    /// </summary>
    [MessageContract(
        WrapperName = "GetRefreshedPageConfigurationResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetRefreshedPageConfigurationResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetRefreshedPageConfigurationResponse() { }

        public GetRefreshedPageConfigurationResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// String reply. Changing the type of Response would change the serialized body and break
    /// clients built against this contract.
    /// </summary>
    [MessageContract(
        WrapperName = "GetWwwUrlResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetWwwUrlResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetWwwUrlResponse() { }

        public GetWwwUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// String reply with the standard layout: one body member at Order 0 in the shared namespace.
    /// </summary>
    [MessageContract(
        WrapperName = "GetHelpDispatcherUrlResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetHelpDispatcherUrlResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetHelpDispatcherUrlResponse() { }

        public GetHelpDispatcherUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Keep WrapperName identical to the class name, as every other class in this file does, so the
    /// mapping to the operation stays easy to follow.
    /// </summary>
    [MessageContract(
        WrapperName = "GetWwwUrlForSMWebResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetWwwUrlForSMWebResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetWwwUrlForSMWebResponse() { }

        public GetWwwUrlForSMWebResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// String reply with no extra members beyond what SoWcfResponse supplies.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCsCgiUrlInternalResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetCsCgiUrlInternalResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetCsCgiUrlInternalResponse() { }

        public GetCsCgiUrlInternalResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// String reply; the constructor sets nothing but the time zone and the value.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCRMUrlResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetCRMUrlResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetCRMUrlResponse() { }

        public GetCRMUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetEmailNumberOfDaysResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetEmailNumberOfDaysResponse : SoWcfResponse {

        /// <summary>
        /// An int rather than a string. The parameterless constructor leaves it 0, so a receiver
        /// cannot tell a real zero from an unset field by this value alone.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;

        public GetEmailNumberOfDaysResponse() { }

        public GetEmailNumberOfDaysResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// String reply following the same pattern as the URL replies above.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCustomerUrlResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetCustomerUrlResponse : SoWcfResponse {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetCustomerUrlResponse() { }

        public GetCustomerUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetDiaryViewEntityResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetDiaryViewEntityResponse : SoWcfResponse {

        /// <summary>
        /// The body is a DiaryViewEntity, so that type must also be serializable in this namespace
        /// for the message to be written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DiaryViewEntity Response;

        public GetDiaryViewEntityResponse() { }

        public GetDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetWindowPosSizeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetWindowPosSizeResponse : SoWcfResponse {

        /// <summary>
        /// Holds a single WindowPosSize. The parameterless constructor leaves it at the type's
        /// default value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public WindowPosSize Response;

        public GetWindowPosSizeResponse() { }

        public GetWindowPosSizeResponse(SoTimeZoneHeader timeZone, WindowPosSize response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "SaveWindowPosSizeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class SaveWindowPosSizeResponse : SoWcfResponse {

        /// <summary>
        /// The save reply uses the same payload type as the get reply, so callers can read the
        /// stored record back from it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public WindowPosSize Response;

        public SaveWindowPosSizeResponse() { }

        public SaveWindowPosSizeResponse(SoTimeZoneHeader timeZone, WindowPosSize response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Has no MessageBodyMember, so the wrapper element is written with no children of its own.
    /// Only what SoWcfResponse adds appears in the message.
    /// </summary>
    [MessageContract(
        WrapperName = "DeleteWindowPosSizeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class DeleteWindowPosSizeResponse : SoWcfResponse {
        /// <summary>
        /// Needed for creation on the reading side, just as in the classes that carry a payload.
        /// </summary>
        public DeleteWindowPosSizeResponse() { }

        /// <summary>
        /// Only forwards the time zone header; this reply has no result value to set.
        /// </summary>
        public DeleteWindowPosSizeResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {
        }
    }

    [MessageContract(
        WrapperName = "GetWindowPosSizeListResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetWindowPosSizeListResponse : SoWcfResponse {

        /// <summary>
        /// An array payload. Null and an empty array are different values here, and the
        /// parameterless constructor leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizeListResponse() { }

        public GetWindowPosSizeListResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetMyWindowPosSizesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetMyWindowPosSizesResponse : SoWcfResponse {

        /// <summary>
        /// Same array shape as GetWindowPosSizeListResponse. Only the wrapper name tells the two
        /// apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public WindowPosSize[] Response;

        public GetMyWindowPosSizesResponse() { }

        public GetMyWindowPosSizesResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetWindowPosSizesOnPersonIdResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetWindowPosSizesOnPersonIdResponse : SoWcfResponse {

        /// <summary>
        /// Array of WindowPosSize, carrying the same element type as the other list replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizesOnPersonIdResponse() { }

        public GetWindowPosSizesOnPersonIdResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetWindowPosSizesOnAssociateIdResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetWindowPosSizesOnAssociateIdResponse : SoWcfResponse {

        /// <summary>
        /// Same array layout, returned for its own operation name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizesOnAssociateIdResponse() { }

        public GetWindowPosSizesOnAssociateIdResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "SaveWindowPosSizesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class SaveWindowPosSizesResponse : SoWcfResponse {

        /// <summary>
        /// The batch save reply sends back an array. Its length and order are whatever the service
        /// passes to the constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public WindowPosSize[] Response;

        public SaveWindowPosSizesResponse() { }

        public SaveWindowPosSizesResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetSystemEventEntityResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetSystemEventEntityResponse : SoWcfResponse {

        /// <summary>
        /// The body is a SystemEventEntity; that type's own contract controls its serialized form.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SystemEventEntity Response;

        public GetSystemEventEntityResponse() { }

        public GetSystemEventEntityResponse(SoTimeZoneHeader timeZone, SystemEventEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "ExistsSystemEventResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class ExistsSystemEventResponse : SoWcfResponse {

        /// <summary>
        /// A bool. The parameterless constructor leaves it false, so an unset reply reads as false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public ExistsSystemEventResponse() { }

        /// <summary>
        /// The flag is stored exactly as passed; the time zone goes to the base class as in every
        /// other reply.
        /// </summary>
        public ExistsSystemEventResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) {
            Response = response;
        }
    }
}
