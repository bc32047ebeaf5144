/*
 * Forwards favourite operations to InnerAgent of the CRM.Services favourite interface. Table
 * names, record and associate ids and extra info are plain values passed unchanged.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
    public class FavouriteAgent : AgentBase<CRM.Services.IFavouriteAgent>, IFavouriteAgent
    {
        public bool IsFavourite(string tableName, int recordId, int associateId)
        {
            return InnerAgent.IsFavourite(tableName, recordId, associateId);
        }

        public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            InnerAgent.AddFavourite(tableName, recordId, associateId, extraInfo);
        }

        public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
        {
            InnerAgent.AddFavourites(tableName, recordIds, associateId, extraInfo);
        }

        public Favourite[] GetFavourites(string tableName, int associateId)
        {
            // The array converter maps each inner favourite.
            return FavouriteConverter.ToServices85(InnerAgent.GetFavourites(tableName, associateId));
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
            // The toggle result is relayed unchanged.
            return InnerAgent.ToggleFavourite(tableName, recordId, associateId, extraInfo);
        }

        public void RemoveFavouritesById(int[] favouriteIds)
        {
            // Removes by favourite id, needing no table or associate.
            InnerAgent.RemoveFavouritesById(favouriteIds);
        }
    }
}
