using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    /// <Summary>
    /// Class GetLicenseForAllOwnersFromDBRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetLicenseForAllOwnersFromDB", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLicenseForAllOwnersFromDBRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Has no body members, so the GetLicenseForAllOwnersFromDB wrapper is empty. Only the base
        /// request's credential and time zone data travel with it.
        /// </summary>
        public GetLicenseForAllOwnersFromDBRequest()
        {
        }

        /// <Summary>
        /// Initializes a new instance of the <see cref="GetLicenseForAllOwnersFromDBRequest"/> class.
        /// </Summary>
        /// <param name="soCredentials">The so credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public GetLicenseForAllOwnersFromDBRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }
    }
}
