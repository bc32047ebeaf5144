/*
 * Defines a toggle whose state decides whether the old Reporter feature is disabled; DefaultState
 * is overridden to false here.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class DisableReporter : FeatureToggleBase
    {
        public override string Description => "Disable the old Reporter feature";

        public override string Developer => "Jordan Smith";

        public override DateTime Created => new DateTime(2023, 6, 29);

        public override bool DefaultState => false;
    }
}
