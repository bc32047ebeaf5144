/*
 * Wraps a single associate id in a GetWindowPosSizesOnAssociateId message, with the credentials
 * and time zone headers passed to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetWindowPosSizesOnAssociateId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWindowPosSizesOnAssociateIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body element, at Order 0; as an int it cannot be absent and defaults to 0 when left
        /// unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;
        
        public GetWindowPosSizesOnAssociateIdRequest() { }
        
        /// <summary>
        /// Leaves AssociateId at 0 for the caller to set afterwards.
        /// </summary>
        public GetWindowPosSizesOnAssociateIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetWindowPosSizesOnAssociateIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
}
