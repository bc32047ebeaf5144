/*
 * Lets a list item hold child items of the same interface, so items nest into trees.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
    public interface ISoListItemDeep : ISoListItem
    {
        List<ISoListItemDeep> ChildItems { get; }
    }
}
