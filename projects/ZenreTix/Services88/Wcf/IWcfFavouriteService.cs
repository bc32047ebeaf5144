/*
 * Declares the two-way WCF contract published as Favourite, whose operations are named for
 * checking, adding, listing, removing and toggling favourites. Each takes one request type and
 * returns one response type, both nested in WcfFavouriteService. No operation sets Name or
 * IsOneWay, so every call is request-reply and its SOAP action is built from the namespace,
 * Favourite and the method name.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Favourite web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Favourite", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfFavouriteService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Favourite")]
    public interface IWcfFavouriteService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFavouriteService.IsFavouriteResponse IsFavourite(ZenreTix.Services88.Wcf.WcfFavouriteService.IsFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFavouriteService.AddFavouriteResponse AddFavourite(ZenreTix.Services88.Wcf.WcfFavouriteService.AddFavouriteRequest request);

        /// <summary>
        /// Several operations here must keep distinct method names, because WCF does not allow two
        /// operations of one contract to share a name, even with different message types. This
        /// applies to AddFavourite and AddFavourites, and likewise to RemoveFavourite,
        /// RemoveAllFavourites and RemoveFavouritesById.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFavouriteService.AddFavouritesResponse AddFavourites(ZenreTix.Services88.Wcf.WcfFavouriteService.AddFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFavouriteService.GetFavouritesResponse GetFavourites(ZenreTix.Services88.Wcf.WcfFavouriteService.GetFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFavouriteService.RemoveFavouriteResponse RemoveFavourite(ZenreTix.Services88.Wcf.WcfFavouriteService.RemoveFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFavouriteService.RemoveAllFavouritesResponse RemoveAllFavourites(ZenreTix.Services88.Wcf.WcfFavouriteService.RemoveAllFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFavouriteService.ToggleFavouriteResponse ToggleFavourite(ZenreTix.Services88.Wcf.WcfFavouriteService.ToggleFavouriteRequest request);

        /// <summary>
        /// As everywhere in this contract, no FaultContract is declared, so callers get only
        /// untyped faults on failure.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFavouriteService.RemoveFavouritesByIdResponse RemoveFavouritesById(ZenreTix.Services88.Wcf.WcfFavouriteService.RemoveFavouritesByIdRequest request);
    }
}
