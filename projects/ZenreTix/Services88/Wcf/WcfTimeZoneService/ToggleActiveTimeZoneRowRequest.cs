/*
 * Defines the wrapped WCF message contract for ToggleActiveTimeZoneRow, whose body carries only a
 * row id and no target state; the three-argument constructor sets the id, and the others leave it
 * at 0.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "ToggleActiveTimeZoneRow",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest
    {
        public ToggleActiveTimeZoneRowRequest()
        {
        }

        public ToggleActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public ToggleActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id)
          : base(soCredentials, timeZone)
        {
            Id = id;
        }

        /// <summary>
        /// Being an int, it is 0 when left unset, which the request cannot tell apart from a real
        /// row id 0; Order 0 makes it the sole element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Id;
    }
}
