/*
 * Defines the toggle for direct meeting links in Video Meetings, as named by the class, with
 * metadata overrides and DefaultState set to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class EnableDirectMicrosoftTeamsLinks : FeatureToggleBase
    {
        public override string Description => "Enables direct Microsoft Teams links in Video Meetings";

        public override string Developer => "Office Integration Team";

        public override DateTime Created => new DateTime(2025, 6, 4);

        public override bool DefaultState => false;
    }
}
