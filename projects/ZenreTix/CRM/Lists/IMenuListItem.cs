/*
 * Extends a list item with a URL, a CRUD flags string and a list of nested menu items.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
    public interface IMenuListItem : ISoListItem
    {
        string Url { get; }

        string CrudFlags { get; }

        List<MenuListItem> SubItems { get; }
    }
}
