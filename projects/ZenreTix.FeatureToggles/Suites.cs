/*
 * Defines five feature toggles for suite tiers one through five, one class per tier, each with the
 * same developer label and creation date and a description naming its tier. None of them overrides
 * DefaultState.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    /// <summary>
    /// The tier number appears both in the class name prefix and in the description text, so
    /// renumbering a tier means changing both, and a new tier needs another class of this same
    /// shape.
    /// </summary>
    public class Suite1Starter : FeatureToggleBase
    {
        public override string Description => "Starter Suite - tier 1";

        public override string Developer => "Alex Doe";

        public override DateTime Created => new DateTime(2026, 1, 12);
    }

    public class Suite2Core : FeatureToggleBase
    {
        public override string Description => "Core Suite - tier 2";

        public override string Developer => "Alex Doe";

        public override DateTime Created => new DateTime(2026, 1, 12);
    }

    public class Suite3Growth : FeatureToggleBase
    {
        public override string Description => "Growth Suite - tier 3";

        public override string Developer => "Alex Doe";

        public override DateTime Created => new DateTime(2026, 1, 12);
    }

    public class Suite4Plus : FeatureToggleBase
    {
        public override string Description => "Plus Suite - tier 4";

        public override string Developer => "Alex Doe";

        public override DateTime Created => new DateTime(2026, 1, 12);
    }

    public class Suite5Super : FeatureToggleBase
    {
        public override string Description => "Super Suite - tier 5";

        public override string Developer => "Alex Doe";

        public override DateTime Created => new DateTime(2026, 1, 12);
    }
}
