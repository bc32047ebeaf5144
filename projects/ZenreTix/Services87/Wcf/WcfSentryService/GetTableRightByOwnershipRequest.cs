/*
 * Defines the GetTableRightByOwnership request. Its body holds a table name and two integer ids,
 * serialized at Order 0, 1 and 2 inside the wrapper element. The credentials and time zone headers
 * go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfSentryService {
    [MessageContract(WrapperName = "GetTableRightByOwnership", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTableRightByOwnershipRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string TableName;
        /// <summary>
        /// The two ids are ints and cannot be null. After the header-only constructor they hold 0,
        /// and 0 is what goes into the message unless they are assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public int ContactGroupId;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public int ContactAssociateId;
        public GetTableRightByOwnershipRequest() {}
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Arguments are stored in their Order sequence: table name, then group id, then associate
        /// id. The ints are copied by value.
        /// </summary>
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int contactGroupId, int contactAssociateId) 
                : base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.ContactGroupId = contactGroupId;
            this.ContactAssociateId = contactAssociateId;
        }
    }
}
