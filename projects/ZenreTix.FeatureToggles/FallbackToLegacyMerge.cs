/*
 * Defines a toggle for falling back to legacy merge, overriding only its metadata properties and
 * inheriting DefaultState.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class FallbackToLegacyMerge : FeatureToggleBase
    {
        public override string Description => "Fallback to legacy merge";

        public override string Developer => "Quinn";

        public override DateTime Created => new DateTime(2025, 11, 10);
    }
}
