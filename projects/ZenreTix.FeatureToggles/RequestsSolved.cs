/*
 * Defines a toggle that enables the solved requests feature, with DefaultState left to the base
 * class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class RequestsSolved : FeatureToggleBase
    {
        public override string Description => "Enables solved requests feature";

        public override string Developer => "Parker";

        public override DateTime Created => new DateTime(2026, 3, 20);
    }
}
