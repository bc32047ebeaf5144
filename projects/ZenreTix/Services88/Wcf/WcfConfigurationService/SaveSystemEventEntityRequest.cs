/*
 * Represents the SaveSystemEventEntity request: a single SystemEventEntity object forms the
 * wrapped body, and credentials and time zone pass to the SoWcfAuthenticatedRequest base. Where
 * DeleteSystemEventEntityRequest sends only an integer id, this message sends the whole entity.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (SaveSystemEventEntity) of message SaveSystemEventEntityRequest does not match the default value (SaveSystemEventEntityRequest)
    [MessageContract(WrapperName = "SaveSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 on the only body member makes the entity the sole child of the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SystemEventEntity SystemEventEntity;

        public SaveSystemEventEntityRequest()
        {
        }

        public SaveSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SystemEventEntity systemEventEntity) :
                base(soCredentials, timeZone)
        {
            this.SystemEventEntity = systemEventEntity;
        }
    }
}
