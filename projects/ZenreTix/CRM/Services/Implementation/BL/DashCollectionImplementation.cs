/*
 * Builds the current user's dashboard lists in three groups: favourites, pinned and recently
 * viewed others. GetDashCollection fills favourites first, because the pinned list is then
 * filtered against them. The others list is then filtered against both the favourites and the
 * already filtered pinned list. DashImplementation supplies the favourites, the pin matches and
 * the history ids as Dash objects, and all matching between lists is by DashboardId.
 */
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class DashCollectionImplementation
	{
		/// <summary>
		/// Starts every list as an empty array rather than null, so a default collection can be
		/// iterated without checks.
		/// </summary>
		public static DashCollection CreateDefault()
		{
			return new DashCollection()
			{
				Pinned = new Dash[0],
				Favourites = new Dash[0],
				Other = new Dash[0]
			};
		}

		public static DashCollection GetDashCollection()
		{
			DashCollection collection = CreateDefault();

			collection.Favourites = DashImplementation.GetFavourites();
			collection.Pinned = VerifyPinnedItems(collection.Favourites, DashImplementation.GetPinned());
			collection.Other = VerifyOthersItems(collection.Favourites, GetOthers(), collection.Pinned);
			
			return collection;
		}

		/// <summary>
		/// Keeps pinned dashboards whose DashboardId is not among the favourites, in pinned order.
		/// Example: favourites {3} and pinned {1,3,5} give {1,5}.
		/// </summary>
		private static Dash[] VerifyPinnedItems(Dash[] favourites, Dash[] pinned)
		{
			var lst = new System.Collections.Generic.List<Dash>();
			for (int i = 0; i < pinned.Length; i++)
			{
				if (favourites.Where(p => p.DashboardId == pinned[i].DashboardId).FirstOrDefault() == null)
				{
					lst.Add(pinned[i]);
				}
			}
			return lst.ToArray();
		}

		private static Dash[] VerifyFavouriteItems(Dash[] favourites, Dash[] pinned)
		{
			var lst = System.Linq.Enumerable.ToList(favourites);
			for (int i = 0; i < favourites.Length; i++)
			{
				if (pinned.Where(p => p.DashboardId == favourites[i].DashboardId).FirstOrDefault() != null)
				{
					lst.Remove(favourites[i]);
				}
			}
			return lst.ToArray();
		}

		/// <summary>
		/// Drops history dashboards that are already favourites or pinned, then returns at most one
		/// dashboard: the first one left, in history order. Example: history {7,3,9}, favourites
		/// {3} and pinned {7} leave {9}, so the result is {9}.
		/// </summary>
		private static Dash[] VerifyOthersItems(Dash[] favourtes, Dash[] others, Dash[] pinned)
		{
			var lst = System.Linq.Enumerable.ToList(others);
			for (int i = 0; i < others.Length; i++)
			{
				if (favourtes.Where(p => p.DashboardId == others[i].DashboardId).FirstOrDefault() != null)
				{
					lst.Remove(others[i]);
				}
				if (pinned.Where(p => p.DashboardId == others[i].DashboardId).FirstOrDefault() != null)
				{
					lst.Remove(others[i]);
				}
			}

			if (lst.Count == 0)
			{
				return new Dash[0];
			}

			return new Dash[] { lst.First() };
		}

		private static Dash[] MergeArrays(Dash[] collectionFavoutites, Dash[] favourite)
		{
			var lstCombined = new System.Collections.Generic.List<Dash>(collectionFavoutites.Length + favourite.Length);
			lstCombined.AddRange(collectionFavoutites);
			lstCombined.AddRange(favourite);
			return lstCombined.ToArray();
		}

		/// <summary>
		/// Resolves each history id, in rank order, through GetFromId, so an id with no stored row
		/// becomes a default new dashboard instead of being skipped.
		/// </summary>
		private static Dash[] GetOthers()
		{
			var lst = new System.Collections.Generic.List<Dash>();
			var history = DashImplementation.GetIdsFromHistory();
			if (history.Count() == 0)
			{
				return new Dash[0];
			}
			for (int counter = 0; counter < history.Length; counter++)
			{
				lst.Add(DashImplementation.GetFromId(history[counter]));
			}
			return lst.ToArray();
		}
	}
}
