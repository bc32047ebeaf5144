namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (CreateDefaultSystemEventEntity) of message CreateDefaultSystemEventEntityRequest does not match the default value (CreateDefaultSystemEventEntityRequest)
    [MessageContract(WrapperName = "CreateDefaultSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// There are no body members, so the CreateDefaultSystemEventEntity wrapper element is
        /// empty and everything the call carries comes from the base class.
        /// </summary>
        public CreateDefaultSystemEventEntityRequest()
        {
        }

        public CreateDefaultSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}
