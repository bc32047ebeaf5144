/*
 * Defines a toggle for editing possibilities within flow report dashboards, with metadata
 * overrides and DefaultState overridden to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class FlowDashboards : FeatureToggleBase
    {
        public override string Description => "For editing possibilities within flow report dashboards";

        public override string Developer => "Quinn and Drew P";

        public override DateTime Created => new DateTime(2024, 1, 4);

        public override bool DefaultState => false;
    }
}
