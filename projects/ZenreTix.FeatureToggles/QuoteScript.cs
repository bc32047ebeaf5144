/*
 * Defines a toggle for the CRMScript Quote Connector, overriding only description, developer and
 * creation date.
 */
namespace ZenreTix.FeatureToggles
{
    public class QuoteScript : FeatureToggleBase
    {
        public override string Description => "CRMScript Quote Connector";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2020, month: 12, day: 23);
    }
}
