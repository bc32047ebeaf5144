/*
 * Reply to setting rank on status monitors. The wrapper has no body members, and the constructor
 * passes only the time zone to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaintService
{
	[MessageContract (WrapperName="SetRankOnStatusMonitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SetRankOnStatusMonitorsResponse : SoWcfResponse
	{
		public SetRankOnStatusMonitorsResponse() : base(){}
		public SetRankOnStatusMonitorsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
