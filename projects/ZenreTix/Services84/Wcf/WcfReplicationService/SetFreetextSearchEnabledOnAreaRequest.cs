/*
 * Defines the wrapped SOAP request for SetFreetextSearchEnabledOnArea, carrying an area id and a
 * flag in the body; the constructors with arguments forward credentials and time zone to the base,
 * and the widest one also sets both members.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "SetFreetextSearchEnabledOnArea", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class SetFreetextSearchEnabledOnAreaRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and 1 put AreaId ahead of FreetextEnabled inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int AreaId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public bool FreetextEnabled;

        /// <summary>
        /// Leaves AreaId at 0 and FreetextEnabled false, so a request sent without assigning them
        /// carries those values.
        /// </summary>
        public SetFreetextSearchEnabledOnAreaRequest()
        {
        }

        public SetFreetextSearchEnabledOnAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetFreetextSearchEnabledOnAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int areaId, bool freetextEnabled)
            : base(soCredentials, timeZone)
        {
            AreaId = areaId;
            FreetextEnabled = freetextEnabled;
        }
    }
}
