/*
 * Defines a toggle for picking the best possible language for person email in Sales and Service;
 * DefaultState is overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class CustomerLanguage : FeatureToggleBase
    {
        public override string Description => "CustomerLanguage for better pick the best possible language for person email in Sales and Service.";

        public override string Developer => "Casey";

        public override System.DateTime Created => new System.DateTime(year: 2021, month: 3, day: 19);

        public override bool DefaultState => false;
    }
}
