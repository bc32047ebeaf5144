/*
 * List item that adds a selection flag and the time of its last change to SoListItem; both can be
 * set at construction, copied in alongside another item's data, or changed later through the
 * properties.
 */
using System;

namespace ZenreTix.CRM.Lists
{
    [Serializable]
	public class SelectableListItem : SoListItem, ISelectableListItem
	{
		private bool _selected = false;
		private DateTime _lastChange = DateTime.MinValue;

		public SelectableListItem() : base()
		{ }

		public SelectableListItem(int Id, string Name, string Tooltip, short Rank, bool Deleted, string Type, 
			int Color, string IconHint, string StyleHint, string ExtraInfo,
			bool Selected, DateTime LastChange)
			: base(Id, Name, Tooltip, Rank, Deleted, Type, Color, IconHint, StyleHint, ExtraInfo)
		{
			_selected = Selected;
			_lastChange = LastChange;
		}

		public SelectableListItem(ISoListItem baseItem, bool isSelected, DateTime lastChange)
			: base(baseItem)
		{
			_selected = isSelected;
			_lastChange = lastChange;
		}

		public DateTime LastChange
		{
            get { return _lastChange; }
            set { _lastChange = value; }
        }

		public bool Selected
		{
            get { return _selected; }
            set { _selected = value; }
        }

        public override string ToString()
        {
            // Extends the base text with the selection state, and adds the short date only when
            // selected, so an item that isn't selected never shows its date.
            return base.ToString() +
                    (_selected ? " selected" : " not selected") +
                    (_selected ? " on " + _lastChange.ToShortDateString() : "");
        }
	}
}
