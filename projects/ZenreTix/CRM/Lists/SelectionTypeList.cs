/*
 * Supplies the fixed list of selection kinds as items keyed by the integer value of each
 * SelectionType member and labelled with resource-string tags; the combined kind is added only
 * when the current principal holds the named license.
 */
namespace ZenreTix.CRM.Lists
{
    using ZenreTix.Data;
    using ZenreTix.Util;
    using System;

    [MDOProviderPlugin("SelectionType")]
    public class SelectionTypeList : LiteralsOnlyBase
    {
        public const string ProviderName = "SelectionType";

        protected override void AddItems()
        {
            this.RawRootItems.Add(new SoListItem(Convert.ToInt32(SelectionType.Static), "[SR_SELECTION_STATIC]", string.Empty, string.Empty));
            this.RawRootItems.Add(new SoListItem(Convert.ToInt32(SelectionType.Dynamic), "[SR_SELECTION_DYNAMIC]", string.Empty, string.Empty));

            // Without that license the list stops at two entries.
            if (SoContext.CurrentPrincipal.HasLicense("zenretix.selection-combined-cal"))
            {
                this.RawRootItems.Add(new SoListItem(Convert.ToInt32(SelectionType.Combined), "[SR_SELECTION_UNION]", string.Empty, string.Empty));
            }
        }
    }
}
