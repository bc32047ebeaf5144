namespace ZenreTix.Services85
{
    [Agent("Favourite Agent", "Interface for the Favourite Agent. Agent used for retrieveing and setting favourites")]
    public interface IFavouriteAgent : IAgent
    {
        bool IsFavourite(string tableName, int recordId, int associateId);
        void AddFavourite(string tableName, int recordId, int associateId, string extraInfo);
        void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo);
        ZenreTix.Services85.Favourite[] GetFavourites(string tableName, int associateId);
        void RemoveFavourite(string tableName, int recordId, int associateId);
        void RemoveAllFavourites(string tableName, int associateId);
        bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo);
        void RemoveFavouritesById(int[] favouriteIds);
    }
}
