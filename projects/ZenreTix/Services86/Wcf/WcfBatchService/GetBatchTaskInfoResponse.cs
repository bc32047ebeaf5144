/*
 * Reply for GetBatchTaskInfo in the batch service, wrapping one BatchTaskInfo as its first body
 * element; the second constructor stores it and hands the time-zone header to the base.
 */
using
System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfBatchService
{
	[MessageContract(WrapperName = "GetBatchTaskInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetBatchTaskInfoResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public BatchTaskInfo Response;

		public GetBatchTaskInfoResponse() {}
		public GetBatchTaskInfoResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response) : base(timeZone)
		{
			Response = response;
		}
	}
}
