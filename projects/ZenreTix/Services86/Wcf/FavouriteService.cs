/*
 * Exposes favourite operations over WCF by unpacking each request message and forwarding its
 * fields to a FavouriteAgent that the inherited Execute helper hands to a lambda. Every operation
 * has the same shape: the request and a lambda go to Execute, the lambda calls the matching agent
 * method with request fields in positional order, and it builds the response object. Agent methods
 * that return data fill the response's Response property. The rest return a freshly built empty
 * response, so the caller learns only that the call finished. The class holds no fields of its
 * own, so no state is shared between operations.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfFavouriteService: each operation runs on the versioned FavouriteAgent.
    /// </summary>
    public class FavouriteService : SoWcfService<ZenreTix.Services86.FavouriteAgent>, IWcfFavouriteService
    {
        public global::ZenreTix.Services86.Wcf.WcfFavouriteService.IsFavouriteResponse IsFavourite(global::ZenreTix.Services86.Wcf.WcfFavouriteService.IsFavouriteRequest request)
        {
            // Favourites are addressed by TableName, RecordId and AssociateId, passed in that
            // order. The agent's answer goes into Response as is, with no null or range check in
            // this method.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFavouriteService.IsFavouriteResponse { Response = agent.IsFavourite(request.TableName, request.RecordId, request.AssociateId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouriteResponse AddFavourite(global::ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouriteRequest request)
        {
            // A block lambda is needed because the agent call has no result to carry. The add runs
            // first, and only then is an empty AddFavouriteResponse returned. ExtraInfo is
            // forwarded unchanged.
            return Execute(request, agent => { agent.AddFavourite(request.TableName, request.RecordId, request.AssociateId, request.ExtraInfo); return new global::ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouriteResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouritesResponse AddFavourites(global::ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouritesRequest request)
        {
            // Batch form of AddFavourite. One TableName, AssociateId and ExtraInfo are sent
            // together with the whole RecordIds collection. Nothing here checks RecordIds for
            // emptiness or duplicates before the agent sees it.
            return Execute(request, agent => { agent.AddFavourites(request.TableName, request.RecordIds, request.AssociateId, request.ExtraInfo); return new global::ZenreTix.Services86.Wcf.WcfFavouriteService.AddFavouritesResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFavouriteService.GetFavouritesResponse GetFavourites(global::ZenreTix.Services86.Wcf.WcfFavouriteService.GetFavouritesRequest request)
        {
            // The lookup is scoped by TableName and AssociateId only. The agent's result is
            // returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFavouriteService.GetFavouritesResponse { Response = agent.GetFavourites(request.TableName, request.AssociateId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouriteResponse RemoveFavourite(global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouriteRequest request)
        {
            return Execute(request, agent => { agent.RemoveFavourite(request.TableName, request.RecordId, request.AssociateId); return new global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouriteResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveAllFavouritesResponse RemoveAllFavourites(global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveAllFavouritesRequest request)
        {
            // Only TableName and AssociateId reach the agent and no record id is sent, so the
            // scope of the removal is decided by the agent from those two values.
            return Execute(request, agent => { agent.RemoveAllFavourites(request.TableName, request.AssociateId); return new global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveAllFavouritesResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfFavouriteService.ToggleFavouriteResponse ToggleFavourite(global::ZenreTix.Services86.Wcf.WcfFavouriteService.ToggleFavouriteRequest request)
        {
            // Unlike AddFavourite and RemoveFavourite, the toggle returns the agent's result in
            // Response, so the caller can read it back.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfFavouriteService.ToggleFavouriteResponse { Response = agent.ToggleFavourite(request.TableName, request.RecordId, request.AssociateId, request.ExtraInfo) });
        }

        public global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouritesByIdResponse RemoveFavouritesById(global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouritesByIdRequest request)
        {
            // This is the only favourite operation keyed by FavouriteIds rather than by the table,
            // record and associate fields. The response carries no data.
            return Execute(request, agent => { agent.RemoveFavouritesById(request.FavouriteIds); return new global::ZenreTix.Services86.Wcf.WcfFavouriteService.RemoveFavouritesByIdResponse(); });
        }
    }
}
