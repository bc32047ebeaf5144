/*
 * Holds one panel's id, protocol, change flag, splitter positions and cards by key as plain
 * fields, which SuperStateHelper.PanelDeepCopy copies one by one, so a new field must be added
 * there too or copies will lose it.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.Cache
{
	/// <summary>
	/// Layout and cards of one panel on a page. Serializable, so Card must be serializable as well.
	/// </summary>
	[Serializable]
	public class Panel
	{
		#region private variables
		string _id;
		string _soprotocol;
		/// <summary>
		/// Starts as an empty dictionary, so Cards is non-null until a setter stores null; the deep
		/// copy and the page-wide loops in SuperStateHelper enumerate it without a null check.
		/// </summary>
		Dictionary<string, Card> _cards = new Dictionary<string, Card>();
		bool _hasChanged;
		int _horizontalSplitterPos;
		int _verticalSplitterPos;
		/// <summary>
		/// Stored and copied separately from VerticalSplitterPos; nothing in this class keeps the
		/// two in step.
		/// </summary>
		int _verticalSplitterPosPercentage;
		#endregion

		#region Constructor
		public Panel() { }
		#endregion

		#region Public Properties
		#region id
		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}
		#endregion

		#region soprotocol
		public string SoProtocol
		{
			get { return _soprotocol; }
			set { _soprotocol = value; }
		}
		#endregion

		#region HasChanged
		/// <summary>
		/// Cleared and tested for the whole page by SuperStateHelper.SetSuperModeHasChanged and
		/// HasSuperModeChanged.
		/// </summary>
		public bool HasChanged
		{
			get { return _hasChanged; }
			set
			{
				_hasChanged = value;
			}
		}
		#endregion

		#region Cards
		public Dictionary<string, Card> Cards
		{
			get { return _cards; }
			set { _cards = value; }
		}
		#endregion

		#region HorizontalSplitterPos
		public int HorizontalSplitterPos
		{
			get { return _horizontalSplitterPos; }
			set { _horizontalSplitterPos = value; }
		}
		#endregion

		#region VerticalSplitterPos

		public int VerticalSplitterPos
		{
			get { return _verticalSplitterPos; }
			set { _verticalSplitterPos = value; }
		}
		#endregion

		#region VerticalSplitterPosPercentage

		public int VerticalSplitterPosPercentage
		{
			get { return _verticalSplitterPosPercentage; }
			set { _verticalSplitterPosPercentage = value; }
		}
		#endregion
		#endregion
	}
}
