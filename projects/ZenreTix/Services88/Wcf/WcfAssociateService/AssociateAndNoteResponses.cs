/*
 * Defines the WCF message contracts that carry replies from the associate and note operations, and
 * each one wraps its result in a body element named after its operation in one shared XML
 * namespace. Every class derives from SoWcfResponse and has two constructors: a parameterless one
 * that leaves the payload at its default, and one that passes the time zone header to the base
 * constructor and then stores the payload. SaveNoteResponse and LogOffWindowsUsersResponse declare
 * no body member, so they carry only what the base class defines.
 */
namespace ZenreTix.Services88.Wcf.WcfAssociateService {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using ZenreTix.Services88.Wcf;
    using System.ServiceModel;
    using System.CodeDom;
    
    
    /// <summary>
    /// IsWrapped=true makes WCF put the body members inside one element named by WrapperName, so
    /// renaming the wrapper changes the XML that clients have to read.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAssociateResponse : SoWcfResponse {
        /// <summary>
        /// Order=0 puts this member first in the wrapped body; it is the only body member, so
        /// nothing else competes for that position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Associate Response;

        public GetAssociateResponse() {
        }

        /// <summary>
        /// The time zone goes to the base constructor before Response is assigned, and response is
        /// stored as given with no null check.
        /// </summary>
        public GetAssociateResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Associate response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateByPersonIdResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAssociateByPersonIdResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Associate Response;

        public GetAssociateByPersonIdResponse() {
        }

        public GetAssociateByPersonIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Associate response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNoteResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetNoteResponse : SoWcfResponse {
        /// <summary>
        /// A note comes back as a string array, and the constructor stores an empty array or null
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public string[] Response;

        public GetNoteResponse() {
        }

        public GetNoteResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// With no body member, the wrapper element carries nothing from this class, and the
    /// constructor only forwards the time zone.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveNoteResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveNoteResponse : SoWcfResponse {
        public SaveNoteResponse() {
        }

        public SaveNoteResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateListResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAssociateListResponse : SoWcfResponse {
        /// <summary>
        /// This member is an array, unlike the single Associate in GetAssociateResponse, so a list
        /// with no matches can be an empty array, while null means nothing was assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Associate[] Response;

        public GetAssociateListResponse() {
        }

        public GetAssociateListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Associate[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same shape as GetAssociateListResponse, but a separate wrapper name keeps each
    /// operation's reply element distinct.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociatesByGroupResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAssociatesByGroupResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Associate[] Response;

        public GetAssociatesByGroupResponse() {
        }

        public GetAssociatesByGroupResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.Associate[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like SaveNoteResponse, this reply carries only the time zone that reaches the base class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogOffWindowsUsersResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class LogOffWindowsUsersResponse : SoWcfResponse {
        public LogOffWindowsUsersResponse() {
        }

        public LogOffWindowsUsersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
