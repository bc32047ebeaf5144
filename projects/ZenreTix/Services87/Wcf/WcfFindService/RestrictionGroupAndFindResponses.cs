/*
 * Defines the reply messages for the restriction-group and find operations as WCF message
 * contracts, one class per operation. Each class derives from SoWcfResponse and hands an
 * SoTimeZoneHeader to the base constructor. Classes that return data add one Response body member.
 * Because every contract is wrapped, the body travels inside an element named by WrapperName in
 * the given namespace, so the wire shape follows those attribute strings rather than the class
 * names. The classes share no state.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.Xml.Serialization;
    using ZenreTix.Services87.Wcf;
    
    
    /// <summary>
    /// IsWrapped=true with no body member of its own means the reply body is an empty
    /// SaveRestrictionsWithContextResponse wrapper element, apart from whatever SoWcfResponse adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionsWithContextResponse : SoWcfResponse {
        
        /// <summary>
        /// The parameterless constructor sets nothing in this class; the time zone is left to the
        /// base class defaults.
        /// </summary>
        public SaveRestrictionsWithContextResponse() {
        }
        
        /// <summary>
        /// The timeZone argument goes straight to SoWcfResponse, and this class adds nothing to it.
        /// </summary>
        public SaveRestrictionsWithContextResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Like SaveRestrictionsWithContextResponse, this reply has no body member, unlike the plural
    /// SaveRestrictionGroupsResponse below, which returns the saved groups.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionGroupResponse : SoWcfResponse {
        
        public SaveRestrictionGroupResponse() {
        }
        
        public SaveRestrictionGroupResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// A client matches this reply by the SaveRestrictionGroupsResponse wrapper name and namespace,
    /// so changing either string breaks clients built against the current contract even if the
    /// class name stays.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionGroupsResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 makes Response the first and only element inside the wrapper; a body member
        /// added later needs a higher Order to keep this position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveRestrictionGroup[] Response;
        
        public SaveRestrictionGroupsResponse() {
        }
        
        /// <summary>
        /// The array reference is stored as given, not copied, so later changes to the caller's
        /// array show in this message; a null array is stored as null.
        /// </summary>
        public SaveRestrictionGroupsResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same shape as SaveRestrictionGroupsResponse: an ArchiveRestrictionGroup array as the single
    /// body member under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestrictionGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetRestrictionGroupsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveRestrictionGroup[] Response;
        
        public GetRestrictionGroupsResponse() {
        }
        
        public GetRestrictionGroupsResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a single ArchiveRestrictionGroup rather than an array, so the body holds one
    /// element, or none if Response is null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestrictionGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetRestrictionGroupResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveRestrictionGroup Response;
        
        public GetRestrictionGroupResponse() {
        }
        
        public GetRestrictionGroupResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same body as GetRestrictionGroupResponse; only the wrapper name differs, and that name is
    /// what tells the two replies apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateRestrictionGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateRestrictionGroupResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveRestrictionGroup Response;
        
        public CreateRestrictionGroupResponse() {
        }
        
        public CreateRestrictionGroupResponse(SoTimeZoneHeader timeZone, ArchiveRestrictionGroup response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// A delete reply carries no payload: the wrapper element is empty apart from what
    /// SoWcfResponse contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRestrictionGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteRestrictionGroupResponse : SoWcfResponse {
        
        public DeleteRestrictionGroupResponse() {
        }
        
        public DeleteRestrictionGroupResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// The payload type is CriteriaInformation, the same type as
    /// GetSpecifiedCriteriaInformationWithDefaultsResponse at the end of this file.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRestrictionsAndGetCriteriaInformationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRestrictionsAndGetCriteriaInformationResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CriteriaInformation Response;
        
        public SaveRestrictionsAndGetCriteriaInformationResponse() {
        }
        
        public SaveRestrictionsAndGetCriteriaInformationResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// FindResponse, FindFromRestrictionsResponse and FindFromRestrictionsColumnsResponse all carry
    /// a FindResults body, so code that reads results can treat their Response fields alike.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FindResults Response;
        
        public FindResponse() {
        }
        
        public FindResponse(SoTimeZoneHeader timeZone, FindResults response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Identical in body to FindResponse; only WrapperName differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindFromRestrictionsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FindResults Response;
        
        public FindFromRestrictionsResponse() {
        }
        
        public FindFromRestrictionsResponse(SoTimeZoneHeader timeZone, FindResults response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Identical in body to FindResponse; the wrapper name FindFromRestrictionsColumnsResponse is
    /// the only distinction.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindFromRestrictionsColumnsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public FindResults Response;
        
        public FindFromRestrictionsColumnsResponse() {
        }
        
        public FindFromRestrictionsColumnsResponse(SoTimeZoneHeader timeZone, FindResults response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns plain strings rather than a structured type, so the body is a string array under the
    /// Response element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableRestrictionColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAvailableRestrictionColumnsResponse : SoWcfResponse {
        
        /// <summary>
        /// As with the other array payloads, a null here and an empty array are different values
        /// that the caller can tell apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string[] Response;
        
        public GetAvailableRestrictionColumnsResponse() {
        }
        
        public GetAvailableRestrictionColumnsResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The last contract in the file; it carries CriteriaInformation like
    /// SaveRestrictionsAndGetCriteriaInformationResponse and is built the same way, with the header
    /// passed to the base and the payload stored in Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSpecifiedCriteriaInformationWithDefaultsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CriteriaInformation Response;
        
        public GetSpecifiedCriteriaInformationWithDefaultsResponse() {
        }
        
        public GetSpecifiedCriteriaInformationWithDefaultsResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
