namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (CreateDefaultDiaryViewEntity) of message CreateDefaultDiaryViewEntityRequest does not match the default value (CreateDefaultDiaryViewEntityRequest)
    [MessageContract(WrapperName = "CreateDefaultDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Carries no body members, so the CreateDefaultDiaryViewEntity wrapper is sent empty
        /// alongside whatever the base class holds.
        /// </summary>
        public CreateDefaultDiaryViewEntityRequest()
        {
        }

        public CreateDefaultDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}
