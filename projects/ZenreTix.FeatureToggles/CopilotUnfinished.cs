/*
 * Defines a toggle grouping incomplete Copilot features for testing; it overrides metadata only
 * and takes DefaultState from the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class CopilotUnfinished : FeatureToggleBase
    {
        public override string Description => "Incomplete Copilot features for testing and development.";

        public override string Developer => "AlexD";

        public override DateTime Created => new DateTime(2024, 10, 22);
    }
}
