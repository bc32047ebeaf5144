/*
 * Defines a wrapped WCF request named CreateDefaultWebhook with no body members; its constructors
 * either run the base parameterless constructor or pass the credential and time-zone objects to
 * SoWcfAuthenticatedRequest.
 */
namespace ZenreTix.Services88.Wcf.WcfWebhookService
{
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultWebhook", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultWebhookRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultWebhookRequest() {
        }
        
        public CreateDefaultWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
