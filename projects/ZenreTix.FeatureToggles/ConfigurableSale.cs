/*
 * Declares a feature toggle for the configurable sales card, giving FeatureToggleBase constant
 * description, developer and creation-date values and a default state of false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class ConfigurableSale : FeatureToggleBase
    {
        public override String Description
        {
            get
            {
                return "Configurable Sales card for Sales";
            }
        }

        public override String Developer => "Alex, Bea, Dan Erik and more";

        public override DateTime Created => new DateTime(2022, 02, 04);

        public override bool DefaultState => false;
    }
}
