/*
 * Declares a feature toggle with fixed description, developer and creation-date metadata;
 * DefaultState is not overridden, so its default comes from FeatureToggleBase.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class SaintV2 : FeatureToggleBase
    {
        public override string Description 
        { 
            get 
            {
                return "Saint on Person, multiple StatusDef searches, on/off preferences";
            } 
        }
        public override string Developer => "Mika Novak / P2";

        public override DateTime Created => new DateTime(2018, 03, 09);

    }
}
