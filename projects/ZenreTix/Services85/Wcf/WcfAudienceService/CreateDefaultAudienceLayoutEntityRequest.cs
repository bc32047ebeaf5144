
/*
 * Defines the request message for the CreateDefaultAudienceLayoutEntity operation. It has no body
 * members of its own, so the message carries only what the authenticated base request supplies,
 * and both constructors defer to that base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfAudienceService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAudienceLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultAudienceLayoutEntityRequest()
        {
        }

        /// <summary>
        /// Passes the credentials and time-zone headers to the base constructor unchanged and adds
        /// nothing else.
        /// </summary>
        public CreateDefaultAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }
    }
}
