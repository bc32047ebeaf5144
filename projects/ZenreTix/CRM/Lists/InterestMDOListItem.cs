/*
 * Selectable list item for interests; it adds no members and passes every argument, selection
 * state and last-change time included, to SelectableListItem.
 */
using System;

namespace ZenreTix.CRM.Lists
{
    [Serializable]
	public class InterestMDOListItem : SelectableListItem, ISelectableListItem
	{
		public InterestMDOListItem(int Id, string Name, string Tooltip, short Rank, bool Deleted, string Type, 
			int Color, string IconHint, string StyleHint, string ExtraInfo,
			bool Selected, DateTime LastChange)
			: base(Id, Name, Tooltip, Rank, Deleted, Type, Color, IconHint, StyleHint, ExtraInfo, Selected, LastChange)
		{ }
	}
}
