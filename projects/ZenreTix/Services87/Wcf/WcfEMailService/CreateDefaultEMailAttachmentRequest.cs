/*
 * Wraps a CreateDefaultEMailAttachment call as a WCF message with an empty body wrapper; callers
 * either use the bare constructor or pass credential and time-zone headers through to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailAttachmentRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailAttachmentRequest() {
        }
        
        public CreateDefaultEMailAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
