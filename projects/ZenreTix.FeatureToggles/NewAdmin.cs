/*
 * Defines the NewAdmin toggle for porting Admin to SCIL, with the same developer label and
 * creation date as AdminInProgress; DefaultState is false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NewAdmin : FeatureToggleBase
    {
        public override string Description => "Porting Admin to SCIL";

        public override string Developer => "Team R, Team V, Team C";

        public override DateTime Created => new DateTime(2024, 5, 3);

        public override bool DefaultState => false;
    }
}
