/*
 * Defines a toggle for enriching company registration with web search and AI data; DefaultState is
 * left to the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class CopilotEnrichment : FeatureToggleBase
    {
        public override string Description => "Enrich company registration with Google + AI information.";

        public override string Developer => "AlexD";

        public override DateTime Created => new DateTime(2025, 5, 26);
    }
}
