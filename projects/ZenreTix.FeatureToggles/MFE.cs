/*
 * Defines the micro frontend toggle, with metadata overrides and DefaultState inherited from the
 * base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class MFE : FeatureToggleBase
    {
        public override string Description => "Micro Frontend";

        public override string Developer => "Quinn";

        public override DateTime Created => new DateTime(2025, 10, 14);
    }
}
