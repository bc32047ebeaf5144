/*
 * Defines a toggle for turning the new formframe system on and off, with DefaultState overridden
 * to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class FormFrame3 : FeatureToggleBase
    {
        public override string Description => "Turn on and off the new formframe system";

        public override string Developer => "Taylor";

        public override DateTime Created => new DateTime(2026, 4, 9);

        public override bool DefaultState => false;
    }
}
