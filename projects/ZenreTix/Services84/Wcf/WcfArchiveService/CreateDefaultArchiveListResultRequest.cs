using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to get a default archive list result.<br />
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultArchiveListResult", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultArchiveListResultRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Initializes a new instance of the CreateDefaultArchiveListResultRequest class.</summary>
        public CreateDefaultArchiveListResultRequest()
        {
        }

        /// <summary>Initializes a new instance of the CreateDefaultArchiveListResultRequest class.</summary>
        public CreateDefaultArchiveListResultRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }
    }
}
