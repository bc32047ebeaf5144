/*
 * Declares the favourite operations that WCF exposes, each as a request-reply call that takes one
 * request object and returns one response object. OperationContractAttribute carries no arguments,
 * so each operation's wire name is its method name, and its default Action is the contract
 * Namespace followed by "/Favourite/" and that name. Renaming a method therefore breaks clients
 * built against the published contract.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Favourite web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Favourite", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfFavouriteService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Favourite")]
    public interface IWcfFavouriteService
    {
        /// <summary>
        /// IsOneWay keeps its default of false, so every operation here sends a response that the
        /// caller waits for, including RemoveFavourite and RemoveAllFavourites.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFavouriteService.IsFavouriteResponse IsFavourite(ZenreTix.Services87.Wcf.WcfFavouriteService.IsFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFavouriteService.AddFavouriteResponse AddFavourite(ZenreTix.Services87.Wcf.WcfFavouriteService.AddFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFavouriteService.AddFavouritesResponse AddFavourites(ZenreTix.Services87.Wcf.WcfFavouriteService.AddFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFavouriteService.GetFavouritesResponse GetFavourites(ZenreTix.Services87.Wcf.WcfFavouriteService.GetFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFavouriteService.RemoveFavouriteResponse RemoveFavourite(ZenreTix.Services87.Wcf.WcfFavouriteService.RemoveFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFavouriteService.RemoveAllFavouritesResponse RemoveAllFavourites(ZenreTix.Services87.Wcf.WcfFavouriteService.RemoveAllFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFavouriteService.ToggleFavouriteResponse ToggleFavourite(ZenreTix.Services87.Wcf.WcfFavouriteService.ToggleFavouriteRequest request);

        /// <summary>
        /// RemoveFavouritesById must keep a name distinct from RemoveFavourite, because WCF rejects
        /// two operations with the same name in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFavouriteService.RemoveFavouritesByIdResponse RemoveFavouritesById(ZenreTix.Services87.Wcf.WcfFavouriteService.RemoveFavouritesByIdRequest request);
    }
}
