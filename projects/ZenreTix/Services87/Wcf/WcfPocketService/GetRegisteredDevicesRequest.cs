/*
 * Authenticated GetRegisteredDevices request whose body is a single associate id. Without the
 * three-argument constructor AssociateId stays 0, which is serialized like any other value, so
 * this class cannot tell an unset id from an explicit 0.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRegisteredDevices", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRegisteredDevicesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;

        public GetRegisteredDevicesRequest()
        {
        }

        public GetRegisteredDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id without checks; negative ids are accepted.
        /// </summary>
        public GetRegisteredDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
}
