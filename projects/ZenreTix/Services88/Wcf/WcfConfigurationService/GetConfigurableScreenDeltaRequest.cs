/*
 * Carries the GetConfigurableScreenDelta request, whose wrapped body holds one integer,
 * ConfigurableScreenDeltaId, with credentials and time zone given to the SoWcfAuthenticatedRequest
 * base. Its body has the same single member as DeleteConfigurableScreenDeltaRequest; only the
 * wrapper name, and so the operation, differs.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (GetConfigurableScreenDelta) of message GetConfigurableScreenDeltaRequest does not match the default value (GetConfigurableScreenDeltaRequest)
    [MessageContract(WrapperName = "GetConfigurableScreenDelta", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigurableScreenDeltaRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ConfigurableScreenDeltaId;

        public GetConfigurableScreenDeltaRequest()
        {
        }

        public GetConfigurableScreenDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Used when the id is known up front; otherwise set the public field after the
        /// two-argument constructor, or 0 is sent.
        /// </summary>
        public GetConfigurableScreenDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int configurableScreenDeltaId) :
                base(soCredentials, timeZone)
        {
            this.ConfigurableScreenDeltaId = configurableScreenDeltaId;
        }
    }
}
