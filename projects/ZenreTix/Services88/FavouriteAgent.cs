/*
 * Forwards each favourites call to the CRM-side IFavouriteAgent held in InnerAgent. Only
 * GetFavourites converts anything, mapping the returned favourites with
 * FavouriteConverter.ToServices88. Table names, ids and extra info pass through with no checks.
 */
using ZenreTix;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88 {
	public class FavouriteAgent : AgentBase<ZenreTix.CRM.Services.IFavouriteAgent>, IFavouriteAgent {
		public bool IsFavourite(string tableName, int recordId, int associateId) {
			return InnerAgent.IsFavourite(tableName, recordId, associateId);
		}

		public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo) {
			InnerAgent.AddFavourite(tableName, recordId, associateId, extraInfo);
		}

		public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo) {
			InnerAgent.AddFavourites(tableName, recordIds, associateId, extraInfo);
		}

		public Favourite[] GetFavourites(string tableName, int associateId) {
			return ZenreTix.Services88.Converters.FavouriteConverter.ToServices88(InnerAgent.GetFavourites(tableName, associateId));
		}

		public void RemoveFavourite(string tableName, int recordId, int associateId) {
			InnerAgent.RemoveFavourite(tableName, recordId, associateId);
		}

		public void RemoveAllFavourites(string tableName, int associateId) {
			InnerAgent.RemoveAllFavourites(tableName, associateId);
		}

		public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo) {
			// The bool comes straight from the inner toggle; what true means is decided there.
			return InnerAgent.ToggleFavourite(tableName, recordId, associateId, extraInfo);
		}

		public void RemoveFavouritesById(int[] favouriteIds) {
			// Removes by favourite ids, unlike the other removals, which address favourites by
			// table name, record and associate.
			InnerAgent.RemoveFavouritesById(favouriteIds);
		}
	}
}
