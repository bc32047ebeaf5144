/*
 * Request messages for a WCF bulk-update service, built on the same wrapped message-contract
 * pattern. Each wrapper element is named by WrapperName, body members follow their Order, and
 * credentials and time zone go to the SoWcfAuthenticatedRequest base constructor. The types only
 * carry values, and none of them checks table names, context strings or ids.
 */
namespace ZenreTix.Services85.Wcf.WcfBulkUpdateService
{
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContract(WrapperName="GetJobResultsFromStorageAsJson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetJobResultsFromStorageAsJsonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message has no body members, so only the wrapper name and the base data distinguish
        /// it.
        /// </summary>
        public GetJobResultsFromStorageAsJsonRequest()
        {
        }

        public GetJobResultsFromStorageAsJsonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="RemoveStoredFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RemoveStoredFieldsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TableName comes first at Order 0 and Context second.
        /// RemoveStoredFieldsAndGetDefaultFieldsRequest uses the identical layout, so the two
        /// messages differ only in their wrapper names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Context;

        public RemoveStoredFieldsRequest()
        {
        }

        public RemoveStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both strings are stored as given, including null. The two-argument overload leaves both
        /// strings null.
        /// </summary>
        public RemoveStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, string context) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.Context = context;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="RemoveStoredFieldsAndGetDefaultFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RemoveStoredFieldsAndGetDefaultFieldsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Context;

        public RemoveStoredFieldsAndGetDefaultFieldsRequest()
        {
        }

        public RemoveStoredFieldsAndGetDefaultFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Same assignments as in RemoveStoredFieldsRequest, in the same order as the body members.
        /// </summary>
        public RemoveStoredFieldsAndGetDefaultFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, string context) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.Context = context;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="GetJobResultAsJsonFromBinaryObjectId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetJobResultAsJsonFromBinaryObjectIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The layout mixes types: a string at Order 0, then an int id at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int BinaryObjectId;

        public GetJobResultAsJsonFromBinaryObjectIdRequest()
        {
        }

        public GetJobResultAsJsonFromBinaryObjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// BinaryObjectId stays 0 unless this overload or a later assignment sets it.
        /// </summary>
        public GetJobResultAsJsonFromBinaryObjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int binaryObjectId) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.BinaryObjectId = binaryObjectId;
        }
    }
}
