/*
 * Defines the wrapped WCF message contract for GetArea, carrying one integer area id in the body;
 * the third constructor sets it, while the parameterless and two-argument constructors leave it at
 * 0.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "GetArea",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAreaRequest : SoWcfAuthenticatedRequest
    {
        public GetAreaRequest()
        {
        }

        public GetAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public GetAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int areaId)
          : base(soCredentials, timeZone)
        {
            AreaId = areaId;
        }

        /// <summary>
        /// An int has no null state, so an unset request and one asking for id 0 look the same; as
        /// body member Order 0 it is the only element inside the GetArea wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AreaId;
    }
}
