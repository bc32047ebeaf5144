/*
 * Represents the GetScreenConfigurationDelta request, where two values, a DeltaType followed by a
 * DeltaState, form the wrapped body and credentials and time zone go to the
 * SoWcfAuthenticatedRequest base. Nothing here restricts which values of either type may be sent.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (GetScreenConfigurationDelta) of message GetScreenConfigurationDeltaRequest does not match the default value (GetScreenConfigurationDeltaRequest)
    [MessageContract(WrapperName = "GetScreenConfigurationDelta", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetScreenConfigurationDeltaRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DeltaType DeltaType;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public DeltaState DeltaState;

        public GetScreenConfigurationDeltaRequest()
        {
        }

        /// <summary>
        /// Leaves both body members at their type defaults, which are sent unless the fields are
        /// set afterwards.
        /// </summary>
        public GetScreenConfigurationDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetScreenConfigurationDeltaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DeltaType deltaType, DeltaState deltaState) :
                base(soCredentials, timeZone)
        {
            this.DeltaType = deltaType;
            this.DeltaState = deltaState;
        }
    }
}
