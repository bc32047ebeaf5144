/*
 * Carries the GetProductCategories call as a wrapped, authenticated message that declares no body
 * members of its own; the credential and time-zone headers are passed to the base class.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetProductCategories", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetProductCategoriesRequest : SoWcfAuthenticatedRequest
    {
         // ***** SoWcf generated constructors start >>>

        public GetProductCategoriesRequest() : base()
        {

        }

        /// <summary>
        /// Both arguments go straight to the base constructor.
        /// </summary>
        public GetProductCategoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }
        
         // <<< SoWcf generated constructors end *****        
    }
}
