/*
 * Defines the wrapped WCF message contract for SetActiveTimeZonesByFilter, carrying a filter
 * string and an active flag; the four-argument constructor sets both, and the other constructors
 * leave Filter null and Active false.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "SetActiveTimeZonesByFilter",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetActiveTimeZonesByFilterRequest : SoWcfAuthenticatedRequest
    {
        public SetActiveTimeZonesByFilterRequest()
        {
        }

        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            string filter, bool active)
          : base(soCredentials, timeZone)
        {
            Filter = filter;
            Active = active;
        }

        /// <summary>
        /// Stored exactly as the caller passes it, including null or an empty string; as Order 0 it
        /// is written before Active, so a request built with a filter and true sends Filter then
        /// Active true.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Filter;

        /// <summary>
        /// A bool, so it falls back to false when the four-argument constructor is not used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool Active;
    }
}
