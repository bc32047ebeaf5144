/*
 * Defines an emergency toggle for stopping the flow engine when big issues occur; DefaultState is
 * inherited from the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class StopFlowEngine : FeatureToggleBase
    {
        public override string Description => "Stop flow engine if big issues occurs.";

        public override string Developer => "TeamR";

        public override DateTime Created => new DateTime(year: 2024, month: 8, day: 22);
    }
}
