/*
 * Defines the wrapped SOAP request for GetArea, whose body holds one integer area id; the
 * constructors with arguments pass credentials and time zone to the base, and the widest one also
 * sets the id.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "GetArea", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class GetAreaRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this first inside the GetArea wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int AreaId;

        /// <summary>
        /// Leaves AreaId at 0 until it is assigned.
        /// </summary>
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
    }
}
