/*
 * Holds serializable per-page state: the page tree in CurrentPageState and LastPageState,
 * per-entity HistoryItem lists, preference location, window geometry and cache flags.
 * SuperStateHelper deep-copies it into SuperState.Pages and reads IsDialog to decide whether
 * window size lives here or on SuperState.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.Cache
{
	[Serializable]
	public class PageState
	{
		#region Private Variables
		bool _isNew;

		/// <summary>
		/// Maps an entity key to its HistoryItem list; created empty so Current never starts out
		/// null.
		/// </summary>
		Dictionary<string, List<HistoryItem>> _current = new Dictionary<string, List<HistoryItem>>();
		string _prefSection;
		string _prefKey;
		Page _currentPageState;
		Page _lastPageState;
		/// <summary>
		/// Starts empty rather than null, so a fresh instance reports an empty WindowName.
		/// </summary>
		string _windowName = string.Empty;
		int _windowHeight;
		int _windowWidth;
		bool _isDialog;
		bool _isReadOnly;
		private bool _forceSize;
		private bool _uiCache;
		private bool _userLevelCache;
		private string _customFileName;
		#endregion

		#region Constructor
		public PageState() { }
		#endregion

		#region Public Properties

		public bool IsNew
		{
			get { return _isNew; }
			set { _isNew = value; }
		}

		#region PreferenceSection
		public string PreferenceSection
		{
			get { return _prefSection; }
			set { _prefSection = value; }
		}
		#endregion

		#region PreferenceKey
		public string PreferenceKey
		{
			get { return _prefKey; }
			set { _prefKey = value; }
		}
		#endregion

		#region CurrentPageState
		public Page CurrentPageState
		{
			get { return _currentPageState; }
			set { _currentPageState = value; }
		}
		#endregion

		#region LastPageState
		/// <summary>
		/// Falls back to CurrentPageState while no last state was set; PageStateDeepCopy reads this
		/// property, so a copy made before any assignment gets a second copy of the current page as
		/// its last state.
		/// </summary>
		public Page LastPageState
		{
			get
			{
				if (_lastPageState == null)
				{
					return _currentPageState;
				}
				return _lastPageState;
			}
			set
			{
				_lastPageState = value;
			}
		}
		#endregion

		#region Current

		public Dictionary<string, List<HistoryItem>> Current
		{
			get { return _current; }
			set { _current = value; }
		}
		#endregion

		#region WindowName
		public string WindowName
		{
			get { return _windowName; }
			set { _windowName = value; }
		}
		#endregion

		#region WindowHeight
		/// <summary>
		/// Used by the SuperStateHelper window-size methods only when IsDialog is true; non-dialog
		/// pages take SuperState.MainPageHeight and MainPageWidth instead.
		/// </summary>
		public int WindowHeight
		{
			get { return _windowHeight; }
			set { _windowHeight = value; }
		}
		#endregion

		#region WindowWidth
		public int WindowWidth
		{
			get { return _windowWidth; }
			set { _windowWidth = value; }
		}
		#endregion

		#region IsDialog
		public bool IsDialog
		{
			get { return _isDialog; }
			set { _isDialog = value; }
		}
		#endregion

		#region IsReadOnly
		private bool IsReadOnly
		{
			get { return _isReadOnly; }
			set { _isReadOnly = value; }
		}
		#endregion

		#region ForceSize
		public bool ForceSize
		{
			get { return _forceSize; }
			set { _forceSize = value; }
		}
		#endregion

		#region UICache
		public bool UICache
		{
			get { return _uiCache; }
			set { _uiCache = value; }
		}
		#endregion

		#region UserLevelCache
		public bool UserLevelCache
		{
			get { return _userLevelCache; }
			set { _userLevelCache = value; }
		}
		#endregion

		#region CustomFileName

		public string CustomFileName
		{
			get { return _customFileName; }
			set { _customFileName = value; }
		}

		#endregion
		#endregion
	}
}
