/*
 * Describes a GetInUseQuoteLineConfigurations call whose wrapper element has no body members. The
 * only data this type takes is the credentials and time zone its constructors pass to the base
 * class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GetInUseQuoteLineConfigurations", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetInUseQuoteLineConfigurationsRequest : SoWcfAuthenticatedRequest
	{
        public GetInUseQuoteLineConfigurationsRequest()
        {
        }
        public GetInUseQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
	}
}
