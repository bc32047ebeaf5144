/*
 * Defines a landing page toggle for Sale, overriding only description, developer and creation
 * date.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class LandingpageSale : FeatureToggleBase
    {
        public override string Description => "Landing page for Sale";

        public override string Developer => "XQZ";

        public override DateTime Created => new DateTime(2026, 3, 24);
    }
}
