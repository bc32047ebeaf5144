/*
 * Declares a soft-delete feature toggle with constant description, developer and creation-date
 * values, leaving the default state to FeatureToggleBase.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class SoftDelete : FeatureToggleBase
    {
        public override string Description 
        { 
            get 
            {
                return "Soft Delete of some main entities"; 
            } 
        }
        public override string Developer => "Mika Novak / P3";

        public override DateTime Created => new DateTime(2018, 04, 13);

    }
}
