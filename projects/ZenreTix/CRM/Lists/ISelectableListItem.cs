/*
 * Extends a list item with a settable selection state and a last change time.
 */
using System;

namespace ZenreTix.CRM.Lists
{
    public interface ISelectableListItem : ISoListItem
    {
        bool Selected { get; set; }

        DateTime LastChange { get; set; }
    }
}
