/*
 * Reply for SaveImageStream carrying a single int as the first element of its wrapped body; the
 * parameterless constructor leaves it at zero until set.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBLOBService
{
	[MessageContract(WrapperName = "SaveImageStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class SaveImageStreamResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int Response;

		public SaveImageStreamResponse() {}
		public SaveImageStreamResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			Response = response;
		}
	}
}
