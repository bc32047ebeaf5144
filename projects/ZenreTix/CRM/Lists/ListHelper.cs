using ZenreTix.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ZenreTix.CRM.Lists
{
    public class ListHelper
    {
        /// <summary>
        /// Converts ListId to a ZenreTix.Data.Visibility.
        /// </summary>
        /// <param name="listId">Id of the list to convert.</param>
        /// <returns>An instance of ZenreTix.Data.Visibility that matches the given listId.</returns>
        public static Visibility GetVisibleForType(int listId)
        {
            // int.MinValue is the marker that GetVisibleForListId produces for All. It is tested
            // first because as a negative number it would otherwise map to Group.
            if (listId == int.MinValue)
                return Visibility.All;

            if (listId > 0)
                return Visibility.Associate;

            if (listId < 0)
                return Visibility.Group;

            return Visibility.All; // case 0
        }

        /// <summary>
        /// Converts a ZenreTix.Data.Visibility to a list id
        /// </summary>
        /// <param name="visibility">Visibility to convert.</param>
        /// <param name="id">List id to base the conversions on.</param>
        /// <returns>A list id that matches the given visibility.</returns>
        public static int GetVisibleForListId(Visibility visibility, int id)
        {
            // The zero visibility maps to int.MinValue, which GetVisibleForType turns back into
            // All.
            if ((int)visibility == 0)
                return int.MinValue;

            if (visibility == Visibility.Associate)
                return id;

            // The sign carries the visibility, so id should be positive. For example, Group with 7
            // gives -7, which maps back to Group, while Associate with 7 gives 7.
            if (visibility == Visibility.Group)
                return id * (-1);

            // Any other visibility becomes 0, which GetVisibleForType also reads as All.
            return 0;
        }

        /// <summary>
        /// Retrieves all items in the provided list, bundling subheadings and items
        /// inside flat one-dimensional list, supporting bulk operations
        /// on all items in either list.
        /// </summary>
        /// <param name="listToFlatten">list to fetch data from</param>
		public async static IAsyncEnumerable<ISoListItem> GetFlattenedListAsync(ISoList listToFlatten,
								  [EnumeratorCancellation]
								  CancellationToken cancellationToken = default)
		{
			if (FeatureToggles.FeatureToggle.IsOn<FeatureToggles.CustomObjectsV1>())
			{

				// On this path nothing is de-duplicated, and heading items are walked recursively
				// through their children.
				foreach (var i in await listToFlatten.GetRootItemsAsync(cancellationToken)) // add root-level items to the list
				{
					yield return i;
				}

                foreach (var h in await listToFlatten.GetHeadingItemsAsync(cancellationToken))
                {
                    // Items are yielded depth-first, each parent before its children.
                    foreach (var a in Flatten(h.Items))
                    {
                        yield return a;
                    }
                }
            }
			else
			{
				// One set spans both root and heading items, so the first occurrence of an Id wins
				// and later items with the same Id are skipped.
				var ids = new HashSet<int>();

				foreach (var i in await listToFlatten.GetRootItemsAsync(cancellationToken)) // add root-level items to the list
				{
					if (!ids.Add(i.Id))
						continue;
					
					yield return i;
				}

				foreach (var h in await listToFlatten.GetHeadingItemsAsync(cancellationToken)) // add sub-list items to the list
				{
					foreach (var i in h.Items)
					{
						if (!ids.Add(i.Id))
							continue;

						yield return i;
					}
				}

				// Dispose of memory to reduce the GC load
				ids = null;
			}
		}

		/// <summary>
		/// The synchronous form of <see cref="GetFlattenedListAsync"/>; the list steps run synchronously.
		/// </summary>
		public static IEnumerable<ISoListItem> GetFlattenedList(ISoList listToFlatten)
		{
			return System.Linq.AsyncEnumerable.ToEnumerable(GetFlattenedListAsync(listToFlatten));
		}

		private static IEnumerable<ISelectableListItem> Flatten(IEnumerable<ISoListItem> items)
		{
			foreach (var item in items)
			{
                yield return item as ISelectableListItem;
				
				// Every item must implement ISelectableListItemDeep; otherwise the cast yields
				// null and reading ChildItems throws.
				foreach (var child in Flatten((item as ISelectableListItemDeep).ChildItems))
				{
                    yield return child;
                }
			}
		}
    }
}
