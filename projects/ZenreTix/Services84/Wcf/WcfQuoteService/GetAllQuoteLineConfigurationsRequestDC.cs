/*
 * Describes a GetAllQuoteLineConfigurations call whose wrapper element has no body members. The
 * only data this type takes is what its constructors pass to the base class.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContract(WrapperName="GetAllQuoteLineConfigurations", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public partial class GetAllQuoteLineConfigurationsRequest : SoWcfAuthenticatedRequest
	{
        public GetAllQuoteLineConfigurationsRequest()
        {
        }
        public GetAllQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
	}
}
