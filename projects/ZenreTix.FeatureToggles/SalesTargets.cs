/*
 * Declares a sales-targets feature toggle as a FeatureToggleBase subclass whose metadata
 * properties return constants and whose default state is false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class SalesTargets : FeatureToggleBase
    {
        public override string Description
        {
            get
            {
                return "Sales Targets functionality";
            }
        }

        public override string Developer => "Team C";

        public override DateTime Created => new DateTime(2022, 01, 19);

        public override bool DefaultState => false;
    }
}
