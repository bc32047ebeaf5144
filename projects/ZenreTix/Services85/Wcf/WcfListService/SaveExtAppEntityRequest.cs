/*
 * Defines the wrapped SaveExtAppEntity WCF request, which carries one ExtAppEntity as its body;
 * the constructors pass credentials and time zone to the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="SaveExtAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveExtAppEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Serialized as the only element inside the SaveExtAppEntity wrapper; it stays null unless
        /// supplied.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ExtAppEntity ExtAppEntity;
        
        public SaveExtAppEntityRequest() {
        }
        
        public SaveExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtAppEntity extAppEntity) : 
                base(soCredentials, timeZone) {
            // Keeps the caller's object reference, so edits made to it before sending are
            // included.
            this.ExtAppEntity = extAppEntity;
        }
    }
}
