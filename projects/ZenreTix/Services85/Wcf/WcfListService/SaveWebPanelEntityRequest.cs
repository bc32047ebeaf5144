/*
 * Defines the wrapped SaveWebPanelEntity WCF request, which carries one WebPanelEntity as its
 * body; the constructors pass credentials and time zone to the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    [MessageContractAttribute(WrapperName="SaveWebPanelEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveWebPanelEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Serialized as the only element inside the SaveWebPanelEntity wrapper; it stays null
        /// unless supplied.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public WebPanelEntity WebPanelEntity;
        
        public SaveWebPanelEntityRequest() {
        }
        
        public SaveWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WebPanelEntity webPanelEntity) : 
                base(soCredentials, timeZone) {
            // Keeps the caller's object reference, so edits made to it before sending are
            // included.
            this.WebPanelEntity = webPanelEntity;
        }
    }
}
