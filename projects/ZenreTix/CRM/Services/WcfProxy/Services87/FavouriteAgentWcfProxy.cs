/*
 * Exposes the favourite operations of IFavouriteAgent by forwarding each call to a version 8.7 WCF
 * favourite service through the inherited SoWcfClient. Every method hands Execute two lambdas. The
 * first copies the method's arguments onto a request whose type is named by that lambda's
 * parameter. The second passes the request to the service operation of the same name. Methods that
 * return a value read the Response member of the reply, and favourite lists are converted into the
 * local Favourite type before returning. The class declares no fields, so each call stands on its
 * own.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using ZenreTix.CRM.Services.Reflection;
    using FavouriteService = ZenreTix.Services87.Wcf.WcfFavouriteService;
    using ZenreTix.Services87.Converters;
    using ZenreTix.Services87.Wcf;

    /// <summary>
    /// Remote proxy to access the favourite agent running at version 8.7
    /// </summary>
    [AgentRemote(typeof(IFavouriteAgent), ServiceAgentVersion.Services87)]
    public class FavouriteAgentWcfProxy : SoWcfClient<IWcfFavouriteService>, IFavouriteAgent
    {
        /// <summary>
        /// Check if an entity is tagged as a favourite
        /// </summary>
        public bool IsFavourite(string tableName, int recordId, int associateId)
        {
            // The typed parameter of the first lambda is the only place the request type is stated
            // in this call; the second lambda's request is left unannotated.
            var response = Execute(
                (FavouriteService.IsFavouriteRequest request) =>
                {
                    request.TableName = tableName;
                    request.RecordId = recordId;
                    request.AssociateId = associateId;
                },
                (service, request) => service.IsFavourite(request));

            // The service's bool answer is returned unchanged, with no local check.
            return response.Response;
        }
        /// <summary>
        /// Add an entity as a favourite
        /// </summary>
        public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            // The reply from this operation is not read, so the method reports nothing back to its
            // caller.
            Execute(
                (FavouriteService.AddFavouriteRequest request) =>
                {
                    request.TableName = tableName;
                    request.RecordId = recordId;
                    request.AssociateId = associateId;
                    request.ExtraInfo = extraInfo;
                },
                (service, request) => service.AddFavourite(request));
        }
        /// <summary>
        /// Add a set of entities as being favourites
        /// </summary>
        public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
        {
            Execute(
                (FavouriteService.AddFavouritesRequest request) =>
                {
                    request.TableName = tableName;
                    // The array reference is assigned as given, with no null or empty check here,
                    // so an empty array produces a request that names no records.
                    request.RecordIds = recordIds;
                    request.AssociateId = associateId;
                    request.ExtraInfo = extraInfo;
                },
                (service, request) => service.AddFavourites(request));
        }
        /// <summary>
        /// Fetch all favourites for an agent
        /// </summary>
        public Favourite[] GetFavourites(string tableName, int associateId)
        {
            var response = Execute(
                (FavouriteService.GetFavouritesRequest request) =>
                {
                    request.TableName = tableName;
                    request.AssociateId = associateId;
                },
                (service, request) => service.GetFavourites(request));

            // The reply holds the service's own 8.7 favourite type, so the converter maps it into
            // the Favourite array this method promises its callers.
            return FavouriteConverter.FromServices87(response.Response);
        }
        /// <summary>
        /// Remove a favourite mark from an entity. Will not delete entity.
        /// </summary>
        public void RemoveFavourite(string tableName, int recordId, int associateId)
        {
            Execute(
                (FavouriteService.RemoveFavouriteRequest request) =>
                {
                    request.TableName = tableName;
                    request.RecordId = recordId;
                    request.AssociateId = associateId;
                },
                (service, request) => service.RemoveFavourite(request));
        }
        /// <summary>
        /// Removes all favourites from an agent.
        /// </summary>
        public void RemoveAllFavourites(string tableName, int associateId)
        {
            Execute(
                (FavouriteService.RemoveAllFavouritesRequest request) =>
                {
                    // Only the table name and associate scope this removal; no record id is sent.
                    request.TableName = tableName;
                    request.AssociateId = associateId;
                },
                (service, request) => service.RemoveAllFavourites(request));
        }
        /// <summary>
        /// Toggle an entity between being a favourite and no-favourite
        /// </summary>
        public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            var response = Execute(
                (FavouriteService.ToggleFavouriteRequest request) =>
                {
                    request.TableName = tableName;
                    request.RecordId = recordId;
                    request.AssociateId = associateId;
                    request.ExtraInfo = extraInfo;
                },
                (service, request) => service.ToggleFavourite(request));

            // Returns whatever the service reports for the toggle, without interpreting it
            // locally.
            return response.Response;
        }

        /// <summary>
        /// Removes favourites by their own ids, so unlike the other removal methods it takes no
        /// table name or associate.
        /// </summary>
        public void RemoveFavouritesById(int[] favouriteIds)
        {
            Execute((FavouriteService.RemoveFavouritesByIdRequest request) =>
            {
                // The request carries nothing but these ids.
                request.FavouriteIds = favouriteIds;
            },
            (service, request) => service.RemoveFavouritesById(request));

        }
    }
}
