/*
 * Defines a toggle for Copilot service agent features under test, overriding only description,
 * developer and creation date.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class CopilotService : FeatureToggleBase
    {
        public override string Description => "Copilot for Service agent features for testing and development.";

        public override string Developer => "AlexD";

        public override DateTime Created => new DateTime(2024, 10, 22);
    }
}
