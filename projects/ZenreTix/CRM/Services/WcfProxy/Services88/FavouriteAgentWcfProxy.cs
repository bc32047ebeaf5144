/*
 * Implements the favourites agent by passing each call on to a WCF favourite service through the
 * inherited Execute helper. Every method follows the same path. A first lambda copies the method's
 * arguments onto the request object it is given, a second lambda hands that request to the
 * matching service operation, and the Response of the result is returned only where the interface
 * method has a return value. The class holds no fields of its own, so the operations do not depend
 * on each other and can be called in any order. Only GetFavourites reshapes its response, through
 * FavouriteConverter, into the Favourite array that callers receive.
 */
using WcfFavouriteService = ZenreTix.Services88.Wcf.WcfFavouriteService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Marks this class as the Services88 implementation of IFavouriteAgent. The base class is
    /// typed on IWcfFavouriteService, and that contract is what the second lambda of each Execute
    /// call receives as service.
    /// </summary>
    [AgentRemoteAttribute(typeof(IFavouriteAgent), ServiceAgentVersion.Services88)]
    public class FavouriteAgentWcfProxy : SoWcfClient<IWcfFavouriteService>, IFavouriteAgent
    {
        public bool IsFavourite(string tableName, int recordId, int associateId)
        {
           // The two generic arguments choose the request and response types for IsFavourite. The
           // boolean Response of the result becomes this method's return value.
           return Execute<WcfFavouriteService.IsFavouriteRequest, WcfFavouriteService.IsFavouriteResponse>(request =>
                                                                                                         {
                                                                                                             // The table name, record id and associate id
                                                                                                             // together identify the record being checked. All
                                                                                                             // three are copied onto the request.
                                                                                                             request.TableName   = tableName;
                                                                                                             request.RecordId    = recordId;
                                                                                                             request.AssociateId = associateId;
                                                                                                         }, (service, request) => service.IsFavourite(request)).Response;
        }

        /// <summary>
        /// Sends the same three identifying values as IsFavourite, plus extraInfo, which is passed
        /// through unchanged. The AddFavouriteResponse returned by Execute is not used, because the
        /// method returns void.
        /// </summary>
        public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            Execute<WcfFavouriteService.AddFavouriteRequest, WcfFavouriteService.AddFavouriteResponse>(request =>
                                                                                                       {
                                                                                                           request.TableName   = tableName;
                                                                                                           request.RecordId    = recordId;
                                                                                                           request.AssociateId = associateId;
                                                                                                           request.ExtraInfo   = extraInfo;
                                                                                                       }, (service, request) => service.AddFavourite(request));
        }

        public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
        {
            // The whole recordIds array goes onto one request. This sends every id for the given
            // table and associate in a single service call, instead of one AddFavourite call per
            // id.
            Execute<WcfFavouriteService.AddFavouritesRequest, WcfFavouriteService.AddFavouritesResponse>(request =>
                                                                                                         {
                                                                                                             request.TableName   = tableName;
                                                                                                             request.RecordIds   = recordIds;
                                                                                                             request.AssociateId = associateId;
                                                                                                             request.ExtraInfo   = extraInfo;
                                                                                                         }, (service, request) => service.AddFavourites(request));
        }

        /// <summary>
        /// This is the only method that changes the service result before returning it.
        /// </summary>
        public Favourite[] GetFavourites(string tableName, int associateId)
        {
            // The raw GetFavouritesResponse.Response is passed to
            // FavouriteConverter.FromServices88, and the converted Favourite array is returned.
            // The request carries only a table name and an associate id, with no record id.
            return FavouriteConverter.FromServices88(Execute<WcfFavouriteService.GetFavouritesRequest, WcfFavouriteService.GetFavouritesResponse>(request =>
                                                                                                                                                {
                                                                                                                                                    request.TableName   = tableName;
                                                                                                                                                    request.AssociateId = associateId;
                                                                                                                                                }, (service, request) => service.GetFavourites(request)).Response);
        }

        public void RemoveFavourite(string tableName, int recordId, int associateId)
        {
            // Uses the same table, record and associate values as IsFavourite. The response is not
            // used.
            Execute<WcfFavouriteService.RemoveFavouriteRequest, WcfFavouriteService.RemoveFavouriteResponse>(request =>
                                                                                                             {
                                                                                                                 request.TableName   = tableName;
                                                                                                                 request.RecordId    = recordId;
                                                                                                                 request.AssociateId = associateId;
                                                                                                             }, (service, request) => service.RemoveFavourite(request));
        }

        public void RemoveAllFavourites(string tableName, int associateId)
        {
            // Narrows the removal by table name and associate id only, because no record id is set
            // on this request. The response is not used.
            Execute<WcfFavouriteService.RemoveAllFavouritesRequest, WcfFavouriteService.RemoveAllFavouritesResponse>(request =>
                                                                                                                     {
                                                                                                                         request.TableName   = tableName;
                                                                                                                         request.AssociateId = associateId;
                                                                                                                     }, (service, request) => service.RemoveAllFavourites(request));
        }

        public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            // Sends the same four values as AddFavourite. Unlike AddFavourite, this method returns
            // the boolean Response of the service call to the caller.
            return Execute<WcfFavouriteService.ToggleFavouriteRequest, WcfFavouriteService.ToggleFavouriteResponse>(request =>
                                                                                                             {
                                                                                                                 request.TableName   = tableName;
                                                                                                                 request.RecordId    = recordId;
                                                                                                                 request.AssociateId = associateId;
                                                                                                                 request.ExtraInfo   = extraInfo;
                                                                                                             }, (service, request) => service.ToggleFavourite(request)).Response;
        }

        public void RemoveFavouritesById(int[] favouriteIds)
        {
            // Identifies the favourites by their own ids rather than by table, record and
            // associate, so no table name or associate id is sent. The whole array goes in one
            // request, and the response is not used.
            Execute<WcfFavouriteService.RemoveFavouritesByIdRequest, WcfFavouriteService.RemoveFavouritesByIdResponse>(request => {request.FavouriteIds = favouriteIds;}, (service, request) => service.RemoveFavouritesById(request));
        }
    }
}
