/*
 * Reply for StartBatchJob whose wrapped body is a single int, zero after the parameterless
 * constructor and set from the second constructor's argument alongside the base time-zone header.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBatchService
{
	[MessageContract(WrapperName = "StartBatchJobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class StartBatchJobResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int Response;

		public StartBatchJobResponse() {}
		public StartBatchJobResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			Response = response;
		}
	}
}
