/*
 * Implements the favourite agent by forwarding each call to a WCF favourite service. Every method
 * follows one pattern: a first lambda copies the arguments onto the request object, a second
 * lambda passes that request to the matching service operation, and the inherited Execute helper
 * runs the two. Boolean results are read from the response's Response member. The favourites list
 * is converted from the Services86 types. The remaining methods ignore the response.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Pairs this proxy with IFavouriteAgent under the Services86 agent version.
    /// </summary>
    [AgentRemote(typeof(IFavouriteAgent), ServiceAgentVersion.Services86)]
	public class FavouriteAgentWcfProxy : SoWcfClient<IWcfFavouriteService>, IFavouriteAgent
	{
		public bool IsFavourite(string tableName, int recordId, int associateId)
		{
			// The boolean comes straight from the Response member of the typed response, with no
			// local adjustment.
			return Execute<IsFavouriteRequest, IsFavouriteResponse>(
				request =>
				{
					request.TableName = tableName;
					request.RecordId = recordId;
					request.AssociateId = associateId;
				},
				(service, request) =>
				{
					return service.IsFavourite(request);
				}).Response;
		}

		public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
		{
			Execute<AddFavouriteRequest, AddFavouriteResponse>(
				request =>
				{
					request.TableName = tableName;
					request.RecordId = recordId;
					request.AssociateId = associateId;
					request.ExtraInfo = extraInfo;
				},
				(service, request) =>
				{
					return service.AddFavourite(request);
				});
		}

		public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
		{
			Execute<AddFavouritesRequest, AddFavouritesResponse>(
				request =>
				{
					request.TableName = tableName;
					// The caller's array is assigned as given, with no check here for null or
					// empty.
					request.RecordIds = recordIds;
					request.AssociateId = associateId;
					request.ExtraInfo = extraInfo;
				},
				(service, request) =>
				{
					return service.AddFavourites(request);
				});
		}

		public Favourite[] GetFavourites(string tableName, int associateId)
		{
			// The response's Response is passed to FavouriteConverter.FromServices86, which turns
			// it into the Favourite array this interface returns.
			return ZenreTix.Services86.Converters.FavouriteConverter.FromServices86(Execute<GetFavouritesRequest, GetFavouritesResponse>(
				request =>
				{
					request.TableName = tableName;
					request.AssociateId = associateId;
				},
				(service, request) =>
				{
					return service.GetFavourites(request);
				}).Response);
		}

		public void RemoveFavourite(string tableName, int recordId, int associateId)
		{
			Execute<RemoveFavouriteRequest, RemoveFavouriteResponse>(
				request =>
				{
					request.TableName = tableName;
					request.RecordId = recordId;
					request.AssociateId = associateId;
				},
				(service, request) =>
				{
					return service.RemoveFavourite(request);
				});
		}

		public void RemoveAllFavourites(string tableName, int associateId)
		{
			Execute<RemoveAllFavouritesRequest, RemoveAllFavouritesResponse>(
				request =>
				{
					request.TableName = tableName;
					request.AssociateId = associateId;
				},
				(service, request) =>
				{
					return service.RemoveAllFavourites(request);
				});
		}

		public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
		{
			// The service's Response flag is returned, so the caller gets the outcome of the
			// toggle from the service.
			return Execute<ToggleFavouriteRequest, ToggleFavouriteResponse>(
				request =>
				{
					request.TableName = tableName;
					request.RecordId = recordId;
					request.AssociateId = associateId;
					request.ExtraInfo = extraInfo;
				},
				(service, request) =>
				{
					return service.ToggleFavourite(request);
				}).Response;
		}

		public void RemoveFavouritesById(int[] favouriteIds)
		{
			// Favourites are chosen by their own ids here, so no table name or associate is sent.
			Execute<RemoveFavouritesByIdRequest, RemoveFavouritesByIdResponse>(
				request =>
				{
					request.FavouriteIds = favouriteIds;
				},
				(service, request) =>
				{
					return service.RemoveFavouritesById(request);
				});
		}
	}
}
