/*
 * Wraps the single HistoryName argument of a GetCurrent call in a GetCurrent message element.
 * Authentication and time-zone headers are passed through to the base request type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::GetCurrent()
	/// </summary>
	[MessageContract(WrapperName = "GetCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCurrentRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string HistoryName;

		/// <summary>
		/// HistoryName stays null until set.
		/// </summary>
		public GetCurrentRequest() {}

		/// <summary>
		/// Sets only the headers, so HistoryName must be assigned afterwards or it stays null.
		/// </summary>
		public GetCurrentRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		public GetCurrentRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			string historyName) :
                base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
		}
}

}
