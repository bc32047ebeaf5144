/*
 * Defines a toggle for the standalone Admin application, overriding only description, developer
 * and creation date.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class StandaloneAdmin : FeatureToggleBase
    {
        public override string Description => "Standalone Admin application";

        public override string Developer => "XQZ and KWY";

        public override DateTime Created => new DateTime(2025, 10, 8);
    }
}
