/*
 * Pairs one heading item with the list of items grouped under it.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
    public interface ISoListHeading
    {
        ISoListItem Heading { get; }
        List<ISoListItem> Items { get; }
    }
}
