using System;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Collections.Generic;
using ZenreTix.Util;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Adds a "No Selection" option to the root of a list provider. 
	/// </summary>
	[DynamicMDOProviderPlugin("NoSelectionWrapper", Int32.MaxValue)]
	public class ListWithNoSelectionProvider : IDynamicMDOProvider
	{
		/// <summary>
		/// Resource ID for the SoListItem built by the No Selection provider.
		/// </summary>
		public const string NoSelectionResource = "[SR_NO_SELECTION]";
		ISoListProvider _innerList;
		List<ISoListItem> _rootItems;

		#region ISoListProvider Members

		/// <summary>
		/// Suffix to add to lists to have no selection item added. Ex: ListWithNoSelection.
		/// </summary>
		public const string Suffix = "WithNoSelection";

		/// <summary>
		/// Construct this list provider to mimic a call to the ListProviderFactory with the list name ending in the suffix.
		/// </summary>
		public async Task ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken = default)
		{
			// Strictly longer than the suffix, so the bare suffix is rejected instead of yielding
			// an empty sub-list name. The suffix match ignores case.
			if (!(listName.Length > Suffix.Length && listName.ToLowerInvariant().EndsWith(Suffix.ToLowerInvariant())))
			{
				throw new SoIllegalOperationException($"List name ending with {Suffix} expected, but was {listName}. Factory problem, or bad director construction. Please use the factory to construct list providers.", asUser: true);
			}

			// "ContactWithNoSelection" becomes "Contact".
			string subList = listName.Substring(0, listName.Length - Suffix.Length);

			//create a list provider that acts as we expect.
			var factory = ClassFactory.CreateRequired<ISoListProviderFactory>();
			// A non-empty search value takes precedence, and the history IDs, history flag and
			// flat-list flag are then not passed on.
			if (!string.IsNullOrEmpty(searchValue))
			{
				_innerList = await factory.CreateAsync(subList, additionalInfo, searchValue, cancellationToken);
			}
			else
			{
				_innerList = await factory.CreateAsync(subList, additionalInfo, historyIDs, onlyReadHistory, forceFlatList, cancellationToken);
			}
		}

		/// <summary>
		/// The history info of the wrapped provider.
		/// </summary>
		public HistoryInfo HistoryInfo => _innerList.HistoryInfo;

		/// <summary>
		/// HistoryItems of the wrapped provider.
		/// </summary>
		public async Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default)
		{
			return await _innerList.GetHistoryItemsAsync(cancellationToken);
		}

		/// <summary>
		/// Delegated to wrapped provider.
		/// </summary>
		public void ClearHistoryItems()
		{
			_innerList.ClearHistoryItems();
		}

		/// <summary>
		/// Prepend a "No Selection" entry to the wrapped provider.
		/// </summary>
		public async Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default)
		{
			// Built once and cached, so later calls return the same list instance and ignore their
			// cancellation token.
			if (_rootItems == null)
			{
				// Id stays 0 unless the wrapped provider's type, or a base type, carries
				// MDONoSelectionIdAttribute; only the first such attribute is read.
				var nsid = 0;

				var atts = _innerList.GetType().GetCustomAttributes(typeof(MDONoSelectionIdAttribute), true);
				if (!atts.IsNullOrEmpty())
				{
					nsid = (atts[0] as MDONoSelectionIdAttribute).NoSelectionId;
				}

				var l = await _innerList.GetRootItemsAsync(cancellationToken);

				_rootItems = new List<ISoListItem>(l.Count + 1);
				// The no-selection entry is always at index 0, ahead of the wrapped root items.
				_rootItems.Add(new SoListItem(nsid, NoSelectionResource, string.Empty, 0, false, string.Empty, 0, string.Empty));
				_rootItems.AddRange(l);
			}

			return _rootItems;
		}

		/// <summary>
		/// Direct delegation to wrapped provider.
		/// </summary>
		public async Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default)
		{
			return await _innerList.GetHeadingItemsAsync(cancellationToken);
		}

		/// <summary>
		/// All registered list types with the suffix of "WithNoSelection".
		/// </summary>
		public HistoryInfo[] SupportedLists
		{
			get
			{
				// Rebuilt from the factory on every read.
				var factory = ClassFactory.CreateRequired<ISoListProviderFactory>();
				var sl = factory.KnownSoListProviders;
				var hi = factory.KnownHistoryInfos;

				var infs = new HistoryInfo[sl.Count];
				int c = 0;

				foreach (string key in sl.Keys)
				{
					HistoryInfo i;
					HistoryInfo hinfo;

					// A registered history info keeps its table and extra id. Otherwise the key is
					// used with an empty table and id 0.
					if (hi.TryGetValue(key, out hinfo))
					{
						i = new HistoryInfo(hinfo.ListName + Suffix, hinfo.HistoryTableName, hinfo.HistoryExtraId);
					}
					else
					{
						i = new HistoryInfo(key + Suffix, string.Empty, 0);
					}

					infs[c++] = i;
				}

				return infs;
			}
		}

		#endregion
	}
}
