/*
 * Builds the replies of the batch service as WCF message contracts. Each class names the wrapper
 * element and namespace its reply is written into and has at most one body member, Response, which
 * holds the result. Every constructor that takes a value passes the time-zone header to the
 * SoWcfResponse base first and then stores the result, so a reply built that way carries both. The
 * parameterless constructors leave Response at its type's default: null for task info and arrays,
 * 0 for int and false for bool.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfBatchService
{
    /// <summary>
    /// Because IsWrapped is true, the body is written inside one element named by WrapperName in
    /// WrapperNamespace. Changing either string changes the XML of the reply, so clients built
    /// against the current names would no longer match it.
    /// </summary>
    [MessageContract(WrapperName = "GetBatchTaskInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBatchTaskInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first inside the wrapper. Any body member added later needs a
        /// higher order so that it follows this one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public BatchTaskInfo Response;

        /// <summary>
        /// Lets the object be created empty, for example when a reply is read back from a message.
        /// Response then stays null until something assigns it.
        /// </summary>
        public GetBatchTaskInfoResponse()
        {
        }

        /// <summary>
        /// The base constructor receives the time-zone header before the task info is stored, so
        /// the header is set whatever the result is. A null response is stored as is.
        /// </summary>
        public GetBatchTaskInfoResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetBatchTaskInfosByAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBatchTaskInfosByAssociatesResponse : SoWcfResponse
    {
        /// <summary>
        /// A null array and an empty array stay different values here, because the constructor
        /// stores whatever reference it is given without copying or checking it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public BatchTaskInfo[] Response;

        public GetBatchTaskInfosByAssociatesResponse()
        {
        }

        public GetBatchTaskInfosByAssociatesResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "StartBatchJobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class StartBatchJobResponse : SoWcfResponse
    {
        /// <summary>
        /// This is a plain int, so a reply made by the parameterless constructor carries 0 rather
        /// than no value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public StartBatchJobResponse()
        {
        }

        public StartBatchJobResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "StopBatchJobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class StopBatchJobResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool defaults to false, so an empty StopBatchJobResponse reads as false even when no
        /// result was ever set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public StopBatchJobResponse()
        {
        }

        public StopBatchJobResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetBatchTaskInfosByStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBatchTaskInfosByStateResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has the same shape as the one in GetBatchTaskInfosByAssociatesResponse. Only
        /// the wrapper name tells the two replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public BatchTaskInfo[] Response;

        public GetBatchTaskInfosByStateResponse()
        {
        }

        public GetBatchTaskInfosByStateResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "UpdateBatchTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateBatchTaskResponse : SoWcfResponse
    {
        /// <summary>
        /// The task info returned after an update. It is stored by reference and may be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public BatchTaskInfo Response;

        public UpdateBatchTaskResponse()
        {
        }

        public UpdateBatchTaskResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetBatchTaskInfosByNameAndStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBatchTaskInfosByNameAndStateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public BatchTaskInfo[] Response;

        public GetBatchTaskInfosByNameAndStateResponse()
        {
        }

        public GetBatchTaskInfosByNameAndStateResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetBatchTaskInfosByNameAndAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBatchTaskInfosByNameAndAssociatesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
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

    [MessageContract(WrapperName = "GetBatchTaskInfosByAssociatesAndStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBatchTaskInfosByAssociatesAndStateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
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
    /// No body member is declared, so the wrapper element is written empty. The reply carries only
    /// what the SoWcfResponse base adds, which suits an operation that returns no value.
    /// </summary>
    [MessageContract(WrapperName = "DeleteBatchTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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

    /// <summary>
    /// This reply has the same shape as DeleteBatchTasksResponse but its own wrapper name. Only the
    /// time-zone header is passed on to the base.
    /// </summary>
    [MessageContract(WrapperName = "DeleteBatchTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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
