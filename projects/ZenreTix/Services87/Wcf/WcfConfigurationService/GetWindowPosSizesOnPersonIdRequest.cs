/*
 * Wraps a single person id in a GetWindowPosSizesOnPersonId message, with the credentials and time
 * zone headers passed to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetWindowPosSizesOnPersonId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWindowPosSizesOnPersonIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body element, at Order 0; as an int it cannot be null and defaults to 0 when left
        /// unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int PersonId;
        
        public GetWindowPosSizesOnPersonIdRequest() { }
        
        /// <summary>
        /// Leaves PersonId at 0 for the caller to set afterwards.
        /// </summary>
        public GetWindowPosSizesOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetWindowPosSizesOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
}
