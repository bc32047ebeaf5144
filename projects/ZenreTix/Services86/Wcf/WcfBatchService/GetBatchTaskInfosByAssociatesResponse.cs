/*
 * Reply for GetBatchTaskInfosByAssociates carrying an array of BatchTaskInfo as the sole wrapped
 * element; the constructor keeps the given array, null or empty included, and passes the time-zone
 * header on.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBatchService
{
	[MessageContract(WrapperName = "GetBatchTaskInfosByAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetBatchTaskInfosByAssociatesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public BatchTaskInfo[] Response;

		public GetBatchTaskInfosByAssociatesResponse() {}
		public GetBatchTaskInfosByAssociatesResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
