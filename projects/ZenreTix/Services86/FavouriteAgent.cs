using ZenreTix.CRM.Services;

using Converters = ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    /// <summary>
    /// The FavouriteAgent is used to mark records as favourites, for example sales
    /// </summary>
    public class FavouriteAgent : AgentBase<ZenreTix.CRM.Services.IFavouriteAgent>, IFavouriteAgent
    {
        /// <summary>
        /// Check if an entity is a favourite to a given associate
        /// </summary>
        /// <param name="tableName">Name of the entity's table</param>
        /// <param name="recordId">Primary Key of the entity</param>
        /// <param name="associateId">Id of the user for which to check if given record is favourite</param>
        /// <returns>True if the entity is a favourite to the associate</returns>
        public bool IsFavourite(string tableName, int recordId, int associateId)
        {
            // All three arguments are forwarded unchanged. This agent converts nothing except in
            // GetFavourites.
            return this.InnerAgent.IsFavourite(tableName, recordId, associateId);
        }

        /// <summary>
        /// Adds a new records to favourites
        /// </summary>
        /// <param name="tableName">Name of the entity's table</param>
        /// <param name="recordId">Primary Key of the entity</param>
        /// <param name="associateId">Id of the user for which to mark given entity as a favourite</param>
        /// <param name="extraInfo">Any string that you want saved together with the favourite record (typically a name of the favourite)</param>
        public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            // The extra info string is stored as given. No trimming or null check happens here.
            this.InnerAgent.AddFavourite(tableName, recordId, associateId, extraInfo);
        }

        /// <summary>
        /// Adds a collection of records to favourites
        /// </summary>
        /// <param name="tableName">Name of the entity's table</param>
        /// <param name="recordIds">Primary keys to the marked entities</param>
        /// <param name="associateId">Id of the user for which to mark given entity as a favourite</param>
        /// <param name="extraInfo">Any string that you want saved together with the favourite record (typically a name of the favourite list)</param>
        public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
        {
            // The whole id array is forwarded at once, with the same table, associate and extra
            // info applied to each id by the inner agent.
            this.InnerAgent.AddFavourites(tableName, recordIds, associateId, extraInfo);
        }

        /// <summary>
        /// Retrieves favourite entities for a specified associate
        /// </summary>
        /// <param name="tableName">Name of the table for the favourite entities. If this is an empty string, all favourites for the associate are returned</param>
        /// <param name="associateId">Id of the associate for which to retrieve favourites</param>
        /// <returns>An array with the associate's favourites</returns>
        public Services86.Favourite[] GetFavourites(string tableName, int associateId)
        {
            // This is the only method in this agent whose result needs converting, which is why
            // the Converters alias is imported. An empty table name is passed on as is.
            return Converters.FavouriteConverter.ToServices86(this.InnerAgent.GetFavourites(tableName, associateId));
        }

        /// <summary>
        /// Removes a given favourite record
        /// </summary>
        /// <param name="tableName">Name of the entity's table</param>
        /// <param name="recordId">Primary Key of the entity</param>
        /// <param name="associateId">Id of the user for which to mark given entity as a favourite</param>
        public void RemoveFavourite(string tableName, int recordId, int associateId)
        {
            // A favourite is identified here by table, record and associate together, not by a
            // favourite id.
            this.InnerAgent.RemoveFavourite(tableName, recordId, associateId);
        }

        /// <summary>
        /// Removes all favourites for a given table and user
        /// </summary>
        /// <param name="tableName">Name of the entity's table to remove, or an empty string to remove all records of the given associate</param>
        /// <param name="associateId">Id of the user for which to remove favourites</param>
        public void RemoveAllFavourites(string tableName, int associateId)
        {
            // The table name is forwarded unchanged, so the empty-string case described above is
            // handled by the inner agent.
            this.InnerAgent.RemoveAllFavourites(tableName, associateId);
        }

        /// <summary>
        /// Toggles the favourite state for the given record
        /// </summary>
        /// <param name="tableName">Name of the entity's table</param>
        /// <param name="recordId">Primary Key of the entity</param>
        /// <param name="associateId">Id of the user for which to mark given entity as a favourite</param>
        /// <param name="extraInfo">Any string that you want saved together with the favourite record (typically a name of the favourite list)</param>
        /// <returns>True if record has become a favourite, false if record is no longer a favourite</returns>
        public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
        {
            // The boolean result is returned directly. Its meaning of added versus removed comes
            // from the inner agent.
            return this.InnerAgent.ToggleFavourite(tableName, recordId, associateId, extraInfo);
        }

        /// <summary>
        /// Removes a set of favourites based on their unique ID's
        /// </summary>
        /// <param name="favouriteIds">The IDs of favourites to delete</param>
        public void RemoveFavouritesById(int[] favouriteIds)
        {
            // This deletes by favourite id rather than by record id, so the ids must come from a
            // Favourite returned earlier. They are not checked here.
            this.InnerAgent.RemoveFavouritesById(favouriteIds);
        }
    }
}
