/*
 * Defines the GetCustomFieldInfo request. Its body holds two strings, a table name and a field
 * name, serialized at Order 0 and 1 inside the wrapper element. The credentials and time zone
 * headers go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService {
    [MessageContract(WrapperName = "GetCustomFieldInfo", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomFieldInfoRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string FieldName;
        public GetCustomFieldInfoRequest() {}
        /// <summary>
        /// Both strings stay null until assigned, so callers using this form must fill TableName
        /// and FieldName themselves.
        /// </summary>
        public GetCustomFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        public GetCustomFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, string fieldName) 
                : base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.FieldName = fieldName;
        }
    }
}
