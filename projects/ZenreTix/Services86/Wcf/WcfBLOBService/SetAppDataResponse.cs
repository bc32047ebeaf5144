/*
 * Reply for SetAppData: an empty wrapped body, with the second constructor handing its time-zone
 * header to the base class.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "SetAppDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class SetAppDataResponse : SoWcfResponse
	{
		
		public SetAppDataResponse() {}
		public SetAppDataResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
			
		}
	}
}
