/*
 * Forwards favourite operations to InnerAgent, keyed by table name, record id and associate id.
 * Almost every parameter is a primitive or an array of primitives and passes untouched; only
 * GetFavourites converts its result, through FavouriteConverter.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87;

public class FavouriteAgent : AgentBase<ZenreTix.CRM.Services.IFavouriteAgent>, IFavouriteAgent
{
    public System.Boolean IsFavourite(System.String tableName, System.Int32 recordId, System.Int32 associateId)
    {
        return InnerAgent.IsFavourite(tableName, recordId, associateId);
    }

    public void AddFavourite(System.String tableName, System.Int32 recordId, System.Int32 associateId, System.String extraInfo)
    {
        InnerAgent.AddFavourite(tableName, recordId, associateId, extraInfo);
    }

    /// <summary>
    /// All record ids go to InnerAgent in one call and share a single extraInfo value.
    /// </summary>
    public void AddFavourites(System.String tableName, System.Int32[] recordIds, System.Int32 associateId, System.String extraInfo)
    {
        InnerAgent.AddFavourites(tableName, recordIds, associateId, extraInfo);
    }

    public ZenreTix.Services87.Favourite[] GetFavourites(System.String tableName, System.Int32 associateId)
    {
        return ZenreTix.Services87.Converters.FavouriteConverter.ToServices87(InnerAgent.GetFavourites(tableName, associateId));
    }

    public void RemoveFavourite(System.String tableName, System.Int32 recordId, System.Int32 associateId)
    {
        InnerAgent.RemoveFavourite(tableName, recordId, associateId);
    }

    public void RemoveAllFavourites(System.String tableName, System.Int32 associateId)
    {
        InnerAgent.RemoveAllFavourites(tableName, associateId);
    }

    /// <summary>
    /// The boolean from InnerAgent is returned unchanged.
    /// </summary>
    public System.Boolean ToggleFavourite(System.String tableName, System.Int32 recordId, System.Int32 associateId, System.String extraInfo)
    {
        return InnerAgent.ToggleFavourite(tableName, recordId, associateId, extraInfo);
    }

    /// <summary>
    /// Removes favourites by their own ids rather than by table and record, so no table name or
    /// associate id is passed.
    /// </summary>
    public void RemoveFavouritesById(System.Int32[] favouriteIds)
    {
        InnerAgent.RemoveFavouritesById(favouriteIds);
    }
}
