/*
 * Defines a feature toggle for admin porting work still in progress, supplying description,
 * developer label, creation date and a false DefaultState.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class AdminInProgress : FeatureToggleBase
    {
        public override string Description => "Porting Admin to SCIL, in progress";

        public override string Developer => "Team R, Team V, Team C";

        public override DateTime Created => new DateTime(2024, 5, 3);

        public override bool DefaultState => false;
    }
}
