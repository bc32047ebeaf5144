/*
 * Defines the reply message contracts for the bulk-update operations. Each is a wrapped
 * SoWcfResponse whose element name comes from WrapperName and whose single result sits in a
 * Response member at order 0 in the Services85 namespace. The result types are an int, a bool, a
 * string, a string array and a FieldValueInfo array. Each class offers a parameterless constructor
 * and one that passes the time zone to the base and sets Response.
 */
namespace ZenreTix.Services85.Wcf.WcfBulkUpdateService
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteByEntityIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ExecuteByEntityIdsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Response is a value type, so a reply made with the parameterless constructor carries 0,
        /// which a receiver cannot tell apart from an explicit result of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;
        
        public ExecuteByEntityIdsResponse()
        {
        }
        
        /// <summary>
        /// Hands the time zone to the base first, then copies the int value into Response.
        /// </summary>
        public ExecuteByEntityIdsResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResultsFromStorageAsJsonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetJobResultsFromStorageAsJsonResponse : SoWcfResponse
    {
        
        /// <summary>
        /// The strings pass through unchanged; this class neither builds nor checks the JSON they
        /// hold. Each entry becomes its own child element, in array order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string[] Response;
        
        public GetJobResultsFromStorageAsJsonResponse()
        {
        }
        
        public GetJobResultsFromStorageAsJsonResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveStoredFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RemoveStoredFieldsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// As a bool, Response defaults to false, so a reply built without the two-argument
        /// constructor reads as false rather than missing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public RemoveStoredFieldsResponse()
        {
        }
        
        public RemoveStoredFieldsResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveStoredFieldsAndGetDefaultFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RemoveStoredFieldsAndGetDefaultFieldsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// The FieldValueInfo array is stored by reference, not copied, so edits to it before
        /// serialization show up in the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public FieldValueInfo[] Response;
        
        public RemoveStoredFieldsAndGetDefaultFieldsResponse()
        {
        }
        
        public RemoveStoredFieldsAndGetDefaultFieldsResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, FieldValueInfo[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResultAsJsonFromBinaryObjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetJobResultAsJsonFromBinaryObjectIdResponse : SoWcfResponse
    {
        
        /// <summary>
        /// A single JSON string; the parameterless constructor leaves it null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Response;
        
        public GetJobResultAsJsonFromBinaryObjectIdResponse()
        {
        }
        
        /// <summary>
        /// The base receives the time zone before the string is assigned.
        /// </summary>
        public GetJobResultAsJsonFromBinaryObjectIdResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
