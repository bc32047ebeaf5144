/*
 * Carries a history name and an id to GetPreviousCurrent inside a wrapped GetPreviousCurrent
 * element. The credential and time-zone headers belong to the base request type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::GetPreviousCurrent()
	/// </summary>
	[MessageContract(WrapperName = "GetPreviousCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetPreviousCurrentRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string HistoryName;

		/// <summary>
		/// Order one places Id after HistoryName in the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public int Id;

		/// <summary>
		/// Leaves HistoryName null and Id zero, the field defaults.
		/// </summary>
		public GetPreviousCurrentRequest() {}

		public GetPreviousCurrentRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets both body members along with the headers.
		/// </summary>
		public GetPreviousCurrentRequest(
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
