/*
 * Defines the wrapped WCF message contract for SetFreetextSearchEnabledOnArea, whose body pairs an
 * area id with a flag; the four-argument constructor sets both, and the other constructors leave
 * them at 0 and false.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "SetFreetextSearchEnabledOnArea",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetFreetextSearchEnabledOnAreaRequest : SoWcfAuthenticatedRequest
    {
        public SetFreetextSearchEnabledOnAreaRequest()
        {
        }

        public SetFreetextSearchEnabledOnAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public SetFreetextSearchEnabledOnAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int areaId, bool freetextEnabled)
          : base(soCredentials, timeZone)
        {
            AreaId = areaId;
            FreetextEnabled = freetextEnabled;
        }

        /// <summary>
        /// Order 0 and Order 1 fix the element sequence in the body: a request built with
        /// (credentials, timeZone, 12, true) sends AreaId 12 first and FreetextEnabled true second,
        /// whatever the field order in source.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AreaId;

        /// <summary>
        /// Being a bool, it defaults to false, so a request built without the four-argument
        /// constructor asks for free-text search to be turned off.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool FreetextEnabled;
    }
}
