#pragma warning disable 1591 // disable missing XML documentation warnings

namespace ZenreTix.Services84
{
	using ZenreTix.Runtime;
	using System.Xml.Serialization;


	/// <summary>
	/// This class is an adapter for the favourite calls. All arguments are primitives or arrays of
	/// them, so only GetFavourites needs a converter.
	/// </summary>
	public class FavouriteAgent
		: AgentBase<ZenreTix.CRM.Services.IFavouriteAgent>, IFavouriteAgent
	{
		/// <summary>
		/// Checks if record is a favourite of Person/Associates.
		/// </summary>
		/// <param name="tableName">Name of table which favourite record belongs. </param>
		/// <param name="recordId">Record ID </param>
		/// <param name="associateId">Associate ID</param>
		public bool IsFavourite(string tableName, int recordId, int associateId)
		{
			return InnerAgent.IsFavourite(tableName, recordId, associateId);
		}

		/// <summary>
		/// Adds new favourite.
		/// </summary>
		/// <param name="tableName">Name of table to which favourite belongs.</param>
		/// <param name="recordId">Record ID</param>
		/// <param name="associateId">Associate ID</param>
		/// <param name="extraInfo">EXTRA INFO to be saved.</param>
		public void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
		{
			InnerAgent.AddFavourite(tableName, recordId, associateId, extraInfo);
		}

		/// <summary>
		/// Adds new favourites.
		/// </summary>
		/// <param name="tableName">Name of table to which favourite belongs.</param>
		/// <param name="recordIds">Records to be added.</param>
		/// <param name="associateId">Associate ID</param>
		/// <param name="extraInfo">EXTRA INFO to be saved.</param>
		public void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
		{
			InnerAgent.AddFavourites(tableName, recordIds, associateId, extraInfo);
		}

		/// <summary>
		/// Retreives favourites for person for specified table.
		/// </summary>
		/// <param name="tableName">Name of table.</param>
		/// <param name="associateId">Associate ID</param>
		///<returns>Favourite</returns>
		public Favourite[] GetFavourites(string tableName, int associateId)
		{
			// The Favourite array is the only result in this class that needs a converter.
			return ZenreTix.Services84.Converters.FavouriteConverter.ToServices84(
			    InnerAgent.GetFavourites(tableName, associateId));
		}

		/// <summary>
		/// Removes favourites.
		/// </summary>
		/// <param name="tableName">Name of table.</param>
		/// <param name="recordId">Record ID</param>
		/// <param name="associateId">Associate ID</param>
		public void RemoveFavourite(string tableName, int recordId, int associateId)
		{
			InnerAgent.RemoveFavourite(tableName, recordId, associateId);
		}

		/// <summary>
		/// Removes all favourites for person in specified table.
		/// </summary>
		/// <param name="tableName">Name of table.</param>
		/// <param name="associateId">Associate ID</param>
		public void RemoveAllFavourites(string tableName, int associateId)
		{
			InnerAgent.RemoveAllFavourites(tableName, associateId);
		}

		/// <summary>
		/// If this record is favourite, remove it else add new favourite.
		/// </summary>
		/// <param name="tableName">table name</param>
		/// <param name="recordId">record id</param>
		/// <param name="associateId">associate ID</param>
		/// <param name="extraInfo">EXTA INFO</param>
		public bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
		{
			// The returned bool comes straight from the inner toggle. This layer does not read the
			// state.
			return InnerAgent.ToggleFavourite(tableName, recordId, associateId, extraInfo);
		}

		public void RemoveFavouritesById(int[] favouriteIds)
		{
			InnerAgent.RemoveFavouritesById(favouriteIds);
		}
	}
}
