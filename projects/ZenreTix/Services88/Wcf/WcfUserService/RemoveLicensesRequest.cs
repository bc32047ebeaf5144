/*
 * Message contract for RemoveLicenses whose only body element is an associate id, wrapped in a
 * RemoveLicenses element in the shared service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="RemoveLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RemoveLicensesRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        /// <summary>
        /// AssociateId is 0 after this constructor until it is assigned.
        /// </summary>
        public RemoveLicensesRequest() {
        }
        
        public RemoveLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets the id with no range check.
        /// </summary>
        public RemoveLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            AssociateId = associateId;
        }
    }
}
