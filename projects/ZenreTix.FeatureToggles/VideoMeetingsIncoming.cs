/*
 * Defines a toggle supporting video-meeting links in incoming meeting invitations; DefaultState
 * comes from the base class.
 */
namespace ZenreTix.FeatureToggles
{
    public class VideoMeetingsIncoming : FeatureToggleBase
    {
        public override string Description => "Support links to video-meetings in incoming meeting-invitations";

        public override string Developer => "Office Integrations team. Cameron, Dakota";

        public override System.DateTime Created => new System.DateTime(year: 2020, month: 5, day: 18);
    }
}
