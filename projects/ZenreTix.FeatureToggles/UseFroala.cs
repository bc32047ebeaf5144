/*
 * Defines a toggle for using the Froala editor instead of CKEditor in CS; DefaultState is
 * overridden to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class UseFroala : FeatureToggleBase
    {
        public override string Description => "Use Froala editor instead of CKEditor in CS";

        public override string Developer => "Taylor";

        public override DateTime Created => new DateTime(2025, 6, 25);

        public override bool DefaultState => false;
    }
}
