/*
 * Defines a toggle for releasing flows work in progress to selected users; DefaultState is
 * overridden to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class FlowsInProgress : FeatureToggleBase
    {
        public override string Description => "To be able to release work in progress to selected users";

        public override string Developer => "Team R";

        public override DateTime Created => new DateTime(2024, 3, 15);

        public override bool DefaultState => false;
    }
}
