/*
 * Defines a toggle for extended authentication checks on inline images in requests; DefaultState
 * is overridden to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class UseInlineImageAuth : FeatureToggleBase
    {
        public override string Description => "Turns on extended authentication checks for inline images in requests.";

        public override string Developer => "Team M";

        public override DateTime Created => new DateTime(2022, 8, 4);

        public override bool DefaultState => false;
    }
}
