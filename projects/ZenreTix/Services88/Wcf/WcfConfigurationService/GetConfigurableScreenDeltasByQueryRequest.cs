/*
 * Defines the GetConfigurableScreenDeltasByQuery message, whose wrapper element carries a single
 * DeltaQuery object as its body, while credentials and time zone go to SoWcfAuthenticatedRequest.
 * The query's contents are not inspected here; they are serialized as the DeltaQuery type defines.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (GetConfigurableScreenDeltasByQuery) of message GetConfigurableScreenDeltasByQueryRequest does not match the default value (GetConfigurableScreenDeltasByQueryRequest)
    [MessageContract(WrapperName = "GetConfigurableScreenDeltasByQuery", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigurableScreenDeltasByQueryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DeltaQuery DeltaQuery;

        public GetConfigurableScreenDeltasByQueryRequest()
        {
        }

        /// <summary>
        /// Leaves DeltaQuery at its default until the field is assigned, and that default is what
        /// would be sent.
        /// </summary>
        public GetConfigurableScreenDeltasByQueryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetConfigurableScreenDeltasByQueryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DeltaQuery deltaQuery) :
                base(soCredentials, timeZone)
        {
            this.DeltaQuery = deltaQuery;
        }
    }
}
