/*
 * Holds the request messages for eight bulk update operations, grouped by the table they name and
 * a context string. Every class derives from SoWcfAuthenticatedRequest and only carries data: its
 * constructors pass the credentials and time-zone headers to the base class, and its public fields
 * become the message body. The classes share no state and need no call order. A caller fills the
 * fields, either through the widest constructor or directly, before the message is sent.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services87;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfBulkUpdateService
{
    /// <summary>
    /// IsWrapped = true makes WCF put the body members inside one element named by WrapperName in
    /// WrapperNamespace. Renaming either value changes the XML that a peer must accept, even if the
    /// class name stays the same.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAvailableFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAvailableFieldsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The element name comes from the field name, so the lower-case "n" here is part of the
        /// contract. The request types further down spell TableName with a capital "N", and the two
        /// spellings are not interchangeable on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Tablename;

        /// <summary>
        /// Leaves Tablename null, so the body carries whatever the caller assigns later.
        /// </summary>
        public GetAvailableFieldsRequest()
        {
        }

        /// <summary>
        /// Sets only the base headers. Tablename stays null unless the caller assigns it
        /// afterwards.
        /// </summary>
        public GetAvailableFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the same headers as the two-argument constructor, then the one body field. Passing
        /// null leaves the field as if it had not been set.
        /// </summary>
        public GetAvailableFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tablename) : 
                base(soCredentials, timeZone)
        {
            this.Tablename = tablename;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStoredFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStoredFieldsRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Tablename;

        /// <summary>
        /// Order = 1 places Context after Tablename in the wrapper element, so swapping the Order
        /// values changes the element sequence on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Context;

        public GetStoredFieldsRequest()
        {
        }

        public GetStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tablename, string context) : 
                base(soCredentials, timeZone)
        {
            this.Tablename = tablename;
            this.Context = context;
        }
    }

    /// <summary>
    /// Carries five body members in Order 0 to 4. The field values go first, then the table and
    /// context, then the selection and the flag.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteBySelectionId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExecuteBySelectionIdRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Serialized as a sequence of FieldValueInfo elements. This class passes null or an empty
        /// array through unchanged and checks neither.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FieldValueInfo[] FieldValueInfos;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Context;

        /// <summary>
        /// A value type, so a request built with a shorter constructor sends 0 rather than omitting
        /// the element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public int SelectionId;

        /// <summary>
        /// Defaults to false when no constructor sets it, so leaving it out still sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public bool IsShadow;

        public ExecuteBySelectionIdRequest()
        {
        }

        public ExecuteBySelectionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The parameter order matches the Order values of the body members. For example, (creds,
        /// tz, infos, "t", "c", 5, true) yields FieldValueInfos = infos, TableName = "t", Context =
        /// "c", SelectionId = 5 and IsShadow = true.
        /// </summary>
        public ExecuteBySelectionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow) : 
                base(soCredentials, timeZone)
        {
            this.FieldValueInfos = fieldValueInfos;
            this.TableName = tableName;
            this.Context = context;
            this.SelectionId = selectionId;
            this.IsShadow = isShadow;
        }
    }

    /// <summary>
    /// Same body as ExecuteBySelectionIdRequest up to Order 2, but it ends with a string Ids in
    /// place of SelectionId and has no IsShadow member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteByEntityIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExecuteByEntityIdsRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public FieldValueInfo[] FieldValueInfos;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Context;

        /// <summary>
        /// A single string, not an array. Any separator or format for several ids is not defined or
        /// checked in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string Ids;

        public ExecuteByEntityIdsRequest()
        {
        }

        public ExecuteByEntityIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public ExecuteByEntityIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids) : 
                base(soCredentials, timeZone)
        {
            this.FieldValueInfos = fieldValueInfos;
            this.TableName = tableName;
            this.Context = context;
            this.Ids = ids;
        }
    }

    /// <summary>
    /// Declares no body members, so the wrapper element is empty and the request holds only what
    /// SoWcfAuthenticatedRequest supplies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetJobResultsFromStorageAsJson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetJobResultsFromStorageAsJsonRequest : SoWcfAuthenticatedRequest
    {

        public GetJobResultsFromStorageAsJsonRequest()
        {
        }

        public GetJobResultsFromStorageAsJsonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Same two members as GetStoredFieldsRequest, but spelled TableName. The first element name
    /// therefore differs between the two operations.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveStoredFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveStoredFieldsRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Context;

        public RemoveStoredFieldsRequest()
        {
        }

        public RemoveStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public RemoveStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, string context) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.Context = context;
        }
    }

    /// <summary>
    /// Identical in shape to RemoveStoredFieldsRequest. Only the wrapper name tells the two
    /// operations apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveStoredFieldsAndGetDefaultFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveStoredFieldsAndGetDefaultFieldsRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Context;

        public RemoveStoredFieldsAndGetDefaultFieldsRequest()
        {
        }

        public RemoveStoredFieldsAndGetDefaultFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public RemoveStoredFieldsAndGetDefaultFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, string context) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.Context = context;
        }
    }

    /// <summary>
    /// Pairs a table name with an integer id. The id is sent as 0 if no constructor sets it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetJobResultAsJsonFromBinaryObjectId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetJobResultAsJsonFromBinaryObjectIdRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;

        /// <summary>
        /// Order = 1 puts BinaryObjectId after TableName inside the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int BinaryObjectId;

        public GetJobResultAsJsonFromBinaryObjectIdRequest()
        {
        }

        public GetJobResultAsJsonFromBinaryObjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetJobResultAsJsonFromBinaryObjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int binaryObjectId) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.BinaryObjectId = binaryObjectId;
        }
    }
}
