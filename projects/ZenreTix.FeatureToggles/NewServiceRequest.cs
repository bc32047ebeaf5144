/*
 * Defines a toggle for the new standard Request panel in CRM.Web, with metadata overrides and
 * DefaultState overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class NewServiceRequest : FeatureToggleBase
    {
        public override string Description => "The new standard Request panel in CRM.Web";

        public override string Developer => "Team Vilnius";

        public override System.DateTime Created => new System.DateTime(year: 2021, month: 10, day: 21);

        public override bool DefaultState => false;
    }
}
