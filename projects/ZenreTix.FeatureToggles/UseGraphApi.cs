/*
 * Defines a toggle for preferring the Microsoft Graph API when possible; DefaultState is
 * overridden to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class UseGraphApi : FeatureToggleBase
    {
        public override string Description => "Prefer MS Graph API when possible.";

        public override string Developer => "Reese Carter";

        public override DateTime Created => new DateTime(2026, 3, 2);

        public override bool DefaultState => false;
    }
}
