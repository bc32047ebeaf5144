/*
 * Packs the HistoryName argument of a GetHistoriesByName call into a wrapped GetHistoriesByName
 * message element. Credentials and time zone travel in the base request type's headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::GetHistoriesByName()
	/// </summary>
	[MessageContract(WrapperName = "GetHistoriesByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHistoriesByNameRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// This is the only body member, so Order zero is its sole position in the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string HistoryName;

		public GetHistoriesByNameRequest() {}

		public GetHistoriesByNameRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		public GetHistoriesByNameRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			string historyName) :
                base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
		}
}

}
