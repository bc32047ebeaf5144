/*
 * Declares the WCF request/reply contract for Favourite, whose operations add, query, toggle and
 * remove favourites through one request object and one response object each, all nested in
 * WcfFavouriteService. The contract carries no session flags, so every call stands alone.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Favourite web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Favourite", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfFavouriteService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Favourite")]
    public interface IWcfFavouriteService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFavouriteService.IsFavouriteResponse IsFavourite(ZenreTix.Services85.Wcf.WcfFavouriteService.IsFavouriteRequest request);

        /// <summary>
        /// AddFavourite and AddFavourites must have different names because a WCF contract cannot
        /// hold two operations with the same name. The plural form is a separate operation with its
        /// own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFavouriteService.AddFavouriteResponse AddFavourite(ZenreTix.Services85.Wcf.WcfFavouriteService.AddFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFavouriteService.AddFavouritesResponse AddFavourites(ZenreTix.Services85.Wcf.WcfFavouriteService.AddFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFavouriteService.GetFavouritesResponse GetFavourites(ZenreTix.Services85.Wcf.WcfFavouriteService.GetFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFavouriteService.RemoveFavouriteResponse RemoveFavourite(ZenreTix.Services85.Wcf.WcfFavouriteService.RemoveFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFavouriteService.RemoveAllFavouritesResponse RemoveAllFavourites(ZenreTix.Services85.Wcf.WcfFavouriteService.RemoveAllFavouritesRequest request);

        /// <summary>
        /// ToggleFavourite is a single call, whereas checking with IsFavourite and then adding or
        /// removing takes two round trips. Nothing in the contract ties those two together.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFavouriteService.ToggleFavouriteResponse ToggleFavourite(ZenreTix.Services85.Wcf.WcfFavouriteService.ToggleFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFavouriteService.RemoveFavouritesByIdResponse RemoveFavouritesById(ZenreTix.Services85.Wcf.WcfFavouriteService.RemoveFavouritesByIdRequest request);
    }
}
