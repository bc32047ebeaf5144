
/*
 * Defines the wrapped SOAP message contracts that WCF uses to carry batch-task calls. Each request
 * class becomes a wrapper element named after its operation, and each response class becomes a
 * wrapper whose name ends in Response, all in one shared XML namespace. Requests derive from
 * SoWcfAuthenticatedRequest and responses from SoWcfResponse, so whatever those bases declare
 * travels alongside the body members declared here. Tasks are identified by integer id, by arrays
 * of associate ids, by name or by BatchTaskState, and lookup replies return BatchTaskInfo arrays
 * under a body member named Response.
 */
namespace ZenreTix.Services86.Wcf.WcfBatchService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBatchTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteBatchTaskRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With IsWrapped set, WCF writes this field as an element named BatchTaskId inside the
        /// DeleteBatchTask wrapper. Changing its name or namespace changes the element's qualified
        /// name, and callers built against the current contract would no longer match it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int BatchTaskId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBatchTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteBatchTaskResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBatchTasks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteBatchTasksRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the plural form of DeleteBatchTask: the ids travel as one array element, so a
        /// single call can name any number of tasks. DeleteBatchTasksResponse declares no body
        /// members, so any outcome a caller sees comes only from its base class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] BatchTaskIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBatchTasksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteBatchTasksResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfoRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The lookup key is named Id rather than BatchTaskId, and that field name is what appears
        /// on the wire, so renaming it for consistency would break existing callers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByAssociatesAndState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByAssociatesAndStateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places AssociateIds before State in the serialized body. WCF lays out body
        /// members by this order, so changing either Order value reorders the elements that
        /// existing clients expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AssociateIds;

        /// <summary>
        /// State is the second filter and arrives in the same request as the associate ids. Both
        /// criteria are sent together, and how they combine is decided by the handler.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public BatchTaskState State;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByAssociatesAndStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByAssociatesAndStateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result array is exposed under the generic name Response, the same shape the other
        /// BatchTaskInfo-returning replies use, so callers read results the same way whichever
        /// filter they sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByAssociates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByAssociatesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same associate filter as GetBatchTaskInfosByAssociatesAndStateRequest, but
        /// without State, so only the associate ids are sent as criteria.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByNameAndAssociates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByNameAndAssociatesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name is a plain string, and the contract places no limit on its length or content, so
        /// any validation lies with the code that handles the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        /// <summary>
        /// Order 1 puts the associate ids after Name, mirroring how State follows Name in the
        /// name-and-state request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByNameAndAssociatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByNameAndAssociatesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries the tasks matching both the name and associate criteria as BatchTaskInfo
        /// objects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByNameAndState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByNameAndStateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name comes first here too, so both name-based requests begin their bodies with the same
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        /// <summary>
        /// State follows Name at Order 1, so the body carries the name element and then the state
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public BatchTaskState State;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByNameAndStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByNameAndStateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the same array-under-Response shape as the other lookup replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByStateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// State is the only criterion in this request, so no name or associate ids are sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskState State;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBatchTaskInfosByStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetBatchTaskInfosByStateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns every BatchTaskInfo the service matches for the given state.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="StartBatchJob", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class StartBatchJobRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Starting a job sends a whole BatchTaskInfo rather than an id, so the full task
        /// description is serialized into the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo BatchTaskInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="StopBatchJob", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class StopBatchJobRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stopping is keyed by the integer Id alone, unlike starting, which sends a full
        /// BatchTaskInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="StopBatchJobResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class StopBatchJobResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The stop result is a bare boolean named Response, and what true or false signals is set
        /// by the handler, not by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBatchTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateBatchTaskRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Updating sends the complete BatchTaskInfo, the same type StartBatchJob takes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo BatchTaskInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBatchTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateBatchTaskResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply returns a BatchTaskInfo rather than a flag, so the caller receives a task
        /// object back after the update.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo Response;
    }
}
