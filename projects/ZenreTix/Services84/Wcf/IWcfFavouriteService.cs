/*
 * Declares the Favourite service contract of eight request-reply WCF operations. Each exchanges
 * one request object and one response object nested in WcfFavouriteService, and endpoint
 * configuration refers to the contract as WcfFavouriteService.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Favourite web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Favourite", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfFavouriteService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Favourite")]
    public interface IWcfFavouriteService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFavouriteService.IsFavouriteResponse IsFavourite(ZenreTix.Services84.Wcf.WcfFavouriteService.IsFavouriteRequest request);

        /// <summary>
        /// AddFavourite and AddFavourites must be separate operations because WCF cannot publish
        /// two operations with the same name. The plural form has its own request and response
        /// types and its own action, ending in /Favourite/AddFavourites.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFavouriteService.AddFavouriteResponse AddFavourite(ZenreTix.Services84.Wcf.WcfFavouriteService.AddFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFavouriteService.AddFavouritesResponse AddFavourites(ZenreTix.Services84.Wcf.WcfFavouriteService.AddFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFavouriteService.GetFavouritesResponse GetFavourites(ZenreTix.Services84.Wcf.WcfFavouriteService.GetFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFavouriteService.RemoveFavouriteResponse RemoveFavourite(ZenreTix.Services84.Wcf.WcfFavouriteService.RemoveFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFavouriteService.RemoveAllFavouritesResponse RemoveAllFavourites(ZenreTix.Services84.Wcf.WcfFavouriteService.RemoveAllFavouritesRequest request);

        /// <summary>
        /// Every call, the toggle included, is request-reply with no one-way flag and no declared
        /// faults, so a client learns of a failure only from a general SOAP fault on the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFavouriteService.ToggleFavouriteResponse ToggleFavourite(ZenreTix.Services84.Wcf.WcfFavouriteService.ToggleFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFavouriteService.RemoveFavouritesByIdResponse RemoveFavouritesById(ZenreTix.Services84.Wcf.WcfFavouriteService.RemoveFavouritesByIdRequest request);
    }
}
