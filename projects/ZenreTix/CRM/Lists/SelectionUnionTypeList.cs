/*
 * Supplies a fixed five-entry list of the ways two selections can be combined, each keyed by the
 * integer value of its SelectionUnionType member and carrying a label tag, a tooltip tag, a zero
 * rank and the member's name as a string value.
 */
namespace ZenreTix.CRM.Lists
{

    using System;
    using ZenreTix.Data;
    using ZenreTix.Util;

    [MDOProviderPlugin("SelectionUnionType")]
    public class SelectionUnionTypeList : LiteralsOnlyBase
    {
        public const string ProviderName = "SelectionUnionType";

        protected override void AddItems()
        {
            // The name string in each entry matches its enum member, so renaming a member without
            // changing the string here leaves the two out of step.
            this.RawRootItems.Add(new SoListItem(Convert.ToInt32(SelectionUnionType.SubtractRightFromLeft), "[SR_SELECTION_LEFTMINUSRIGHT]", "[SR_SELECTION_LEFTMINUSRIGHT_TOOLTIP]", (short)0, false, "", 0, "SubtractRightFromLeft", "", "", ""));
            this.RawRootItems.Add(new SoListItem(Convert.ToInt32(SelectionUnionType.SubtractLeftFromRight), "[SR_SELECTION_RIGHTMINUSLEFT]", "[SR_SELECTION_RIGHTMINUSLEFT_TOOLTIP]", (short)0, false, "", 0, "SubtractLeftFromRight", "", "", ""));
            this.RawRootItems.Add(new SoListItem(Convert.ToInt32(SelectionUnionType.Intersect), "[SR_SELECTION_INTERSECT]", "[SR_SELECTION_INTERSECT_TOOLTIP]", (short)0, false, "", 0, "Intersect", "", "", ""));
            this.RawRootItems.Add(new SoListItem(Convert.ToInt32(SelectionUnionType.XOR), "[SR_SELECTION_DIFF]", "[SR_SELECTION_DIFF_TOOLTIP]", (short)0, false, "", 0, "XOR", "", "", ""));
            this.RawRootItems.Add(new SoListItem(Convert.ToInt32(SelectionUnionType.Union), "[SR_SELECTION_LEFTPLUSRIGHT]", "[SR_SELECTION_LEFTPLUSRIGHT_TOOLTIP]", (short)0, false, "", 0, "Union", "", "", ""));
        }
    }
}
