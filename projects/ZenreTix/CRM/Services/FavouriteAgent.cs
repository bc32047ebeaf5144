/*
 * Exposes favourite operations keyed by table name, record id and associate id; each method passes
 * its arguments unchanged to the InnerAgent that AgentBase provides and returns that call's
 * result.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.CRM.Security;
    using ZenreTix.CRM.Data;

    /// <summary>
    /// Holds no state of its own, so what happens on a null table name, a missing record or a
    /// duplicate favourite depends on InnerAgent.
    /// </summary>
    public class FavouriteAgent : AgentBase<IFavouriteAgent>, IFavouriteAgent
    {
        public bool IsFavourite(string tableName, int recordId, int associateId)
        {
            return InnerAgent.IsFavourite(tableName, recordId, associateId);
        }


        public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            InnerAgent.AddFavourite(tableName, recordId, associateId, extraInfo);
        }


        /// <summary>
        /// Hands over the whole recordIds array in one call, with a single extraInfo value, instead
        /// of calling AddFavourite once per id.
        /// </summary>
        public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
        {
            InnerAgent.AddFavourites(tableName, recordIds, associateId, extraInfo);
        }


        public Favourite[] GetFavourites(string tableName, int associateId)
        {
            return InnerAgent.GetFavourites(tableName, associateId);
        }


        public void RemoveFavourite(string tableName, int recordId, int associateId)
        {
            InnerAgent.RemoveFavourite(tableName, recordId, associateId);
        }


        public void RemoveAllFavourites(string tableName, int associateId)
        {
            InnerAgent.RemoveAllFavourites(tableName, associateId);
        }


        public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            return InnerAgent.ToggleFavourite(tableName, recordId, associateId, extraInfo);
        }


        /// <summary>
        /// Identifies entries by favourite id, not by table, record and associate.
        /// </summary>
        public void RemoveFavouritesById(int[] favouriteIds)
        {
            InnerAgent.RemoveFavouritesById(favouriteIds);
        }
    }
}
