/*
 * Defines a toggle for the REST Quote Connector, with metadata overrides and an inherited
 * DefaultState.
 */
namespace ZenreTix.FeatureToggles
{
    public class RestQuoteConnector : FeatureToggleBase
    {
        public override string Description => "REST Quote Connector";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2022, month: 6, day: 21);
    }
}
