/*
 * Builds the message for the DeleteConfigurableScreenDelta operation. One integer id is the only
 * body element, wrapped in an element named after the operation, while credentials and time zone
 * go to the SoWcfAuthenticatedRequest base. Fill it either through the three-argument constructor
 * or by setting the public field after a shorter one.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (DeleteConfigurableScreenDelta) of message DeleteConfigurableScreenDeltaRequest does not match the default value (DeleteConfigurableScreenDeltaRequest)
    [MessageContract(WrapperName = "DeleteConfigurableScreenDelta", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteConfigurableScreenDeltaRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ConfigurableScreenDeltaId;

        public DeleteConfigurableScreenDeltaRequest()
        {
        }

        /// <summary>
        /// Leaves ConfigurableScreenDeltaId at 0, which is what gets sent unless the field is set
        /// afterwards.
        /// </summary>
        public DeleteConfigurableScreenDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public DeleteConfigurableScreenDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int configurableScreenDeltaId) :
                base(soCredentials, timeZone)
        {
            this.ConfigurableScreenDeltaId = configurableScreenDeltaId;
        }
    }
}
