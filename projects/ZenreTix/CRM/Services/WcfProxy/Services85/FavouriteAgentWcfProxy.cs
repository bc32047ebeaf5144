/*
 * Implements the favourite agent interface by forwarding each call to a WCF favourite service.
 * Every method builds a typed request through a first lambda that copies its arguments into the
 * request, and passes a second lambda that calls the matching service operation; both go to the
 * inherited Execute, which yields the typed response. Boolean methods return the response's
 * Response value, GetFavourites converts its Response into local Favourite objects, and void
 * methods ignore the response.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute ties this class to IFavouriteAgent and to the Services85 agent version.
    /// </summary>
    [AgentRemote(typeof (IFavouriteAgent), ServiceAgentVersion.Services85)]
    public class FavouriteAgentWcfProxy : SoWcfClient<IWcfFavouriteService>, IFavouriteAgent
    {
    /// <summary>
    /// Sends table, record and associate, and returns the Response flag from the
    /// IsFavouriteResponse.
    /// </summary>
    public bool IsFavourite(string tableName, int recordId, int associateId)
    {
        return Execute<WcfFavouriteService.IsFavouriteRequest, WcfFavouriteService.IsFavouriteResponse>
            (request => { request.TableName = tableName;
            request.RecordId = recordId;
            request.AssociateId = associateId;
            },(service, request) => service.IsFavourite(request)).Response;
    }
    
    /// <summary>
    /// extraInfo is copied into the request unchanged, and the AddFavouriteResponse is not read.
    /// </summary>
    public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
    {
        Execute<WcfFavouriteService.AddFavouriteRequest, WcfFavouriteService.AddFavouriteResponse>
            (request => { request.TableName = tableName;
            request.RecordId = recordId;
            request.AssociateId = associateId;
            request.ExtraInfo = extraInfo;
            },(service, request) => service.AddFavourite(request));
    }
    
    /// <summary>
    /// The whole recordIds array goes in a single request rather than one call per id; it is passed
    /// as given, so a null or empty array reaches the service unchanged.
    /// </summary>
    public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
    {
        Execute<WcfFavouriteService.AddFavouritesRequest, WcfFavouriteService.AddFavouritesResponse>
            (request => { request.TableName = tableName;
            request.RecordIds = recordIds;
            request.AssociateId = associateId;
            request.ExtraInfo = extraInfo;
            },(service, request) => service.AddFavourites(request));
    }
    
    /// <summary>
    /// The GetFavourites reply's Response is handed to FavouriteConverter.FromServices85 to produce
    /// the returned Favourite array.
    /// </summary>
    public Favourite[] GetFavourites(string tableName, int associateId)
    {
        return FavouriteConverter.FromServices85(Execute<WcfFavouriteService.GetFavouritesRequest, WcfFavouriteService.GetFavouritesResponse>
            (request => { request.TableName = tableName;
            request.AssociateId = associateId;
            },(service, request) => service.GetFavourites(request)).Response);
    }
    
    public void RemoveFavourite(string tableName, int recordId, int associateId)
    {
        Execute<WcfFavouriteService.RemoveFavouriteRequest, WcfFavouriteService.RemoveFavouriteResponse>
            (request => { request.TableName = tableName;
            request.RecordId = recordId;
            request.AssociateId = associateId;
            },(service, request) => service.RemoveFavourite(request));
    }
    
    /// <summary>
    /// Only the table name and associate id go into this request; no record id is sent.
    /// </summary>
    public void RemoveAllFavourites(string tableName, int associateId)
    {
        Execute<WcfFavouriteService.RemoveAllFavouritesRequest, WcfFavouriteService.RemoveAllFavouritesResponse>
            (request => { request.TableName = tableName;
            request.AssociateId = associateId;
            },(service, request) => service.RemoveAllFavourites(request));
    }
    
    /// <summary>
    /// Returns the Response flag from the ToggleFavouriteResponse.
    /// </summary>
    public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
    {
        return Execute<WcfFavouriteService.ToggleFavouriteRequest, WcfFavouriteService.ToggleFavouriteResponse>
            (request => { request.TableName = tableName;
            request.RecordId = recordId;
            request.AssociateId = associateId;
            request.ExtraInfo = extraInfo;
            },(service, request) => service.ToggleFavourite(request)).Response;
    }
    
    /// <summary>
    /// Favourites are selected by their own ids here, so no table name or associate id is sent.
    /// </summary>
    public void RemoveFavouritesById(int[] favouriteIds)
    {
        Execute<WcfFavouriteService.RemoveFavouritesByIdRequest, WcfFavouriteService.RemoveFavouritesByIdResponse>
            (request => { request.FavouriteIds = favouriteIds;
            },(service, request) => service.RemoveFavouritesById(request));
    }
    
    }
}
