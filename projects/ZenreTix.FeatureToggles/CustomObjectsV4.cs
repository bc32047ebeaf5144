/*
 * Defines the Custom Objects version 4 toggle, importing System so DateTime is unqualified;
 * DefaultState is inherited.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class CustomObjectsV4 : FeatureToggleBase
    {
        public override string Description => "Custom Objects version 4 functionality";

        public override string Developer => "Team V";

        public override DateTime Created => new DateTime(2025, 4, 8);
    }
}
