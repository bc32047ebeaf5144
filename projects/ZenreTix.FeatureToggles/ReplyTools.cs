/*
 * Defines a toggle for the AI based Reply Tools sidebar in Service, with metadata overrides only.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class ReplyTools : FeatureToggleBase
    {
        public override string Description => "AI based Reply Tools sidebar in Service";

        public override string Developer => "Sam Brown";

        public override DateTime Created => new DateTime(2025, 3, 14);
    }
}
