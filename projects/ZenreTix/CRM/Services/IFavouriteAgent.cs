namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the favourite service
    /// </summary>
    [Reflection.Agent("Favourite Agent",
                       "Interface for the Favourite Agent. Agent used for retrieveing and setting favourites")]
    public interface IFavouriteAgent : IAgent
    {
        /// <summary>
        /// Favourites are keyed by table name, record id and associate id together.
        /// </summary>
        bool IsFavourite(string tableName, int recordId, int associateId);

        /// <summary>
        /// extraInfo is stored with the favourite as a string.
        /// </summary>
        void AddFavourite(string tableName, int recordId, int associateId, string extraInfo);

        /// <summary>
        /// Batch form of AddFavourite, applying the same extraInfo to every record.
        /// </summary>
        void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo);

        /// <summary>
        /// Returns the favourites of one associate for one table.
        /// </summary>
        Favourite[] GetFavourites(string tableName, int associateId);

        /// <summary>
        /// Removes by the same three-part key.
        /// </summary>
        void RemoveFavourite(string tableName, int recordId, int associateId);

        /// <summary>
        /// Clears one table for one associate.
        /// </summary>
        void RemoveAllFavourites(string tableName, int associateId);

        /// <summary>
        /// Returns a bool, presumably the state after the toggle, which the signature alone does
        /// not confirm.
        /// </summary>
        bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo);

        /// <summary>
        /// Removes favourites by their own ids rather than by the three-part key.
        /// </summary>
        void RemoveFavouritesById(int[] favouriteIds);
    }
}
