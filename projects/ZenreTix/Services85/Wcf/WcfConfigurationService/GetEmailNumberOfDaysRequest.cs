
/*
 * Defines the request message for GetEmailNumberOfDays. It has no body members, so the wrapper
 * element carries no parameters, and both constructors defer to the authenticated base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmailNumberOfDays", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetEmailNumberOfDaysRequest : SoWcfAuthenticatedRequest
    {
        public GetEmailNumberOfDaysRequest()
        {
        }

        public GetEmailNumberOfDaysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }
    }
}
