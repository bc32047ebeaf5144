/*
 * Fills a fixed list of favourite-type filter choices. Each choice pairs a bracketed resource
 * label with a Type string, and the first choice has an empty Type to show all.
 */
using System;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Provides a list types for choosing favourites type to show.
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	public class FavouriteTypeListProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "FavouriteType";

		protected override void AddItems()
		{
			// Each entry is added, and then its Type is set through Last(), which relies on the
			// item just added being the last one in RawRootItems.
			RawRootItems.Add(new SoListItem(0, "[SR_COMMON_SHOW_ALL]", "", ""));
			RawRootItems.Last().Type = "";

			// The ids are not consecutive: 0, 1, 3, 4, 5 and 9 are used exactly as given.
			RawRootItems.Add(new SoListItem(1, "[SR_FAVOURITE_CONTACTPERSONS_ONLY]", "", ""));
			RawRootItems.Last().Type = "contact";

			RawRootItems.Add(new SoListItem(3, "[SR_FAVOURITE_PROJECTS_ONLY]", "", ""));
			RawRootItems.Last().Type = "project";

			RawRootItems.Add(new SoListItem(4, "[SR_FAVOURITE_SELECTIONS_ONLY]", "", ""));
			RawRootItems.Last().Type = "selection";

			RawRootItems.Add(new SoListItem(5, "[SR_FAVOURITE_ACTIVITIES_ONLY]", "", ""));
			RawRootItems.Last().Type = "appointment";

			RawRootItems.Add(new SoListItem(9, "[SR_FAVOURITE_SALES_ONLY]", "", ""));
			RawRootItems.Last().Type = "sale";
		}
	}
}
