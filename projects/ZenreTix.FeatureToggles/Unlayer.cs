/*
 * Declares a feature toggle for the Unlayer mailing editor by subclassing FeatureToggleBase with
 * fixed description, developer and creation-date values and a false default state.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class Unlayer : FeatureToggleBase
    {
        public override string Description
        {
            get
            {
                return "This will enable the Unlayer editor for Mailings.";
            }
        }
        public override string Developer => "Service team";

        public override DateTime Created => new DateTime(2020, 09, 23);

        public override bool DefaultState => false;
    }
}
