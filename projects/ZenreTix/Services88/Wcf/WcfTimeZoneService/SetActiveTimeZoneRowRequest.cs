/*
 * Defines the wrapped WCF message contract for SetActiveTimeZoneRow, whose body carries a row id
 * and an active flag; the four-argument constructor sets both, and the other constructors leave
 * them at 0 and false.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "SetActiveTimeZoneRow",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest
    {
        public SetActiveTimeZoneRowRequest()
        {
        }

        public SetActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public SetActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id,
            bool active)
          : base(soCredentials, timeZone)
        {
            Id = id;
            Active = active;
        }

        /// <summary>
        /// Order 0 puts the id before Active (Order 1): building with (credentials, timeZone, 7,
        /// true) sends Id 7 and then Active true inside the SetActiveTimeZoneRow wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Id;

        /// <summary>
        /// Defaults to false, so any request built without the four-argument constructor sends an
        /// inactive value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool Active;
    }
}
