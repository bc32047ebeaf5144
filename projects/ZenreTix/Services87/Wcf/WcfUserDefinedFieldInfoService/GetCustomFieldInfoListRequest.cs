/*
 * Defines the GetCustomFieldInfoList request. Its body holds a table name followed by a flag,
 * serialized at Order 0 and 1 inside the wrapper element. The credentials and time zone headers go
 * to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService {
    [MessageContract(WrapperName = "GetCustomFieldInfoList", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomFieldInfoListRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        /// <summary>
        /// IncludeStandard is a bool, so it is false after the header-only constructor. A request
        /// that needs true must set it explicitly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public bool IncludeStandard;
        public GetCustomFieldInfoListRequest() {}
        public GetCustomFieldInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Stores both arguments as given, with no check on the table name.
        /// </summary>
        public GetCustomFieldInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, bool includeStandard) 
                : base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.IncludeStandard = includeStandard;
        }
    }
}
