/*
 * Defines the Subscription Management toggle, with metadata overrides and DefaultState overridden
 * to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class SubMgmt : FeatureToggleBase
    {
        public override string Description => "Featuretoggle for Subscription Management";

        public override string Developer => "Team R";

        public override DateTime Created => new DateTime(2026, 1, 19);

        public override bool DefaultState => false;
    }
}
