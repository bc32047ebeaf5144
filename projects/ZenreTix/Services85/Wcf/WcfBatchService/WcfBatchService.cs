/*
 * Declares the wrapped WCF reply messages for the batch-task operations, in the same namespace as
 * the other services. Two classes return a BatchTaskInfo array in Response, and two have no body.
 * Every class passes its SoTimeZoneHeader to SoWcfResponse through the second constructor.
 */
namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBatchTaskInfosByNameAndAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetBatchTaskInfosByNameAndAssociatesResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is placed first in the wrapper at order 0 and is stored by reference by the
        /// constructor below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public BatchTaskInfo[] Response;
        public GetBatchTaskInfosByNameAndAssociatesResponse()
        {
        }
        public GetBatchTaskInfosByNameAndAssociatesResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBatchTaskInfosByAssociatesAndStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetBatchTaskInfosByAssociatesAndStateResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public BatchTaskInfo[] Response;
        public GetBatchTaskInfosByAssociatesAndStateResponse()
        {
        }
        public GetBatchTaskInfosByAssociatesAndStateResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The reply for deleting several tasks and the reply for deleting one task are both empty, and
    /// only their wrapper names separate them on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteBatchTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteBatchTasksResponse : SoWcfResponse
    {
        public DeleteBatchTasksResponse()
        {
        }
        public DeleteBatchTasksResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteBatchTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteBatchTaskResponse : SoWcfResponse
    {
        public DeleteBatchTaskResponse()
        {
        }
        public DeleteBatchTaskResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
}
