/*
 * Defines an image background removal toggle that overrides only metadata; DefaultState is
 * inherited from the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class BackgroundRemover : FeatureToggleBase
    {
        public override string Description => "Enable Background Remover feature for images.";

        public override string Developer => "AlexD";

        public override DateTime Created => new DateTime(2025, 11, 1);
    }
}
