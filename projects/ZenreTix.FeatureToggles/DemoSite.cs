/*
 * Defines a toggle that turns on demo site behavior, with metadata overrides only and an inherited
 * DefaultState.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class DemoSite : FeatureToggleBase
    {
        public override string Description => "Turn on Demo site behavior.";

        public override string Developer => "AlexD";

        public override DateTime Created => new DateTime(2023, 5, 10);
    }
}
