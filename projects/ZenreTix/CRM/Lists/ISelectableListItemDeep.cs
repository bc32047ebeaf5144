/*
 * Lets a selectable list item hold child items of its own kind, so items nest into trees.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists;

public interface ISelectableListItemDeep : ISelectableListItem
{
    List<ISelectableListItemDeep> ChildItems { get; }
}
