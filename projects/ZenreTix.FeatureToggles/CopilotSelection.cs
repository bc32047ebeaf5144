/*
 * Defines a toggle for natural-language list filtering in Selection, overriding only description,
 * developer and creation date.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class CopilotSelection : FeatureToggleBase
    {
        public override string Description => "Selection Copilot feature: natural language query for list filtering.";

        public override string Developer => "AlexD";

        public override DateTime Created => new DateTime(2025, 10, 1);
    }
}
