/*
 * Defines the wrapped WCF message contract for GetAreaList, whose body holds a single integer
 * array of area ids; the two shorter constructors leave that array null, and only the
 * three-argument one fills it.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "GetAreaList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAreaListRequest : SoWcfAuthenticatedRequest
    {
        public GetAreaListRequest()
        {
        }

        public GetAreaListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public GetAreaListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] areaIds)
          : base(soCredentials, timeZone)
        {
            AreaIds = areaIds;
        }

        /// <summary>
        /// The constructor stores the caller's array reference rather than a copy, so changing that
        /// array before sending changes the request; null and empty arrays are passed on as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] AreaIds;
    }
}
