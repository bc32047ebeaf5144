/*
 * Returns status monitor periods to the WCF client inside a GetStatusMonitorPeriodsResponse
 * wrapper. It uses the same XML namespace as the report responses, and the time zone goes to the
 * base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaintService
{
	[MessageContract (WrapperName="GetStatusMonitorPeriodsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetStatusMonitorPeriodsResponse : SoWcfResponse
	{
		/// <summary>
		/// The parameterless constructor leaves this null, so it must be set before the reply is
		/// sent.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public StatusMonitorPeriods Response;
		public GetStatusMonitorPeriodsResponse() : base(){}
		public GetStatusMonitorPeriodsResponse(SoTimeZoneHeader timeZone, StatusMonitorPeriods response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
