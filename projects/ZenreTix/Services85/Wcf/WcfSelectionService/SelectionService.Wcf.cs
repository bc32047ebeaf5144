/*
 * Defines the reply messages for the selection operations as wrapped WCF message contracts on
 * SoWcfResponse, in the same Services85 namespace as the sale replies. The get reply and the three
 * set-criteria replies each carry an ArchiveRestrictionInfo array as their single body member, set
 * through a constructor that also passes the time zone header to the base class. The person-delete
 * reply carries only the time zone.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services;

namespace ZenreTix.Services85.Wcf.WcfSelectionService
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDynamicSelectionCriteriaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetDynamicSelectionCriteriaResponse : SoWcfResponse {
        
        /// <summary>
        /// Array body member, first in the wrapper (Order 0); a null array and an empty array are
        /// separate values that the caller sets through the constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Response;

        /// <summary>
        /// Response stays null until assigned.
        /// </summary>
        public GetDynamicSelectionCriteriaResponse() {
        }
        
        public GetDynamicSelectionCriteriaResponse(SoTimeZoneHeader timeZone, ZenreTix.Services85.ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteriaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteriaResponse : SoWcfResponse {
        
        /// <summary>
        /// The short type name resolves through the enclosing ZenreTix.Services85 namespace; the
        /// constructor below assigns a fully qualified ZenreTix.Services85.ArchiveRestrictionInfo[]
        /// to this field, so both names denote the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteriaResponse() {
        }
        
        /// <summary>
        /// Returns the criteria array to the caller as given, with the time zone sent to the base
        /// class.
        /// </summary>
        public SetDynamicSelectionCriteriaResponse(SoTimeZoneHeader timeZone, ZenreTix.Services85.ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteria2Response : SoWcfResponse {
        
        /// <summary>
        /// Same body shape as the other set-criteria replies; only the wrapper element name
        /// differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteria2Response() {
        }
        
        public SetDynamicSelectionCriteria2Response(SoTimeZoneHeader timeZone, ZenreTix.Services85.ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria3Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteria3Response : SoWcfResponse {
        
        /// <summary>
        /// Same single array member again; the wrapper name is what tells this reply apart on the
        /// wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Response;
        
        public SetDynamicSelectionCriteria3Response() {
        }
        
        public SetDynamicSelectionCriteria3Response(SoTimeZoneHeader timeZone, ZenreTix.Services85.ArchiveRestrictionInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersonsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeletePersonsResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member: the wrapped body is an empty DeletePersonsResponse element plus whatever
        /// SoWcfResponse adds.
        /// </summary>
        public DeletePersonsResponse() : base() { }
        public DeletePersonsResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
