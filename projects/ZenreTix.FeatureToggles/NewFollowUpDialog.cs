/*
 * Defines a toggle for the new follow-up dialog in Sales, Marketing and Service, with DefaultState
 * overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class NewFollowUpDialog : FeatureToggleBase
    {
        public override string Description => "New Follow-Up-Dialog for Sales, Marketing and Service.";

        public override string Developer => "Team C";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 4, day: 23);

        public override bool DefaultState => false;
    }
}
