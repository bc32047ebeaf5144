/*
 * Defines the aggregated grid feature toggle, overriding its metadata properties and forcing
 * DefaultState to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class AggregatedGrid : FeatureToggleBase
    {
        public override string Description => "Aggregated grid";

        public override string Developer => "Team R";

        public override DateTime Created => new DateTime(2024, 5, 3);

        public override bool DefaultState => false;
    }
}
