/*
 * Defines the WCF message contracts for the replies of the list operations. Each type wraps a
 * single Response part in one body element, named by WrapperName, in the shared Services84
 * namespace. Each constructor with arguments hands the time-zone header to the SoWcfResponse
 * constructor and then stores the payload. The empty constructor leaves Response at its default
 * value. The types differ only in what they carry: arrays of MDOListItem or SelectableMDOListItem,
 * one MDOListItem, a string array, or an int.
 */
namespace ZenreTix.Services84.Wcf.WcfMDOService {
    /// <summary>
    /// IsWrapped=true makes the serialized body a single GetListResponse element in the Services84
    /// namespace, with Response as its child, so changing WrapperName or WrapperNamespace changes
    /// the XML that callers of this operation receive and must parse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetListResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 places Response first among the body parts; it is the only body member here, so
        /// the order matters only if another member is added.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.MDOListItem[] Response;
        
        /// <summary>
        /// Leaves Response null, so any code reading it must allow for a missing array rather than
        /// an empty one.
        /// </summary>
        public GetListResponse() {
        }
        
        /// <summary>
        /// The base constructor takes timeZone first, and then the array reference is stored as
        /// given, so later changes to the caller's array show up in this reply.
        /// </summary>
        public GetListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.MDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same shape as GetListResponse; only the wrapper element name differs, and that name
    /// is what the serialized reply carries.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListWithHistoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetListWithHistoryResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.MDOListItem[] Response;
        
        public GetListWithHistoryResponse() {
        }
        
        public GetListWithHistoryResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.MDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListWithRestrictionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetListWithRestrictionResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.MDOListItem[] Response;
        
        public GetListWithRestrictionResponse() {
        }
        
        public GetListWithRestrictionResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.MDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSimpleListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSimpleListResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.MDOListItem[] Response;
        
        public GetSimpleListResponse() {
        }
        
        public GetSimpleListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.MDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Unlike the list replies above, the body holds one MDOListItem rather than an array, and the
    /// empty constructor leaves it null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetListItemResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.MDOListItem Response;
        
        public GetListItemResponse() {
        }
        
        public GetListItemResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.MDOListItem response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries plain strings instead of MDOListItem objects, and Response stays null when the reply
    /// is built with the empty constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetListNamesResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] Response;
        
        public GetListNamesResponse() {
        }
        
        public GetListNamesResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListIdByListNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetListIdByListNameResponse : SoWcfResponse {
        
        /// <summary>
        /// Response is a value type, so the empty constructor leaves it 0 rather than null, and a
        /// reply built that way serializes the same as one carrying an id of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Response;
        
        public GetListIdByListNameResponse() {
        }
        
        public GetListIdByListNameResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    

    /// <summary>
    /// This type and the two below follow the list-reply pattern with SelectableMDOListItem arrays
    /// in place of MDOListItem arrays, each under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableSimpleListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSelectableSimpleListResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.SelectableMDOListItem[] Response;
        
        public GetSelectableSimpleListResponse() {
        }
        
        public GetSelectableSimpleListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.SelectableMDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithRestrictionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSelectableListWithRestrictionResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.SelectableMDOListItem[] Response;
        
        public GetSelectableListWithRestrictionResponse() {
        }
        
        public GetSelectableListWithRestrictionResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.SelectableMDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectableListWithHistoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSelectableListWithHistoryResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.SelectableMDOListItem[] Response;
        
        public GetSelectableListWithHistoryResponse() {
        }
        
        /// <summary>
        /// Stores the SelectableMDOListItem array by reference after the base constructor has taken
        /// timeZone.
        /// </summary>
        public GetSelectableListWithHistoryResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.SelectableMDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
