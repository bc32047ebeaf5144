/*
 * Defines a feature toggle for analytics tracking, giving its description, developer and creation
 * date and overriding DefaultState to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class AnalyticsAmp : FeatureToggleBase
    {
        public override string Description => "Amplitude analytics tracking.";

        public override string Developer => "Alex Doe";

        public override DateTime Created => new DateTime(2022, 12, 1);

        public override bool DefaultState => false;
    }
}
