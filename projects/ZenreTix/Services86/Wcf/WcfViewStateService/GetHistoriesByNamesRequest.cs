/*
 * Sends a list of history names to GetHistoriesByNames inside a wrapped GetHistoriesByNames
 * element. The base request type holds the credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::GetHistoriesByNames()
	/// </summary>
	[MessageContract(WrapperName = "GetHistoriesByNames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHistoriesByNamesRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string[] HistoryNames;

		public GetHistoriesByNamesRequest() {}

		public GetHistoriesByNamesRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		public GetHistoriesByNamesRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			string[] historyNames) :
                base(soCredentials, timeZone)
		{
			// Stores the caller's array reference as given, so changes made to that array before
			// sending show up in the message.
			this.HistoryNames = historyNames;
		}
}

}
