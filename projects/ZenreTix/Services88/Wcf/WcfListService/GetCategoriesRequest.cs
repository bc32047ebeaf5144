/*
 * Defines the GetCategories request message, which has no body members of its own and only
 * forwards credentials and time zone to its base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCategories", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCategoriesRequest : SoWcfAuthenticatedRequest
    {
        public GetCategoriesRequest()
            : base()
        {
        }

        /// <summary>
        /// Passes both arguments unchanged to the base constructor and sets nothing else.
        /// </summary>
        public GetCategoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
