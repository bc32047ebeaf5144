/*
 * Defines the reply messages of a WCF service as message contracts. Each class derives from
 * SoWcfResponse and wraps its body in an element named after the class, inside one shared
 * namespace. Each class carries at most one body member, called Response. A service method builds
 * a reply with the two-argument constructor, which passes the SoTimeZoneHeader to the base class
 * and then stores the result. The parameterless constructor leaves Response at its default, so an
 * instance can exist before any value is set. Only the payload type changes between classes:
 * strings, an int, single objects, WindowPosSize arrays, and one class with no body member at all.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    /// <summary>
    /// Because IsWrapped is true, Response is written inside a GetCsProgramUrlResponse wrapper
    /// element in the given namespace. Renaming WrapperName or changing WrapperNamespace changes
    /// the XML on the wire, and clients built against the current shape would no longer match.
    /// </summary>
    [MessageContract(WrapperName = "GetCsProgramUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCsProgramUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// Runs the base class's parameterless constructor and leaves Response null, so the reply
        /// carries no value until Response is assigned.
        /// </summary>
        public GetCsProgramUrlResponse() { }

        /// <summary>
        /// The base constructor receives timeZone before the body assigns Response. A null response
        /// is stored as is, and no check is made on it.
        /// </summary>
        public GetCsProgramUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        /// <summary>
        /// Order = 0 puts Response first in the wrapper, and it is the only element there. Any
        /// added body member needs a higher Order so that Response keeps its position.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    /// <summary>
    /// Same shape as GetCsProgramUrlResponse, but the wrapper name is spelled GetCSAuthUrlResponse
    /// with a capital S. XML element names are case-sensitive, so the sender and receiver must use
    /// exactly this spelling.
    /// </summary>
    [MessageContract(WrapperName = "GetCSAuthUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCSAuthUrlResponse : SoWcfResponse
    {
        public GetCSAuthUrlResponse() { }

        public GetCSAuthUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    /// <summary>
    /// One string body member, wrapped as GetCSRegistryValueResponse. Like the other string
    /// replies, a missing value arrives as a null Response rather than as an error.
    /// </summary>
    [MessageContract(WrapperName = "GetCSRegistryValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCSRegistryValueResponse : SoWcfResponse
    {
        public GetCSRegistryValueResponse() { }

        public GetCSRegistryValueResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    [MessageContract(WrapperName = "GetCSWwwFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCSWwwFolderResponse : SoWcfResponse
    {
        public GetCSWwwFolderResponse() { }

        public GetCSWwwFolderResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    /// <summary>
    /// Also carries its result as a single string in Response. Any structure inside that string is
    /// not described by this contract.
    /// </summary>
    [MessageContract(WrapperName = "GetRefreshedPageConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRefreshedPageConfigurationResponse : SoWcfResponse
    {
        public GetRefreshedPageConfigurationResponse() { }

        public GetRefreshedPageConfigurationResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    [MessageContract(WrapperName = "GetWwwUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWwwUrlResponse : SoWcfResponse
    {
        public GetWwwUrlResponse() { }

        public GetWwwUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    [MessageContract(WrapperName = "GetHelpDispatcherUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHelpDispatcherUrlResponse : SoWcfResponse
    {
        public GetHelpDispatcherUrlResponse() { }

        public GetHelpDispatcherUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    [MessageContract(WrapperName = "GetWwwUrlForSMWebResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWwwUrlForSMWebResponse : SoWcfResponse
    {
        public GetWwwUrlForSMWebResponse() { }

        public GetWwwUrlForSMWebResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    /// <summary>
    /// Another single-string reply. The wrapper name GetCsCgiUrlInternalResponse is the only thing
    /// that tells it apart from the other string contracts on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetCsCgiUrlInternalResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCsCgiUrlInternalResponse : SoWcfResponse
    {
        public GetCsCgiUrlInternalResponse() { }

        public GetCsCgiUrlInternalResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    [MessageContract(WrapperName = "GetCRMUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCRMUrlResponse : SoWcfResponse
    {
        public GetCRMUrlResponse() { }

        public GetCRMUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    /// <summary>
    /// This is the one contract with a value-type body. The parameterless constructor leaves
    /// Response at 0 rather than null, so an unset reply looks the same as a real value of 0.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailNumberOfDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetEmailNumberOfDaysResponse : SoWcfResponse
    {
        public GetEmailNumberOfDaysResponse() { }

        /// <summary>
        /// Takes an int, so a null value cannot be passed. For example, new
        /// GetEmailNumberOfDaysResponse(tz, 7) writes 7 as the Response element inside the wrapper.
        /// </summary>
        public GetEmailNumberOfDaysResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;
    }

    [MessageContract(WrapperName = "GetCustomerUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomerUrlResponse : SoWcfResponse
    {
        public GetCustomerUrlResponse() { }

        public GetCustomerUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { this.Response = response; }
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
    }

    [MessageContract(WrapperName = "GetDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDiaryViewEntityResponse : SoWcfResponse
    {
        public GetDiaryViewEntityResponse() { }

        /// <summary>
        /// The body is a single DiaryViewEntity, written by whatever serialization that type
        /// defines. Passing null stores null.
        /// </summary>
        public GetDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DiaryViewEntity Response;
    }

    /// <summary>
    /// Returns one WindowPosSize object. The List, My, OnPersonId and OnAssociateId replies below
    /// return arrays of the same type.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWindowPosSizeResponse : SoWcfResponse
    {
        public GetWindowPosSizeResponse() { }

        public GetWindowPosSizeResponse(SoTimeZoneHeader timeZone, WindowPosSize response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize Response;
    }

    /// <summary>
    /// Like the Get variant, the save reply returns a WindowPosSize in its body. The caller
    /// therefore gets an object back, not just an acknowledgement.
    /// </summary>
    [MessageContract(WrapperName = "SaveWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveWindowPosSizeResponse : SoWcfResponse
    {
        public SaveWindowPosSizeResponse() { }

        public SaveWindowPosSizeResponse(SoTimeZoneHeader timeZone, WindowPosSize response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize Response;
    }

    /// <summary>
    /// Has no MessageBodyMember, so the wrapper element is written empty. Only what the base class
    /// SoWcfResponse contributes travels with this reply.
    /// </summary>
    [MessageContract(WrapperName = "DeleteWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteWindowPosSizeResponse : SoWcfResponse
    {
        public DeleteWindowPosSizeResponse() { }

        /// <summary>
        /// Only the time zone header is passed on, because this contract has no body field to set.
        /// </summary>
        public DeleteWindowPosSizeResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }

    /// <summary>
    /// The whole array is one body member. Null and an empty array are both possible values, and
    /// callers reading Response should handle both.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizeListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWindowPosSizeListResponse : SoWcfResponse
    {
        public GetWindowPosSizeListResponse() { }

        public GetWindowPosSizeListResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) { this.Response = response; }
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize[] Response;
    }

    /// <summary>
    /// Shares the WindowPosSize[] body shape of GetWindowPosSizeListResponse. Only the wrapper name
    /// separates these replies on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetMyWindowPosSizesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyWindowPosSizesResponse : SoWcfResponse
    {
        public GetMyWindowPosSizesResponse() { }

        public GetMyWindowPosSizesResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) { this.Response = response; }
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize[] Response;
    }

    /// <summary>
    /// Same array body again. The constructor stores the array reference it is given.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizesOnPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWindowPosSizesOnPersonIdResponse : SoWcfResponse
    {
        public GetWindowPosSizesOnPersonIdResponse() { }

        public GetWindowPosSizesOnPersonIdResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) { this.Response = response; }
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize[] Response;
    }

    /// <summary>
    /// Array reply identical in shape to the OnPersonId variant. Only WrapperName differs, so the
    /// two must not be given the same wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizesOnAssociateIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWindowPosSizesOnAssociateIdResponse : SoWcfResponse
    {
        public GetWindowPosSizesOnAssociateIdResponse() { }

        public GetWindowPosSizesOnAssociateIdResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) { this.Response = response; }
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize[] Response;
    }

    /// <summary>
    /// The plural save reply returns a WindowPosSize array. The single save above returns one
    /// object.
    /// </summary>
    [MessageContract(WrapperName = "SaveWindowPosSizesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveWindowPosSizesResponse : SoWcfResponse
    {
        public SaveWindowPosSizesResponse() { }

        /// <summary>
        /// Stores the passed array as Response. With the parameterless constructor, Response stays
        /// null until it is assigned.
        /// </summary>
        public SaveWindowPosSizesResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response)
            : base(timeZone) { this.Response = response; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize[] Response;
    }

    /// <summary>
    /// The body is one SystemEventEntity. As with the other object replies, null is allowed and is
    /// sent as a null Response.
    /// </summary>
    [MessageContract(WrapperName = "GetSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSystemEventEntityResponse : SoWcfResponse
    {
        public GetSystemEventEntityResponse() { }

        /// <summary>
        /// Passes the header to SoWcfResponse first, then stores the entity. This is the same order
        /// used by every two-argument constructor here.
        /// </summary>
        public GetSystemEventEntityResponse(SoTimeZoneHeader timeZone, SystemEventEntity response)
            : base(timeZone) { this.Response = response; }
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SystemEventEntity Response;
    }
}
