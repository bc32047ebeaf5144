/*
 * Declares a feature toggle for the batch-task Excel export, overriding only description,
 * developer and creation date, so its default state comes from FeatureToggleBase.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NewExportToExcel : FeatureToggleBase
    {
        public override string Description
        {
            get
            {
                return "New batchtask-based Export to excel for Archives and Selections.";
            }
        }
        public override string Developer => "Finn Gabriel, Mika";

        public override DateTime Created => new DateTime(2021, 3, 17);

    }
}
