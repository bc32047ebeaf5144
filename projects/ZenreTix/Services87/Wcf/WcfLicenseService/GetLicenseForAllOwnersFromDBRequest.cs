/*
 * Defines a wrapped request message named GetLicenseForAllOwnersFromDB that declares no body
 * members of its own. Its two constructors differ only in whether they hand credentials and a time
 * zone to SoWcfAuthenticatedRequest.
 */
namespace ZenreTix.Services87.Wcf.WcfLicenseService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetLicenseForAllOwnersFromDB",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLicenseForAllOwnersFromDBRequest : SoWcfAuthenticatedRequest
    {
        public GetLicenseForAllOwnersFromDBRequest()
        {
        }

        public GetLicenseForAllOwnersFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
}
