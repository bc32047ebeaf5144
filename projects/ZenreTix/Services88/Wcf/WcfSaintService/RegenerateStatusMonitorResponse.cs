/*
 * Reply to regenerating a status monitor. Its wrapped body is empty, so only the time zone passed
 * to the base response is carried.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaintService
{
	[MessageContract (WrapperName="RegenerateStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RegenerateStatusMonitorResponse : SoWcfResponse
	{
		public RegenerateStatusMonitorResponse() : base(){}
		public RegenerateStatusMonitorResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
