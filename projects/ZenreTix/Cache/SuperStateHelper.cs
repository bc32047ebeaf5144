using System;
using System.Collections.Generic;
using System.Drawing;

using ZenreTix;

namespace ZenreTix.Cache
{
	/// <summary>
	/// Wraps one SuperState with history, current-item and panel-link helpers. The static methods
	/// work on any SuperState passed in. The instance locks guard only the history dictionary, not
	/// the pages.
	/// </summary>
	public class SuperStateHelper
	{
		#region Private Variables
		SuperState _superState;
		#endregion

		#region Public Properties
		public SuperState SuperState
		{
			get
			{
				return _superState;
			}
			set
			{
				_superState = value;
			}
		}
		#endregion

		#region Constructor

		public SuperStateHelper(SuperState superState)
		{
			// A null state is replaced by an empty one, so the instance methods never see a null
			// SuperState.
			if (superState == null)
			{
				_superState = new SuperState();
				return;
			}

			_superState = superState;
		}
		#endregion

		#region public methods


		/// <summary>
		/// This function copies the view state of the current view and all its
		/// children panel cards and so forth into the PageState collection.
		/// 
		///                                    Pages
		///                                     |
		///                                   PageState 1 ...  PageState 2 ... PageState 3 ...
		///                                     |                |               | 
		///                                     |                |               |
		///                                     |                |               |
		///                                 Page_1           Page_2          Page_3
		///                                   Panels           Panels          Panels
		///                                      |               |               |
		///                                      |               |               |
		///                                      |               |               |
		///                                      |               |               |
		///                                   Panel 1          Panel1     ...   Panel1
		///                                   Panel 2          Panel2     ...   Panel2
		///                                   Panel 3          Panel3     ...   Panel3
		///                                      |               |               |
		///                                      |               |               |
		///                                     Cards           Cards           Cards
		///                                      |               |               |
		///                                      |               |               |
		///                                      |               |               |
		///                                      |               |               |
		///                                     Card1           Card1            Card1
		///                                     Card2           Card2            Card2
		///                                     Card3           Card3            Card3
		///                                      |               |               |
		///                                      |               |               |
		///                                      |               |               |
		///                                      |               |               |
		///                                      |               |               |
		///                                    Current View    Current View     Current View
		///                                    Id              Id               Id
		///                                    SO Protocol     SO Protocol      SO Protocol
		///                                    Params          Params           Params
		/// </summary>
		/// <param name="superState">The superstate to copy</param>
		public static void CopyCurrentPageToList(SuperState superState)
		{
			// A fresh deep copy replaces any earlier snapshot, so later edits to CurrentPage do
			// not leak into the saved page.
			if (superState.Pages.ContainsKey(superState.CurrentPage.CurrentPageState.Id))
			{
				superState.Pages[superState.CurrentPage.CurrentPageState.Id] = PageStateDeepCopy(superState.CurrentPage);
			}
			else
			{
				superState.Pages.Add(superState.CurrentPage.CurrentPageState.Id, PageStateDeepCopy(superState.CurrentPage));
			}
		}

		/// <summary>
		/// The history dictionary and the private read-only flag are not copied, so the copy starts
		/// with an empty history and the flag false. LastPageState is read through its getter, so
		/// an unset last page is copied from the current page.
		/// </summary>
		public static PageState PageStateDeepCopy(PageState pageState)
		{
			PageState stateCopy = new PageState()
			{
				CurrentPageState = PageDeepCopy(pageState.CurrentPageState),
				IsNew = pageState.IsNew,
				LastPageState = PageDeepCopy(pageState.LastPageState),
				PreferenceKey = pageState.PreferenceKey,
				PreferenceSection = pageState.PreferenceSection,
				IsDialog = pageState.IsDialog,
				WindowHeight = pageState.WindowHeight,
				WindowWidth = pageState.WindowWidth,
				WindowName = pageState.WindowName,
				ForceSize = pageState.ForceSize,
				UICache = pageState.UICache,
				UserLevelCache = pageState.UserLevelCache,
				CustomFileName = pageState.CustomFileName
			};
			return stateCopy;
		}

		/// <summary>
		/// Throws if the page is null. The data cache is not copied; the copy gets a new, empty
		/// one.
		/// </summary>
		public static ZenreTix.Cache.Page PageDeepCopy(Page page)
		{
			Page newPage = new Page();
			newPage.Id = page.Id;
			newPage.SoProtocol = page.SoProtocol;
			newPage.DataCache = new Dictionary<string, object>();
			foreach (KeyValuePair<string, Panel> panelKeyPair in page.Panels)
			{
				newPage.Panels.Add(panelKeyPair.Key, PanelDeepCopy(panelKeyPair.Value));
			}
			return newPage;
		}

		static private Panel PanelDeepCopy(Panel panel)
		{
			Panel newPanel = new Panel();
			newPanel.HasChanged = panel.HasChanged;
			newPanel.HorizontalSplitterPos = panel.HorizontalSplitterPos;
			newPanel.Id = panel.Id;
			newPanel.SoProtocol = panel.SoProtocol;
			newPanel.VerticalSplitterPos = panel.VerticalSplitterPos;
			newPanel.VerticalSplitterPosPercentage = panel.VerticalSplitterPosPercentage;
			// Pre-sizing to the source count avoids regrowing the dictionary while copying.
			newPanel.Cards = new Dictionary<string, Card>(panel.Cards.Count);
			foreach (KeyValuePair<string, Card> cardPair in panel.Cards)
			{
				newPanel.Cards.Add(cardPair.Key, CardDeepCopy(cardPair.Value));
			}
			return newPanel;
		}

		static private Card CardDeepCopy(Card card)
		{
			Card newCard = new Card( );
			newCard.CurrentView = ViewDeepCopy(card.CurrentView);
			newCard.SelectedView = ViewDeepCopy(card.SelectedView);
			newCard.Id = card.Id;
			return newCard;
		}

		/// <summary>
		/// A null view gives null, so cards without a view keep that state. Params and
		/// PrimaryCurrents are copied item by item, so the copy shares no lists with the source.
		/// </summary>
		public static View ViewDeepCopy(View view)
		{
			View newView = null;
			if (view != null)
			{
				newView = new View(view.Id, view.SoProtocol);
				newView.HasChanged = view.HasChanged;
				newView.Params = new Dictionary<string, string>(view.Params.Count);
				foreach (KeyValuePair<string, string> paramPair in view.Params)
				{
					newView.Params.Add(paramPair.Key, paramPair.Value);
				}
				foreach (string set in view.CurrentTriggers)
				{
					newView.CurrentTriggers.Add(set);
				}
				// Only PrimaryCurrents is checked for null. Params and CurrentTriggers must be
				// non-null, or the copy throws.
				if (view.PrimaryCurrents != null)
				{
					foreach (string primary in view.PrimaryCurrents)
					{
						newView.PrimaryCurrents.Add(primary);
					}
				}
			}
			return newView;
		}

		public static void EmptyParametersCollection(SuperState superState)
		{
			foreach (Panel panel in superState.CurrentPage.CurrentPageState.Panels.Values)
			{
				foreach (Card card in panel.Cards.Values)
				{
					// Views that already have no params keep their dictionary, so only non-empty
					// ones get a new one.
					if (card.CurrentView != null && card.CurrentView.Params.Count > 0)
					{
						card.CurrentView.Params = new Dictionary<string, string>();
					}
				}
			}
		}

		/// <summary>
		/// True as soon as any panel on the current page is flagged as changed. The views' flags
		/// are not checked.
		/// </summary>
		public bool HasSuperModeChanged()
		{
			foreach (Panel panel in _superState.CurrentPage.CurrentPageState.Panels.Values)
			{
				if (panel.HasChanged)
					return true;

			}
			return false;
		}

		public void SetSuperModeHasChanged(bool hasChanged)
		{
			// Sets the flag on every panel and every view in one pass, so the page can be marked
			// clean or changed in one call.
			foreach (Panel panel in _superState.CurrentPage.CurrentPageState.Panels.Values)
			{
				panel.HasChanged = hasChanged;
				foreach (Card card in panel.Cards.Values)
				{
					if (card.CurrentView != null)
						card.CurrentView.HasChanged = hasChanged;
				}

			}

		}

		#region History Functions

		/// <summary>
		/// Returns the complete list (derived from Array List) of the selectionlist.
		/// </summary>
		public List<HistoryItem> GetHistory(string entityKey)
		{
			// The history methods merge list variants into one key; for example
			// "SelectionMemberWithAllItem" becomes "SelectionMember". The current-item methods
			// below do not strip suffixes, so the two sets of methods reach the same list only
			// when the key has no suffix.
			entityKey = StripListSuffixes(entityKey);
			if (_superState.Current.ContainsKey(entityKey))
			{
				// Returns the stored list itself, so callers that change it change the saved
				// history.
				return _superState.Current[entityKey];
			}
			// A missing key gives a new empty list that is not stored, so adding to it changes
			// nothing.
			return new List<HistoryItem>();
		}

		/// <summary>
		/// Returns an array containing the id of all the items in the list.
		/// </summary>
		public int[] GetHistoryIds(string entityKey)
		{
			entityKey = StripListSuffixes(entityKey);
			if (_superState.Current.ContainsKey(entityKey))
			{
				List<HistoryItem> items = _superState.Current[entityKey];
				int[] ids = new int[items.Count];
				for (int i = 0; i < items.Count; i++)
				{
					ids[i] = items[i].Id;
				}
				return ids;
			}
			return new int[] { };
		}

		/// <summary>
		/// Gets an item with a specific id
		/// </summary>
        /// <param name="itemId">The Id of the item to get</param>
		public HistoryItem GetHistoryItem(string entityKey, int itemId)
		{
			entityKey = StripListSuffixes(entityKey);
			HistoryItem item;
			// Reads without the lock that the writers take.
			List<HistoryItem> selectionList = GetHistory(entityKey);
			for (int i = 0; i < selectionList.Count; i++)
			{
				item = selectionList[i];
				if (item.Id == itemId)
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// Removes an item from the selectionlist. First we search for the item.
		/// </summary>
		/// <param name="itemId">The Id of the item to be cleared</param>
		public void ClearHistoryItem(string entityKey, int itemId)
		{
			entityKey = StripListSuffixes(entityKey);
			// The lock is on the dictionary object, so it holds only while Current is not replaced
			// through its setter.
			lock (_superState.Current)
			{
				HistoryItem item;
				List<HistoryItem> selectionList = GetHistory(entityKey);
				for (int i = 0; i < selectionList.Count; i++)
				{
					item = selectionList[i];
					if (item.Id == itemId)
					{
						// Only the first item with a matching id is removed.
						selectionList.Remove(item);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Updates an item with a specific id
		/// </summary>
        /// <param name="item">The item replacing the one with the same Id</param>
		public void UpdateHistoryItem(string entityKey, HistoryItem item)
		{
			entityKey = StripListSuffixes(entityKey);
			lock (_superState.Current)
			{
				HistoryItem currentItem;
				List<HistoryItem> histories = GetHistory(entityKey);
				for (int i = 0; i < histories.Count; i++)
				{
					currentItem = histories[i];
					if (currentItem.Id == item.Id)
					{
						// Keeps the item's place in the list, so replacing the first item swaps
						// the current item without a reorder. Does nothing if no item has the id.
						histories[i] = item;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Sets the Entity Key history list.  If the entity already exists in the Dictionary, 
		/// it's value is updated, otherwise the entity is added with the specified List value.
		/// </summary>
		public void SetHistory(string entityKey, List<HistoryItem> history)
		{
			entityKey = StripListSuffixes(entityKey);
			lock (_superState.Current)
			{
				if (_superState.Current.ContainsKey(entityKey))
					_superState.Current[entityKey] = history;
				else
					_superState.Current.Add(entityKey, history);
			}
		}

		/// <summary>
		/// Strips var values between current lists, such as 
		/// "SelectionMemberWithAllItem" and "SelectionMemberWithNoSelection"
		/// Both "SelectionMemberWithAllItem" 
		/// and "SelectionMemberWithNoSelection" will be mapped to "SelectionMember"
		/// </summary>
		/// <param name="entityKey"></param>
		/// <returns></returns>
		private string StripListSuffixes(string entityKey)
		{
			// A null key throws here.
			return entityKey.Replace("WithAllItem", string.Empty).Replace("WithNoSelection", string.Empty);
		}

		#endregion

		#region Current Functions

		/// <summary>
		/// Returns a hashtable with the name of the current and its Id., for each of the Currents
		/// in the _current dictionary
		/// </summary>
		public Dictionary<string, HistoryItem> GetCurrent()
		{
			Dictionary<string, HistoryItem> retDictionary = new Dictionary<string, HistoryItem>();

			foreach (string current in _superState.Current.Keys)
			{
				List<HistoryItem> histList = _superState.Current[current];
				// Empty lists are skipped, so an entity with no history is missing from the result
				// instead of mapping to null.
				if (histList.Count > 0)
				{
					retDictionary.Add(current, histList[0]);
				}
			}
			return retDictionary;
		}

		/// <summary>
		/// Returns only those currents with(!) HasChanged flag set
		/// main use: send those as messages to client
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, HistoryItem> GetCurrentChanges()
		{
			Dictionary<string, HistoryItem> retDictionary = new Dictionary<string, HistoryItem>();

			foreach (string current in _superState.Current.Keys)
			{
				List<HistoryItem> histList = _superState.Current[current];
				if (histList.Count > 0)
				{
					if (histList[0].HasChanged)
					{
						retDictionary.Add(current, histList[0]);
					}
				}
			}
			return retDictionary;
		}

		/// <summary>
		/// Returns the current identified by the entityKey.
		/// </summary>
		/// <returns>
		///	If the entityKey does not exist in the collection, null is returned.
		/// </returns>
		public HistoryItem GetCurrent(string entityKey)
		{
			List<HistoryItem> currentArray;

			// The key is looked up exactly as given, as SetCurrent stores it, then lowercased.
			if ((_superState.Current.TryGetValue(entityKey, out currentArray) || _superState.Current.TryGetValue(entityKey.ToLowerInvariant(), out currentArray)) && currentArray.Count > 0)
				return currentArray[0];

			return null;
		}

		/// <summary>
		/// Sets the current history item for the given entity to the supplied value.
		/// If the entity does not already exist in the Dictionary, itis added to the 
		/// dictionary using the supplied value.
		/// </summary>
		/// <param name="maxCount">The amount of histories we keep for this currentlist </param>
		public void SetCurrent(string entityKey, HistoryItem current, int maxCount)
		{
			// Marks the item as changed before any branch runs, including the ones that return
			// early, so the object passed in is always changed.
			current.HasChanged = true;

			//0 is Not a proper maxCount, set to 1 instead
			if (maxCount < 1)
			{
				maxCount = 1;
			}

			lock (_superState.Current)
			{
				List<HistoryItem> currentList;
				if (_superState.Current.TryGetValue(entityKey, out currentList))
				{
					// int.MinValue is used as a signal to go back, not a real item. It removes the
					// first item when that item's id is 0 or the request type is
					// "prevhistoryitem", then marks the new first item changed. On an unknown key
					// it falls through to the add branch and is stored.
					if (current.Id == int.MinValue)
					{
						// Only remove current item if Id is Empty and type is history
						// or the item is "empty" 
						if (currentList.Count > 0 && (currentList[0].Id == 0 || current.Type == "prevhistoryitem"))
						{
							currentList.RemoveAt(0);
						}
						if (currentList.Count > 0)
						{
							currentList[0].HasChanged = true;
						}
						return;
					}

					// Setting the same item again, same id, name and type, with null and empty
					// types treated as equal, only clears its changed flag. Nothing is added.
					if (currentList.Count > 0 &&
						currentList[0].Id == current.Id &&
						currentList[0].Name == current.Name &&
						(currentList[0].Type == current.Type ||
						(String.IsNullOrEmpty(currentList[0].Type) && String.IsNullOrEmpty(current.Type))))
					{
						currentList[0].HasChanged = false;
						return;
					}

					//if the id exists in any array position then remove it
					foreach (HistoryItem hi in currentList)
					{
						// Removes an earlier entry with the same id so each id appears at most
						// once. The loop stops right after the removal, so the list is never
						// changed while it is being enumerated.
						if (hi.Id == current.Id)
						{
							currentList.Remove(hi);
							break;  //we will have only one hi with a certain Id 
						}
					}
					//add it in the correct position
					if (currentList.Count > 0)
					{
						currentList.Insert(0, current);
					}
					else
					{
						_superState.Current[entityKey].Add(current);
					}
					//check for extra elements
					if (currentList.Count > maxCount)
					{
						currentList.RemoveAt(currentList.Count - 1);
					}
				}
				else
				{
					// A new key starts with just this item, whatever maxCount is.
					currentList = new List<HistoryItem>();
					currentList.Add(current);
					_superState.Current.Add(entityKey, currentList);
				}
			}
		}

		/// <summary>
		/// Sets the "HasChanged" property to the supplied value for all Currents
		/// </summary>
		public void SetCurrentHasChanged(bool hasChanged)
		{
			lock (_superState.Current)
			{
				// Only index 0 of each list, the current item, gets the flag; older history items
				// keep theirs.
				foreach (string key in _superState.Current.Keys)
				{
					List<HistoryItem> historyList = _superState.Current[key];
					if (historyList.Count > 0)
					{
						historyList[0].HasChanged = hasChanged;
					}
				}
			}
		}

		/// <summary>
		/// Sets the "HasChanged" property to the supplied value for the specified Entity Key
		/// </summary>
		public void SetCurrentHasChanged(string entityKey, bool hasChanged)
		{
			lock (_superState.Current)
			{
				List<HistoryItem> histories;
				// The key is not lowercased or stripped, so it must match the stored key exactly.
				if (_superState.Current.TryGetValue(entityKey, out histories) && histories.Count > 0)
				{
					histories[0].HasChanged = hasChanged;
				}
			}
		}

		#endregion

		#region MiniPanelDictionary
		/// <summary>
		/// Contains an dictionary of MainViews with information
		/// about then MiniPanel returned with the MainView
		/// If no MiniPanel is returned no value is added 
		/// to the MiniPanelDictionary.
		/// </summary>
		public Dictionary<string, string> GetMiniPanelDictionary()
		{
			return _superState.MiniPanelDictionary;
		}

		public void SetMiniPanelDictionary(Dictionary<string, string> miniPanelDictionary)
		{
			_superState.MiniPanelDictionary = miniPanelDictionary;
		}

		public string GetMiniPanelForView(string mainView)
		{
			string miniPanel;
			// A null or empty view name gives String.Empty without a lookup.
			if (!String.IsNullOrEmpty(mainView) && _superState.MiniPanelDictionary.TryGetValue(mainView, out miniPanel))
			{
				return miniPanel;
			}
			return String.Empty;
		}

		public void SetMiniPanelForView(string mainView, string miniPanelView)
		{
			// An entry whose value is empty looks the same as a missing entry, so Add throws on
			// that key; a null or empty view name is also sent to Add, and a null one throws
			// there.
			if (GetMiniPanelForView(mainView) != String.Empty)
			{
				_superState.MiniPanelDictionary[mainView] = miniPanelView;
			}
			else
			{
				_superState.MiniPanelDictionary.Add(mainView, miniPanelView);
			}
		}
		#endregion

		#region Page size and cache functions

		public static Size GetCurrentPageWindowSize(SuperState superState)
		{
			return GetWindowSize(superState, superState.CurrentPage.CurrentPageState.Id);
		}

		public static void SetCurrentPageWindowSize(SuperState superState, Size size)
		{
			SetWindowSize(superState, superState.CurrentPage.CurrentPageState.Id, size);
		}

		/// <summary>
		/// Gives 0 by 0 when the page is not in Pages. Dialog pages keep their own size; all other
		/// pages share the main page size. The id is lowercased for the lookup, so pages must be
		/// stored under lowercase keys.
		/// </summary>
		public static Size GetWindowSize(SuperState superState, string pageId)
		{
			Size size = new Size();

			PageState pageState;

			if (superState.Pages.TryGetValue(pageId.ToLowerInvariant(), out pageState))
			{
				// First try the page stack, this is the place we keep dialogstates too.

				if (pageState.IsDialog)
				{
					size.Width = pageState.WindowWidth;
					size.Height = pageState.WindowHeight;
				}
				else
				{
					size.Height = superState.MainPageHeight;
					size.Width =  superState.MainPageWidth;
				}
			}
			return size;
		}

		public static void SetWindowSize(SuperState superState, string pageId, Size size)
		{
			// Does nothing for an unknown page. For a page that is not a dialog it changes the
			// main page size shared by all such pages.
			PageState pageState;
			if (superState.Pages.TryGetValue(pageId.ToLowerInvariant(), out pageState))
			{
				if (pageState.IsDialog)
				{
					pageState.WindowWidth = size.Width;
					pageState.WindowHeight = size.Height;
				}
				else
				{
					superState.MainPageWidth = size.Width;
					superState.MainPageHeight = size.Height;
				}
			}
		}

		public static void SetCurrentPageWindowHeight(SuperState superState, int height)
		{
			SetWindowHeight(superState, superState.CurrentPage.CurrentPageState.Id, height);
		}

		public static void SetCurrentPageWindowWidth(SuperState superState, int width)
		{
			SetWindowWidth(superState, superState.CurrentPage.CurrentPageState.Id, width);
		}

		public static void SetWindowHeight(SuperState superState, string pageId, int height)
		{
			PageState pageState;
			if (superState.Pages.TryGetValue(pageId.ToLowerInvariant(), out pageState))
			{
				if (pageState.IsDialog)
				{
					pageState.WindowHeight = height;
				}
				else
				{
					superState.MainPageHeight = height;
				}
			}
		}

		public static void SetWindowWidth(SuperState superState, string pageId, int width)
		{
			PageState pageState;
			if (superState.Pages.TryGetValue(pageId.ToLowerInvariant(), out pageState))
			{
				if (pageState.IsDialog)
				{
					pageState.WindowWidth = width;
				}
				else
				{
					superState.MainPageWidth = width;
				}
			}
		}




		#region deprecated
		public Size GetCurrentPageWindowSize()
		{
			return GetWindowSize(SuperState, SuperState.CurrentPage.CurrentPageState.Id);
		}

		public void SetWindowSize(string pageId, Size size)
		{
			SetWindowSize(SuperState, pageId, size);
		}

		public void SetCurrentPageWindowSize(Size size)
		{
			SetWindowSize(SuperState, SuperState.CurrentPage.CurrentPageState.Id, size);
		}
		#endregion

		#endregion

		#endregion
	}
}
