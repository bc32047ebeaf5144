/*
 * Defines an authenticated GetTicketCategories request with no body members; the credentials and
 * time zone headers passed through the base constructor are its whole content.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class GetTicketCategoriesRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetTicketCategories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketCategoriesRequest : SoWcfAuthenticatedRequest
    {
        public GetTicketCategoriesRequest()
        {
        }

        /// <summary>
        /// Forwards both headers to the base class; there is nothing else to set.
        /// </summary>
        public GetTicketCategoriesRequest(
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
