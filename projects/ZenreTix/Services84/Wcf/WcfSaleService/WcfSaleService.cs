/*
 * Defines the replies of the sale service's entity and stakeholder operations as WCF message
 * contracts. Each reply is wrapped in an element named by its WrapperName, in one shared
 * namespace, and holds at most one body value. Each type has two constructors: a parameterless one
 * for the serializer, and one that passes the time zone header to SoWcfResponse and stores the
 * result. Changing a wrapper name or namespace changes the XML that clients expect.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.CompilerServices;


namespace ZenreTix.Services84.Wcf.WcfSaleService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultSaleEntityResponse : SoWcfResponse {
        /// <summary>
        /// With IsNullable set, XmlSerializer writes a null SaleEntity as an element marked xsi:nil
        /// instead of leaving the element out. The field of SaveSaleEntityResponse does not carry
        /// this setting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SaleEntity Response;
        
        /// <summary>
        /// Left empty so WCF can create the object before it fills Response from the incoming
        /// message. Until then Response is null.
        /// </summary>
        public CreateDefaultSaleEntityResponse() {
        }
        
        public CreateDefaultSaleEntityResponse(SoTimeZoneHeader timeZone, SaleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveSaleEntityResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SaleEntity Response;
        
        public SaveSaleEntityResponse() {
        }
        
        public SaveSaleEntityResponse(SoTimeZoneHeader timeZone, SaleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This reply has no body member, so its wrapper element is empty apart from what SoWcfResponse
    /// contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteSaleEntityResponse : SoWcfResponse {
        
        public DeleteSaleEntityResponse() {
        }
        
        public DeleteSaleEntityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultSaleStakeholderResponse : SoWcfResponse {
        /// <summary>
        /// This uses the same nullable marking as the sale entity reply, so a null stakeholder is
        /// written as an xsi:nil element rather than omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SaleStakeholder Response;
        
        public CreateDefaultSaleStakeholderResponse() {
        }
        
        public CreateDefaultSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaleStakeholderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveSaleStakeholderResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public SaleStakeholder Response;
        
        public SaveSaleStakeholderResponse() {
        }
        
        public SaveSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
