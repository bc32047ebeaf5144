/*
 * Defines the GetNewTableRight request. It sends one string, TableName, at Order 0 inside its
 * wrapper, with the credentials and time zone headers forwarded to the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfSentryService {
    [MessageContract(WrapperName = "GetNewTableRight", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNewTableRightRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        public GetNewTableRightRequest() {}
        /// <summary>
        /// TableName stays null here. Assign it before sending, or use the three-argument
        /// constructor instead.
        /// </summary>
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName) 
                : base(soCredentials, timeZone) {
            this.TableName = tableName;
        }
    }
}
