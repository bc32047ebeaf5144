/*
 * Stores and queries per-associate favourites, one row per table number, record id and associate
 * id, with optional extra info and a rank. Table names from callers are resolved to table numbers
 * through the current data dictionary, and back to names when results are returned. Unknown names
 * throw SoException. Adding a favourite first deletes any matching rows. AddFavourites replaces a
 * whole batch and ranks the new rows 1 to n in array order, which GetFavourites then uses for
 * ordering. ToggleFavourite relies on TryRemoveFavourite reporting whether anything was deleted.
 */
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public static class FavouriteImplementation
	{
		public static bool IsFavourite(string tableName, int recordId, int associateId)
		{
			// An unknown table name throws before any query runs.
			var id = GetTableIdOrThrow(tableName);
			var restriction = new FavouriteRow.CustomSearch();
			restriction.RestrictionAnd(restriction.TableInfo.TableId.Equal(id));
			restriction.RestrictionAnd(restriction.TableInfo.AssociateId.Equal(associateId));
			restriction.RestrictionAnd(restriction.TableInfo.RecordId.Equal(recordId));
			var row = FavouriteRow.GetFromCustomSearch(restriction);
			// Either a null result or a new, unsaved row means no stored match.
			return (row != null) && !row.IsNew;
		}

		public static void AddFavourite(string tableName, int recordId, int associateId, string extraInfo)
		{
			// Non-positive ids return before the table lookup, so a bad table name does not throw
			// in that case.
			if (recordId <= 0)
				return;

			var tableId = GetTableIdOrThrow(tableName);
			
			//remove old before inserting new - slightly inefficient
			RemoveFavourite(tableName, recordId, associateId);

			// Rank is not assigned here, unlike in the bulk add.
			var row = FavouriteRow.CreateNew();
			row.TableId = tableId;
			row.RecordId = recordId;
			row.AssociateId = associateId;
			row.ExtraInfo = extraInfo;
			row.Save();
		}

		public static void AddFavourites(string tableName, int[] recordIds, int associateId, string extraInfo)
		{
			// Null or empty input returns before the table lookup.
			if ((recordIds == null) || (recordIds.Length == 0))
				return;

			var tableId = GetTableIdOrThrow(tableName);

			//delete old ones before inserting new
			var restriction = new FavouriteRows.CustomSearch();
			// A single query deletes the old rows for every id in the batch.
			restriction.Restriction = restriction.TableInfo.TableId.Equal(S.Parameter(tableId));
			restriction.RestrictionAnd(restriction.TableInfo.AssociateId.Equal(S.Parameter(associateId)));
			restriction.RestrictionAnd(restriction.TableInfo.RecordId.In(recordIds.Select(id=>S.Parameter(id)).ToArray()));
			FavouriteRows.GetFromCustomSearch(restriction).Delete();
			//done deleting old ones

			//bulk save
			var rows = FavouriteRows.CreateNew();
			// Ranks follow array position, and duplicate ids get one row each. For example, [7, 3,
			// 7] saves 7 with rank 1, 3 with rank 2 and 7 with rank 3.
			int rank = 1;
			foreach(int recordId in recordIds)
			{
				var row = FavouriteRow.CreateNew();
				row.TableId = tableId;
				row.RecordId = recordId;
				row.AssociateId = associateId;
				row.ExtraInfo = extraInfo;
				row.Rank = rank;
				rows.Add(row);
				rank++;
			}
			rows.Save();
			//done bulk saving
		}

		public static Favourite[] GetFavourites(string tableName, int associateId)
		{
			var tableId = GetTableIdOrThrow(tableName);

			FavouriteRows.CustomSearch restriction = new FavouriteRows.CustomSearch();
			restriction.Restriction = restriction.TableInfo.TableId.Equal(tableId);
			restriction.RestrictionAnd(restriction.TableInfo.AssociateId.Equal(associateId));
			// Ascending rank gives the order in which AddFavourites received the ids.
			restriction.OrderBy.Add(restriction.TableInfo.Rank);
			var rows = FavouriteRows.GetFromCustomSearch(restriction);

			// Each stored table number is turned back into a name, and an unknown number throws
			// partway through the conversion.
			return rows.Select(row => ConvertToCarrier(row as FavouriteRow)).ToArray();
		}

		public static void RemoveFavourite(string tableName, int recordId, int associateId)
		{
			TryRemoveFavourite(tableName, recordId, associateId);
		}

		public static bool ToggleFavourite(string tableName, int recordId, int associateId, string extraInfo)
		{
			// Returns true when the favourite was added and false when an existing one was
			// removed.
			if (!TryRemoveFavourite(tableName, recordId, associateId))
			{
				AddFavourite(tableName, recordId, associateId, extraInfo);
				return true;
			}
			
			return false;
		}

		public static bool TryRemoveFavourite(string tableName, int recordId, int associateId)
		{
			// Every matching row is deleted, not just one, and the result is true if any existed.
			var tableId = GetTableIdOrThrow(tableName);
			var restriction = new FavouriteRows.CustomSearch();
			restriction.RestrictionAnd(restriction.TableInfo.TableId.Equal(tableId));
			restriction.RestrictionAnd(restriction.TableInfo.AssociateId.Equal(associateId));
			restriction.RestrictionAnd(restriction.TableInfo.RecordId.Equal(recordId));
			var rows = FavouriteRows.GetFromCustomSearch(restriction);
			bool wasAlreadyFavourite = rows.Count > 0;
			rows.ForEach(row => row.Delete());
			return wasAlreadyFavourite;
		}

		public static void RemoveAllFavourites(string tableName, int associateId)
		{
			var tableId = GetTableIdOrThrow(tableName);
			var restriction = new FavouriteRows.CustomSearch();
			restriction.RestrictionAnd(restriction.TableInfo.TableId.Equal(tableId));
			restriction.RestrictionAnd(restriction.TableInfo.AssociateId.Equal(associateId));
			// Clears every favourite of this table for the associate.
			FavouriteRows.GetFromCustomSearch(restriction).ForEach(row => row.Delete());
		}

		public static void RemoveFavouritesById(int[] favouriteIds)
		{
			FavouriteRows.CustomSearch restriction = new FavouriteRows.CustomSearch();
			// Works by favourite id alone, with no table or associate restriction.
			restriction.RestrictionAnd(restriction.TableInfo.FavouriteId.In(favouriteIds));
			FavouriteRows.GetFromCustomSearch(restriction).ForEach(row => row.Delete());
		}

		private static Favourite ConvertToCarrier(FavouriteRow row)
		{
			return new Favourite
			{
				AssociateId = row.AssociateId,
				ExtraInfo = row.ExtraInfo,
				RecordId = row.RecordId,
				TableName = GetTableNameOrThrow(row.TableId)
			};
		}

		private static short GetTableIdOrThrow(string tableName)
		{
			// Both null and empty names fall through to the exception.
			if (!string.IsNullOrEmpty(tableName))
			{
				if (QuadaDor.GetCurrent().Dictionary.HasTable(tableName))
				{
					// The dictionary's table number is narrowed to short to match the stored
					// TableId.
					return (short) QuadaDor.GetCurrent().Dictionary[tableName].TableNumber;
				}
			}
			throw new SoException("Table " + tableName + " does not exist", true);
		}

		private static string GetTableNameOrThrow(int tableId)
		{
			// A null lookup means the number is not in the current dictionary.
			SoTable soTable = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableId);
			if (soTable != null)
			{
				return soTable.Name;
			}
			throw new SoException("Table with id " + tableId + " does not exist", true);
		}
	}
}
