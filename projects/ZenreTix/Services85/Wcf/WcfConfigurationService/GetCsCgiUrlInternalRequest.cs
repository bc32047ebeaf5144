
/*
 * Defines the request message for GetCsCgiUrlInternal. It has no body members, and both
 * constructors only forward to the authenticated base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCsCgiUrlInternal", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCsCgiUrlInternalRequest : SoWcfAuthenticatedRequest
    {
        public GetCsCgiUrlInternalRequest()
        {
        }

        public GetCsCgiUrlInternalRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }
    }
}
