/*
 * Declares the wrapped WCF message contracts for bulk updates. A caller sends FieldValueInfo
 * entries together with a table name and a context string, targets rows either by an Ids string or
 * by a selection id plus an IsShadow flag, and gets back an integer. Companion messages read the
 * fields available for a table, read or remove field sets stored per table and context, and fetch
 * job results as strings, either for one binary object id or as a list from a request with no body
 * members. All body members share one XML namespace, each wrapper is named after its operation,
 * and reply wrappers add a Response suffix.
 */
using System;

namespace ZenreTix.Services86.Wcf.WcfBulkUpdateService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteByEntityIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteByEntityIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the field values first in the body. GetAvailableFields and GetStoredFields
        /// return this same FieldValueInfo type, so their results fit this member directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FieldValueInfo[] FieldValueInfos;

        /// <summary>
        /// The table name travels as free text, and nothing in the contract restricts it to known
        /// tables.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string TableName;

        /// <summary>
        /// Context is a string separate from TableName, the same pairing that GetStoredFields and
        /// both RemoveStoredFields operations use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Context;

        /// <summary>
        /// Ids is one string rather than an int array, so the id list is encoded as text and its
        /// format is set by the handler, not by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteByEntityIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteByEntityIdsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the integer result of the update, and what the number counts is defined by the
        /// service that fills it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteBySelectionId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteBySelectionIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first three members match ExecuteByEntityIdsRequest in name and order, so only the
        /// row-targeting members from Order 3 onward differ between the two.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FieldValueInfo[] FieldValueInfos;

        /// <summary>
        /// Spelled TableName here, matching ExecuteByEntityIdsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string TableName;

        /// <summary>
        /// Same context string as in the entity-id variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Context;

        /// <summary>
        /// Takes the place of the Ids string: rows are targeted through a selection referenced by
        /// an integer id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int SelectionId;

        /// <summary>
        /// Order 4 makes IsShadow the last body element. As a bool field it is false unless the
        /// caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public bool IsShadow;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteBySelectionIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExecuteBySelectionIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same integer result shape as ExecuteByEntityIdsResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Spelled Tablename, not TableName as in the execute and remove requests. The element name
        /// follows the field, so this spelling is part of the wire contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Tablename;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns FieldValueInfo entries, the same type the execute requests take as input.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FieldValueInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResultAsJsonFromBinaryObjectId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetJobResultAsJsonFromBinaryObjectIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the table name ahead of the binary object id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// This id and the table name together are the only inputs identifying which job result to
        /// return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int BinaryObjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResultAsJsonFromBinaryObjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetJobResultAsJsonFromBinaryObjectIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The job result comes back as a single string, which the operation name describes as
        /// JSON.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResultsFromStorageAsJson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetJobResultsFromStorageAsJsonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResultsFromStorageAsJsonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetJobResultsFromStorageAsJsonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Each element is one result string. The matching request declares no body members, so no
        /// filter is sent beyond what its base class carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStoredFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStoredFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Uses the Tablename spelling of GetAvailableFieldsRequest, unlike the remove requests,
        /// which use TableName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Tablename;

        /// <summary>
        /// Context joins the table name in keying which stored field set is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStoredFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStoredFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the stored set as FieldValueInfo entries, ready to pass into either execute
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FieldValueInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveStoredFieldsAndGetDefaultFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveStoredFieldsAndGetDefaultFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same table-and-context pair as GetStoredFieldsRequest, but spelled TableName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// Context at Order 1 selects which stored set is affected, together with the table name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveStoredFieldsAndGetDefaultFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveStoredFieldsAndGetDefaultFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a FieldValueInfo list rather than the bool of RemoveStoredFieldsResponse, so the
        /// caller gets fields back in the same round trip.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public FieldValueInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveStoredFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveStoredFieldsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same table-and-context shape as the remove-and-get-defaults request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;

        /// <summary>
        /// Context at Order 1, as in the other stored-field requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveStoredFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveStoredFieldsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is a bare boolean result, and what true or false signals is decided by the handler,
        /// not by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }
}
