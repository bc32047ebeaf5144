/*
 * Defines the SOAP reply messages for associate operations, each a wrapped message contract in the
 * shared service namespace deriving from SoWcfResponse. A reply either holds one Response body
 * member, typed as a single Associate, an Associate array or a string array, or declares nothing
 * of its own, as with saving a note or logging off Windows users. Construction follows one
 * pattern: the time zone header goes to the base constructor and the result is stored unchanged.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAssociateService
{
    [MessageContract(WrapperName = "GetAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Associate Response;
        /// <summary>
        /// The empty constructor lets the serializer build the object before assigning Response.
        /// </summary>
        public GetAssociateResponse() : base() {}
        public GetAssociateResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Associate response) : base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same body as GetAssociateResponse, so the wrapper name alone distinguishes the lookup by
    /// person id.
    /// </summary>
    [MessageContract(WrapperName = "GetAssociateByPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAssociateByPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Associate Response;
        public GetAssociateByPersonIdResponse() : base() {}
        public GetAssociateByPersonIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Associate response) : base(timeZone) {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetNoteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetNoteResponse : SoWcfResponse
    {
        /// <summary>
        /// Notes come back as a string array rather than one string, and the constructor keeps
        /// whatever array it is given, including null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Response;
        public GetNoteResponse() : base() {}
        public GetNoteResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone) {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveNoteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveNoteResponse : SoWcfResponse
    {
        /// <summary>
        /// Declares no body member, so the reply holds only what the base type adds.
        /// </summary>
        public SaveNoteResponse() : base() {}
        public SaveNoteResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}
    }

    [MessageContract(WrapperName = "GetAssociateListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAssociateListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Associate[] Response;
        public GetAssociateListResponse() : base() {}
        public GetAssociateListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Associate[] response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Shares the Associate array body with GetAssociateListResponse, and only the wrapper name
    /// differs.
    /// </summary>
    [MessageContract(WrapperName = "GetAssociatesByGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAssociatesByGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Associate[] Response;
        public GetAssociatesByGroupResponse() : base() {}
        public GetAssociatesByGroupResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Associate[] response) : base(timeZone) {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "LogOffWindowsUsersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class LogOffWindowsUsersResponse : SoWcfResponse
    {
        /// <summary>
        /// Like SaveNoteResponse, only the time zone passes through and no result body is declared.
        /// </summary>
        public LogOffWindowsUsersResponse() : base() {}
        public LogOffWindowsUsersResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}

    }
}
