/*
 * Declares the Favourite endpoint as a WCF service contract whose request-reply operations take
 * and return types nested in WcfFavouriteService. ConfigurationName lets endpoint configuration
 * name it WcfFavouriteService. With no session, each call stands alone, and the service keeps any
 * record of favourites between calls.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Favourite web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Favourite", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfFavouriteService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Favourite")]
    public interface IWcfFavouriteService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFavouriteService.IsFavouriteResponse IsFavourite(ZenreTix.Services86.Wcf.WcfFavouriteService.IsFavouriteRequest request);

        /// <summary>
        /// AddFavourite and AddFavourites, like RemoveFavourite and RemoveFavouritesById below, are
        /// separately named operations with their own message types. Because WCF rejects two
        /// operations with the same name, a list form cannot be a plain C# overload of the single
        /// form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouriteResponse AddFavourite(ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouritesResponse AddFavourites(ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFavouriteService.GetFavouritesResponse GetFavourites(ZenreTix.Services86.Wcf.WcfFavouriteService.GetFavouritesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouriteResponse RemoveFavourite(ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveAllFavouritesResponse RemoveAllFavourites(ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveAllFavouritesRequest request);

        /// <summary>
        /// ToggleFavourite and IsFavourite are separate calls with nothing held between them. An
        /// IsFavourite answer read before a toggle may already differ from the state the toggle
        /// then acts on.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFavouriteService.ToggleFavouriteResponse ToggleFavourite(ZenreTix.Services86.Wcf.WcfFavouriteService.ToggleFavouriteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouritesByIdResponse RemoveFavouritesById(ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouritesByIdRequest request);
    }
}
