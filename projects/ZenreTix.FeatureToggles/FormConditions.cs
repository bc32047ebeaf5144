/*
 * Defines a toggle for turning conditions support in Forms on and off, with DefaultState
 * overridden to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class FormConditions : FeatureToggleBase
    {
        public override string Description => "Turn on and off conditions support in Forms";

        public override string Developer => "Taylor";

        public override DateTime Created => new DateTime(2026, 3, 26);

        public override bool DefaultState => false;
    }
}
