/*
 * Represents a GetHistories call that has no body arguments. The wrapped GetHistories element is
 * empty, and the request carries only the credential and time-zone headers held by the base type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::GetHistories()
	/// </summary>
	[MessageContract(WrapperName = "GetHistories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHistoriesRequest : SoWcfAuthenticatedRequest
    {
		public GetHistoriesRequest() {}

		public GetHistoriesRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}
}

}
