/*
 * Defines the toggle for finished Copilot features; only metadata is overridden, and DefaultState
 * comes from the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class CopilotCompleted : FeatureToggleBase
    {
        public override string Description => "Finished Copilot features ready for public use.";

        public override string Developer => "AlexD";

        public override DateTime Created => new DateTime(2024, 10, 22);
    }
}
