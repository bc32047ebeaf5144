
/*
 * Declares the wrapped WCF request messages for the batch-task operations: reading tasks by id, by
 * associates, by name and by state, starting or stopping a job, and updating a task. Each class is
 * a message contract whose WrapperName becomes the outer body element, and whose public fields are
 * written inside it as child elements in ascending Order. All classes derive from
 * SoWcfAuthenticatedRequest and share one XML namespace. Client and service must agree on every
 * wrapper name, namespace and Order value for the parts to be read back.
 */
namespace ZenreTix.Services84.Wcf.WcfBatchService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBatchTaskInfoRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body part, and an unset Id is sent as 0 because int fields default to
        /// zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByAssociatesAndState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBatchTaskInfosByAssociatesAndStateRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AssociateIds comes first inside the wrapper. A null array is written as a nil element,
        /// which is distinct on the wire from an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] AssociateIds;

        /// <summary>
        /// State follows AssociateIds at Order 1. Swapping the two Order values would change the
        /// element sequence that peers built against this contract expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public BatchTaskState State;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByAssociates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBatchTaskInfosByAssociatesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This uses the same element name as in the state-filtered request, but here it is the
        /// only body part.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByNameAndAssociates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBatchTaskInfosByNameAndAssociatesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name precedes AssociateIds. A null Name is still sent, as a nil element, rather than
        /// being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Name;

        /// <summary>
        /// With Order 1 the array follows Name, so the wrapper always holds Name and then
        /// AssociateIds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByNameAndState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBatchTaskInfosByNameAndStateRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This carries the same Name element as the associates variant, paired here with a state
        /// filter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Name;

        /// <summary>
        /// An unset State is sent as the enum's zero value, since enum fields default to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public BatchTaskState State;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetBatchTaskInfosByStateRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// State is the sole filter part of this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public BatchTaskState State;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="StartBatchJob", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class StartBatchJobRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole BatchTaskInfo is sent as one nested element at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public BatchTaskInfo BatchTaskInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="StopBatchJob", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class StopBatchJobRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// StopBatchJob identifies the job by a plain int, not by a BatchTaskInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBatchTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class UpdateBatchTaskRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same shape as StartBatchJobRequest, and only the wrapper name tells the two
        /// operations apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public BatchTaskInfo BatchTaskInfo;
    }
}
