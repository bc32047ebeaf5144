/*
 * Defines the WCF message contracts for bulk field updates. Each request derives from
 * SoWcfAuthenticatedRequest and each response from SoWcfResponse. WCF writes every public field as
 * a body element inside a wrapper element named by WrapperName, in the order set by Order, all in
 * one namespace. The execute requests pick records either by an Ids string or by a selection id.
 * The Get calls return the same FieldValueInfo type that the execute requests send.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Wcf.WcfBulkUpdateService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteByEntityIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ExecuteByEntityIdsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes each element's position inside the ExecuteByEntityIds wrapper, so the body
        /// reads FieldValueInfos, TableName, Context, Ids; renumbering changes the message every
        /// client must produce.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public FieldValueInfo[] FieldValueInfos;

        /// <summary>
        /// The attribute sets no Name, so the element takes the field name, TableName here. The Get
        /// requests spell it Tablename, and XML names are case-sensitive, so renaming either field
        /// changes its wire contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string Context;

        /// <summary>
        /// Ids is one string rather than an int array, so how several ids are packed into it is
        /// decided outside this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteBySelectionId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ExecuteBySelectionIdRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first three elements match ExecuteByEntityIds in name and order; only the record
        /// selector after them differs: a selection id plus the IsShadow flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public FieldValueInfo[] FieldValueInfos;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string Context;

        /// <summary>
        /// SelectionId is a value type, so it is never null; a client that leaves it unset sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int SelectionId;

        /// <summary>
        /// An unset IsShadow goes out as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public bool IsShadow;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteBySelectionIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ExecuteBySelectionIdResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The wrapper name is the operation name plus Response, the pattern every response
        /// contract here follows, and the result travels as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAvailableFieldsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This element is named Tablename, unlike TableName in the execute requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Tablename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAvailableFieldsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns FieldValueInfo items, the same type the execute requests carry in
        /// FieldValueInfos.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public FieldValueInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStoredFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetStoredFieldsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Tablename comes first and Context second inside the GetStoredFields wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Tablename;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStoredFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetStoredFieldsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Stored fields come back as a FieldValueInfo array under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public FieldValueInfo[] Response;
    }
}
