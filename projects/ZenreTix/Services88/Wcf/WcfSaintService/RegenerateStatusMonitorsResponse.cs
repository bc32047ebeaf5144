/*
 * Returns a BatchTaskInfo after status monitors are regenerated, wrapped in a
 * RegenerateStatusMonitorsResponse element, with the time zone passed to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaintService
{
	[MessageContract (WrapperName="RegenerateStatusMonitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RegenerateStatusMonitorsResponse : SoWcfResponse
	{
		/// <summary>
		/// This reply returns a BatchTaskInfo, whereas the RegenerateStatusMonitor reply carries no
		/// body member at all.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public BatchTaskInfo Response;
		public RegenerateStatusMonitorsResponse() : base(){}
		public RegenerateStatusMonitorsResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
