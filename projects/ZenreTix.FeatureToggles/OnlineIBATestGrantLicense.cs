/*
 * Defines a toggle used to test license granting for feature toggles; its description states it
 * does nothing, and DefaultState is false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class OnlineIBATestGrantLicense : FeatureToggleBase
    {
        public override string Description => "Testing FeatureToggle License granting. Does nothing, has no effect.";

        public override string Developer => "Alex Doe + Robin";

        public override DateTime Created => new DateTime(2023, 3, 14);

        public override bool DefaultState => false;
    }
}
