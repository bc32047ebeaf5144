/*
 * Implements the favourites agent over WCF by forwarding each call to IWcfFavouriteService through
 * the base class's Execute helper. Every method hands Execute two lambdas: one fills the request's
 * fields from the method arguments, and one invokes the matching service operation. The method's
 * arguments are copied into the request as given, with no checks, so null or empty values reach
 * the service unchanged. Only GetFavourites reshapes the reply, passing it through
 * FavouriteConverter; the two bool methods return the reply's Response value, and the rest ignore
 * the reply.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Tags the proxy with the agent interface it serves and the Services84 service version.
    /// </summary>
    [AgentRemote(typeof(IFavouriteAgent), ServiceAgentVersion.Services84)]
    public class FavouriteAgentWcfProxy : SoWcfClient<IWcfFavouriteService>, IFavouriteAgent
    {
        public bool IsFavourite(string tableName, int recordId, int associateId)
        {
            // The explicit parameter types on the second lambda let the compiler infer the request
            // type that the first lambda receives and fills.
            var response = Execute(
                request => {
                    request.TableName = tableName;
                    request.RecordId = recordId;
                    request.AssociateId = associateId;
                },
                (IWcfFavouriteService service, WcfFavouriteService.IsFavouriteRequest request) =>
                    service.IsFavourite(request));

            // The reply wraps the result, so the bool is read from its Response member.
            return response.Response;
        }

        public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            Execute(
                request => {
                    request.TableName = tableName;
                    request.RecordId = recordId;
                    request.AssociateId = associateId;
                    request.ExtraInfo = extraInfo;
                },
                (IWcfFavouriteService service, WcfFavouriteService.AddFavouriteRequest request) =>
                    service.AddFavourite(request));
        }

        /// <summary>
        /// Sends every record id in one request rather than calling AddFavourite once per record.
        /// </summary>
        public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
        {
            Execute(
                request => {
                    request.TableName = tableName;
                    // The caller's array is assigned straight into the request.
                    request.RecordIds = recordIds;
                    request.AssociateId = associateId;
                    request.ExtraInfo = extraInfo;
                },
                (IWcfFavouriteService service, WcfFavouriteService.AddFavouritesRequest request) =>
                    service.AddFavourites(request));
        }

        public Favourite[] GetFavourites(string tableName, int associateId)
        {
            var response = Execute(
                request => {
                    request.TableName = tableName;
                    request.AssociateId = associateId;
                },
                (IWcfFavouriteService service, WcfFavouriteService.GetFavouritesRequest request) =>
                    service.GetFavourites(request));

            // The service returns its own Services84 favourite shape, which the converter maps to
            // the Favourite type this interface exposes.
            return FavouriteConverter.FromServices84(response.Response);
        }

        public void RemoveFavourite(string tableName, int recordId, int associateId)
        {
            Execute(
                request => {
                    request.TableName = tableName;
                    request.RecordId = recordId;
                    request.AssociateId = associateId;
                },
                (IWcfFavouriteService service, WcfFavouriteService.RemoveFavouriteRequest request) =>
                    service.RemoveFavourite(request));
        }

        /// <summary>
        /// Carries no record id, only the table and associate.
        /// </summary>
        public void RemoveAllFavourites(string tableName, int associateId)
        {
            Execute(
                request => {
                    request.TableName = tableName;
                    request.AssociateId = associateId;
                },
                (IWcfFavouriteService service, WcfFavouriteService.RemoveAllFavouritesRequest request) =>
                    service.RemoveAllFavourites(request));
        }

        public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            var response = Execute(
                request => {
                    request.TableName = tableName;
                    request.RecordId = recordId;
                    request.AssociateId = associateId;
                    request.ExtraInfo = extraInfo;
                },
                (IWcfFavouriteService service, WcfFavouriteService.ToggleFavouriteRequest request) =>
                    service.ToggleFavourite(request));

            // Returns the service's bool unchanged; this proxy does not compute any favourite
            // state itself.
            return response.Response;
        }

        /// <summary>
        /// Identifies favourites by their own ids alone, with no table name or associate.
        /// </summary>
        public void RemoveFavouritesById(int[] favouriteIds)
        {
            Execute(
                request => {
                    request.FavouriteIds = favouriteIds;
                },
                (IWcfFavouriteService service, WcfFavouriteService.RemoveFavouritesByIdRequest request) =>
                    service.RemoveFavouritesById(request));
        }
    }
}
