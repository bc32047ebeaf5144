/*
 * Defines wrapped WCF message contracts for the results of batch task operations: reading task
 * info, starting, stopping and updating tasks. Every class derives from SoWcfResponse and forwards
 * an optional time-zone header to the base constructor. Each declares one Response body member at
 * Order 0, whose type follows the operation: a single BatchTaskInfo, an array of them, an int or a
 * bool. The parameterless constructors let WCF rebuild a reply from an incoming message. The
 * two-argument constructors are for code that builds the reply to send.
 */
namespace ZenreTix.Services84.Wcf.WcfBatchService
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;

    
    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBatchTaskInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetBatchTaskInfoResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// A single object reference; the type allows null and the constructor does not reject it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.BatchTaskInfo Response;
        
        /// <summary>
        /// Needed by WCF to create the contract when reading a message; Response stays null and the
        /// base gets no header.
        /// </summary>
        public GetBatchTaskInfoResponse()
        {
        }
        
        /// <summary>
        /// The header goes to SoWcfResponse before the body member is set, because the base
        /// constructor runs first.
        /// </summary>
        public GetBatchTaskInfoResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.BatchTaskInfo response) : 
                base(timeZone)
        {
            // Stores the reference, not a copy, so later changes to that BatchTaskInfo object are
            // visible through this reply.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBatchTaskInfosByAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetBatchTaskInfosByAssociatesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// An array of task infos; an empty array and a null array are distinct values, and the
        /// constructor keeps either as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.BatchTaskInfo[] Response;
        
        /// <summary>
        /// Leaves Response null until WCF deserializes the body or a caller sets it.
        /// </summary>
        public GetBatchTaskInfosByAssociatesResponse()
        {
        }
        
        public GetBatchTaskInfosByAssociatesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.BatchTaskInfo[] response) : 
                base(timeZone)
        {
            // Shares the caller's array; replacing its elements later changes what this response
            // holds.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "StartBatchJobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class StartBatchJobResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// A value type, so an instance made with the parameterless constructor reads 0 until it is
        /// assigned or deserialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;
        
        /// <summary>
        /// Response keeps its default of 0 here, and the class alone cannot tell that apart from a
        /// real result of 0.
        /// </summary>
        public StartBatchJobResponse()
        {
        }
        
        public StartBatchJobResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            // Copies the int value, so later changes to the caller's variable do not affect this
            // reply.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "StopBatchJobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class StopBatchJobResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// A bool defaults to false, so a reply built with the parameterless constructor reports
        /// false unless Response is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
        
        public StopBatchJobResponse()
        {
        }
        
        public StopBatchJobResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            // Stores the value as passed; the class adds no logic of its own about success or
            // failure.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBatchTaskInfosByStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetBatchTaskInfosByStateResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Same shape as GetBatchTaskInfosByAssociatesResponse; only the wrapper element name
        /// differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.BatchTaskInfo[] Response;
        
        public GetBatchTaskInfosByStateResponse()
        {
        }
        
        public GetBatchTaskInfosByStateResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.BatchTaskInfo[] response) : 
                base(timeZone)
        {
            // The array reference is kept as given, including null.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateBatchTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class UpdateBatchTaskResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Carries a single BatchTaskInfo, like GetBatchTaskInfoResponse, under its own wrapper
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.BatchTaskInfo Response;
        
        public UpdateBatchTaskResponse()
        {
        }
        
        public UpdateBatchTaskResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.BatchTaskInfo response) : 
                base(timeZone)
        {
            // Stores the caller's object reference without copying or validating it.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBatchTaskInfosByNameAndStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetBatchTaskInfosByNameAndStateResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Another BatchTaskInfo array at Order 0, distinguished from the other list replies only
        /// by its wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.BatchTaskInfo[] Response;
        
        public GetBatchTaskInfosByNameAndStateResponse()
        {
        }
        
        public GetBatchTaskInfosByNameAndStateResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.BatchTaskInfo[] response) : 
                base(timeZone)
        {
            // No check for null or empty input; the value is stored unchanged.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBatchTaskInfosByNameAndAssociatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetBatchTaskInfosByNameAndAssociatesResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Same array member as the other list replies, under the
        /// GetBatchTaskInfosByNameAndAssociatesResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.BatchTaskInfo[] Response;
        
        public GetBatchTaskInfosByNameAndAssociatesResponse()
        {
        }
        
        public GetBatchTaskInfosByNameAndAssociatesResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.BatchTaskInfo[] response) : 
                base(timeZone)
        {
            // Keeps the caller's array reference rather than a copy.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBatchTaskInfosByAssociatesAndStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetBatchTaskInfosByAssociatesAndStateResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Same array member as the other list replies, under the
        /// GetBatchTaskInfosByAssociatesAndStateResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.BatchTaskInfo[] Response;
        
        public GetBatchTaskInfosByAssociatesAndStateResponse()
        {
        }
        
        public GetBatchTaskInfosByAssociatesAndStateResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.BatchTaskInfo[] response) : 
                base(timeZone)
        {
            // Assigns the reference as given, so a null or empty array passes through unchanged.
            this.Response = response;
        }
    }
}
