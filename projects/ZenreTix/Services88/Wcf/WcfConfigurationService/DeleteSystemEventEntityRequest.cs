/*
 * Defines the DeleteSystemEventEntity request sent over WCF, where the wrapper element carries
 * just SystemEventEntityId and the credential and time zone values are passed to
 * SoWcfAuthenticatedRequest. Nothing is validated here; the id is copied in as given, so 0 or a
 * negative number goes out unchanged.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (DeleteSystemEventEntity) of message DeleteSystemEventEntityRequest does not match the default value (DeleteSystemEventEntityRequest)
    [MessageContract(WrapperName = "DeleteSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As the only body member, Order 0 makes the id the sole child of the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SystemEventEntityId;

        public DeleteSystemEventEntityRequest()
        {
        }

        public DeleteSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public DeleteSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int systemEventEntityId) :
                base(soCredentials, timeZone)
        {
            this.SystemEventEntityId = systemEventEntityId;
        }
    }
}
