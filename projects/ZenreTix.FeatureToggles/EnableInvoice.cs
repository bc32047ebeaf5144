/*
 * Defines the invoice toggle for Sale and Marketing; leading zeros in the date arguments are
 * ordinary decimal literals, and DefaultState is false.
 */
namespace ZenreTix.FeatureToggles
{
    public class EnableInvoice : FeatureToggleBase
    {
        public override string Description => "EnableInvoice for Sale and Marketing.";

        public override string Developer => "Riley";

        public override System.DateTime Created => new System.DateTime(year: 2020, month: 04, day: 07);

        public override bool DefaultState => false;
    }
}
