/*
 * Carries the arguments of a DeleteHistory call as a wrapped WCF message. The body members sit
 * inside a DeleteHistory element, and the base request type handles the credential and time-zone
 * headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::DeleteHistory()
	/// </summary>
	[MessageContract(WrapperName = "DeleteHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteHistoryRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Serialized first within the wrapper, ahead of Id.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string HistoryName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public int Id;

		/// <summary>
		/// Leaves HistoryName null and Id zero.
		/// </summary>
		public DeleteHistoryRequest() {}

		public DeleteHistoryRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		public DeleteHistoryRequest(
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
