/*
 * Extends a selectable list item with a list of child items typed by the same deep interface, so
 * items can hold nested children; both constructors start that list empty.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists;

[System.Serializable()]
public class SelectableListItemDeep : SelectableListItem, ISelectableListItemDeep
{
    List<ISelectableListItemDeep> _childItems;

    public SelectableListItemDeep()
    {
        // An empty list lets callers add children without a null check, though the setter can
        // later replace it, even with null.
        ChildItems = new List<ISelectableListItemDeep>();
    }

    public SelectableListItemDeep(int Id, string Name, string Tooltip, short Rank, bool Deleted,
                                  string Type, int Color, string IconHint, string StyleHint, string ExtraInfo, bool Selected,
                                  System.DateTime LastChange) : base(
        Id, Name, Tooltip, Rank, Deleted, Type, Color, IconHint, StyleHint, ExtraInfo, Selected, LastChange)
    {
        ChildItems = new List<ISelectableListItemDeep>();
    }

    /// <summary>
    /// The setter stores the given list itself without copying, so the caller and this item share
    /// later changes.
    /// </summary>
    public List<ISelectableListItemDeep> ChildItems
    {
        get
        {
            return _childItems;
        }
        set
        {
            _childItems = value;
        }
    }
}
