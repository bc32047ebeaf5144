/*
 * Wraps the integer HistoryId argument of a GetHistory call in a GetHistory message element. The
 * credential and time-zone headers are supplied through the base request type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::GetHistory()
	/// </summary>
	[MessageContract(WrapperName = "GetHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHistoryRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int HistoryId;

		/// <summary>
		/// HistoryId defaults to zero here.
		/// </summary>
		public GetHistoryRequest() {}

		public GetHistoryRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// For example, passing 12 makes the body carry HistoryId 12 next to the given headers.
		/// </summary>
		public GetHistoryRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			int historyId) :
                base(soCredentials, timeZone)
		{
			this.HistoryId = historyId;
		}
}

}
