/*
 * Reply message for changing a person image: an empty wrapped body, built only from a time-zone
 * header handed to the base class.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "ChangePersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class ChangePersonImageResponse : SoWcfResponse
	{
		
		public ChangePersonImageResponse() {}
		public ChangePersonImageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
			
		}
	}
}
