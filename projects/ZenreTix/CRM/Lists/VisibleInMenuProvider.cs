/*
 * Offers two fixed choices, the toolbox and the menu panel, each with its Navigation member's
 * integer value as id and a resource tag as label.
 */
using System;
using ZenreTix.Data;
using ZenreTix.CRM.Reporting;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class VisibleInMenuProvider : LiteralsOnlyBase
    {
        public new const string ProviderName = "VisibleInMenu";

        protected override void AddItems()
        {
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Toolbox), "[SR_ADMIN_LIST_SHOW_TOOLBOX]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Panel), "[SR_ADMIN_LIST_SHOW_MENU]", string.Empty, string.Empty));
        }
    }
}
