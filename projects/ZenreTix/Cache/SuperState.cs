/*
 * Serializable session-wide state for the page framework: the active and previous PageState, saved
 * page states by id, per-entity HistoryItem lists, mini-panel mappings, view parameters, main
 * window size and several timestamps and periods. SuperStateHelper wraps an instance, copying the
 * current page into Pages, reading and rewriting the Current lists under a lock on that
 * dictionary, and routing window sizes either to a dialog's PageState or to MainPageHeight and
 * MainPageWidth.
 */
using System;
using System.Collections.Generic;

using ZenreTix;
using ZenreTix.CRM.Services;

namespace ZenreTix.Cache
{
	[Serializable]
	public class SuperState
	{
		#region Private variables
		PageState _currentPage;
		PageState _previousPage;
		/// <summary>
		/// Keyed by page Id; CopyCurrentPageToList stores a deep copy under CurrentPageState.Id
		/// exactly as given, while the window-size helpers look keys up with the id lowercased.
		/// </summary>
		Dictionary<string, PageState> _pages = new Dictionary<string, PageState>();
		/// <summary>
		/// Each list keeps the active item at index 0: SetCurrent moves a new item to the front and
		/// drops the tail once the list exceeds maxCount, e.g. maxCount 3 with [B, C, D] and new
		/// item A gives [A, B, C, D], then [A, B, C]. SuperStateHelper locks on this dictionary
		/// object, so assigning a new one through Current changes what later calls lock on.
		/// </summary>
		Dictionary<string, List<HistoryItem>> _current = new Dictionary<string, List<HistoryItem>>();
		string _requestedCurrentList = string.Empty;
		string _currentMainPageId;
		Dictionary<string, string> _miniPanelDictionary = new Dictionary<string, string>();
		/// <summary>
		/// Unlike the other collections this one has no initializer, so WindowsPosSize returns null
		/// until assigned.
		/// </summary>
		Dictionary<string, WindowPosSize> _windowsPosSize;
		Dictionary<string, string> _params;
		int _mainPageHeight;
		int _mainPageWidth;
		int _periodicHistorySave;
		DateTime _historySaveTimeStamp;
		int _periodicShowInvitations;
		DateTime _showInvitationsTimeStamp;
		DateTime _batchTaskTimeStamp;
		bool _pageHasChanged;
		List<String> _currentTriggers = new List<string>();
		Dictionary<string, WebAppUsage> _webAppUsage = new Dictionary<string, WebAppUsage>();
		#endregion

		#region Constructor
		public SuperState()  { }
		#endregion

		#region Public Properties
		#region CurrentPage
		public PageState CurrentPage
		{
			get { return _currentPage; }
			set { _currentPage = value; }
		}
		#endregion

		#region PreviousPage

		public PageState PreviousPage
		{
			get { return _previousPage; }
			set { _previousPage = value; }
		}
		#endregion

		#region CurrentMainPageId
		public string CurrentMainPageId
		{
			get { return _currentMainPageId; }
			set { _currentMainPageId = value; }
		}
		#endregion

		#region CurrentMainPage
		/// <summary>
		/// Returns null when CurrentMainPageId is null or has no entry in Pages; the lookup matches
		/// the id exactly.
		/// </summary>
		public PageState CurrentMainPage
		{
			get
			{
				if (_currentMainPageId != null && _pages.ContainsKey(_currentMainPageId))
				{
					return _pages[_currentMainPageId] as PageState;
				}
				return null;
			}
		}

		#endregion

		#region Pages
		public Dictionary<string, PageState> Pages
		{
			get { return _pages; }
			set { _pages = value; }
		}
		#endregion

		#region Current
		public Dictionary<string, List<HistoryItem>> Current
		{
			get { return _current; }
			set { _current = value; }
		}
		#endregion

		#region RequestedCurrentList
		public string RequestedCurrentList
		{
			get { return _requestedCurrentList; }
			set { _requestedCurrentList = value; }
		}
		#endregion

		#region MiniPanelDictionary
		/// <summary>
		/// Contains an dictionary of MainViews with information
		/// about then MiniPanel returned with the MainView
		/// If no MiniPanel is returned _miniPanelDictionary
		/// contains no value.
		/// </summary>
		public Dictionary<string, string> MiniPanelDictionary
		{
			get { return _miniPanelDictionary; }
			set { _miniPanelDictionary = value; }
		}
		#endregion

		#region WindowsPosSize
		public Dictionary<string, WindowPosSize> WindowsPosSize
		{
			get { return _windowsPosSize; }
			set { _windowsPosSize = value; }
		}
		#endregion

		#region Params

		/// <summary>
		/// This dictionary keeps track of view specific parameters that we need
		/// to keep between postbacks in the Super Views.
		/// </summary>

		public Dictionary<string, string> Params
		{
			// Creates the dictionary on first read, so the getter never returns null, even after
			// null was assigned.
			get
			{
				if (_params == null)
				{
					_params = new Dictionary<string, string>();
				}
				return _params;
			}
			set { _params = value; }
		}
		#endregion

		#region CurrentTriggers

		public List<string> CurrentTriggers
		{
			get { return _currentTriggers; }
			set { _currentTriggers = value; }
		}
		#endregion

		#region MainPageHeight

		/// <summary>
		/// Shared size for every non-dialog page; SetWindowSize and its variants write here when
		/// the target PageState has IsDialog false.
		/// </summary>
		public int MainPageHeight
		{
			get
			{
				return _mainPageHeight;
			}
			set
			{
				_mainPageHeight = value;
			}
		}

		#endregion

		#region MainPageWidth

		public int MainPageWidth
		{
			get
			{
				return _mainPageWidth;
			}
			set
			{
				_mainPageWidth = value;
			}
		}

		#endregion

		#region Periodic History Save
		public int PeriodicHistorySave
		{
			get
			{
				return _periodicHistorySave;
			}
			set
			{
				_periodicHistorySave = value;
			}
		}
		#endregion

		#region HistorySaveTimeStamp
		public DateTime HistorySaveTimeStamp
		{
			get
			{
				return _historySaveTimeStamp;
			}
			set
			{
				_historySaveTimeStamp = value;
			}
		}
		#endregion

		#region Periodic ShowInvitations
		public int PeriodicShowInvitations
		{
			get
			{
				return _periodicShowInvitations;
			}
			set
			{
				_periodicShowInvitations = value;
			}
		}
		#endregion

		#region ShowInvitationsTimeStamp
		public DateTime ShowInvitationsTimeStamp
		{
			get
			{
				return _showInvitationsTimeStamp;
			}
			set
			{
				_showInvitationsTimeStamp = value;
			}
		}
		#endregion

		#region BatchTaskTimeStamp
		public DateTime BatchTaskTimeStamp
		{
			get
			{
				return _batchTaskTimeStamp;
			}
			set
			{
				_batchTaskTimeStamp = value;
			}
		}
		#endregion
		#region PageHasChanged
		public bool PageHasChanged
		{
			get
			{
				return _pageHasChanged;
			}
			set
			{
				_pageHasChanged = value;
			}
		}

		#endregion

		#region WebAppUsage

		public Dictionary<string, WebAppUsage> WebAppUsage
		{
			get { return _webAppUsage; }
			set { _webAppUsage = value; }
		}

		#endregion
		#endregion
	}
}
