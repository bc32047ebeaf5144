/*
 * Carries a history name and an id to GetNextCurrent as a wrapped GetNextCurrent element. The base
 * request type holds the credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::GetNextCurrent()
	/// </summary>
	[MessageContract(WrapperName = "GetNextCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetNextCurrentRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Order zero puts HistoryName before Id in the body.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string HistoryName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public int Id;

		public GetNextCurrentRequest() {}

		public GetNextCurrentRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// Fills both body members in one step; for example, historyName x and id 3 yield
		/// HistoryName x and Id 3.
		/// </summary>
		public GetNextCurrentRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			string historyName, 
			int id) :
                base(soCredentials, timeZone)
		{
			this.HistoryName = historyName;
			this.Id = id;
		}
}

}
