
/*
 * Declares the wrapped WCF request messages for bulk updates: applying field values to rows chosen
 * either by an id string or by a selection, and reading, storing or removing the field lists kept
 * per table and context. Each class derives from SoWcfAuthenticatedRequest, and WrapperName
 * becomes the outer body element, with the public fields written inside it in ascending Order
 * under one shared XML namespace. GetJobResultsFromStorageAsJsonRequest declares no fields of its
 * own, so its wrapper carries no parts from this class.
 */
namespace ZenreTix.Services84.Wcf.WcfBulkUpdateService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteByEntityIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class ExecuteByEntityIdsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FieldValueInfos comes first. When it is null, it is written as a nil element rather than
        /// being omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public FieldValueInfo[] FieldValueInfos;

        /// <summary>
        /// TableName names the target table as free text. This contract does not validate it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string TableName;

        /// <summary>
        /// Context is sent as a nil element when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string Context;

        /// <summary>
        /// The ids are carried as one string rather than an int array, so their format is whatever
        /// the receiving code parses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteBySelectionId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class ExecuteBySelectionIdRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This uses the same first three parts as ExecuteByEntityIdsRequest, so both wrappers open
        /// identically.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public FieldValueInfo[] FieldValueInfos;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string TableName;

        /// <summary>
        /// Context sits at Order 2 here, matching its slot in the id-based request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string Context;

        /// <summary>
        /// SelectionId replaces the Ids string at Order 3, and an unset value travels as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int SelectionId;

        /// <summary>
        /// IsShadow is an extra fifth part that the id-based request lacks. It is sent as false
        /// when never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public bool IsShadow;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAvailableFieldsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field is spelled Tablename, and because XML names are case-sensitive, the element
        /// differs from the TableName used by other requests here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Tablename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResultsFromStorageAsJson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetJobResultsFromStorageAsJsonRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStoredFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetStoredFieldsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Tablename spelling matches GetAvailableFieldsRequest, not the TableName of the
        /// remove requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Tablename;

        /// <summary>
        /// Context follows the table name. Together they form the pair that the stored-field
        /// requests share.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveStoredFieldsAndGetDefaultFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class RemoveStoredFieldsAndGetDefaultFieldsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The layout is identical to RemoveStoredFieldsRequest, and only the wrapper name differs
        /// between the two.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string TableName;

        /// <summary>
        /// Context is at Order 1, after TableName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveStoredFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class RemoveStoredFieldsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TableName is spelled with a capital N here, unlike GetStoredFieldsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string TableName;

        /// <summary>
        /// Context closes this two-part wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Context;
    }
}
