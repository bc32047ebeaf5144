/*
 * Defines a toggle for choosing REST over WCF/SOAP when CS communicates with NetServer, with
 * metadata overrides and DefaultState overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class CSNetServerREST : FeatureToggleBase
    {
        public override string Description => "Use REST instead of WCF/SOAP when CS is communicating with NetServer";

        public override string Developer => "Taylor";

        public override System.DateTime Created => new System.DateTime(year: 2024, month: 3, day: 14);

        public override bool DefaultState => false;
    }
}
