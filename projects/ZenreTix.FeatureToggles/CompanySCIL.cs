/*
 * Defines a feature toggle by subclassing FeatureToggleBase and overriding its description,
 * developer label and creation date with fixed values, and sets its default state to off.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class CompanySCIL : FeatureToggleBase
    {
        public override String Description
        {
            get
            {
                return "CompanySCIL for Sales, Marketing and Service.";
            }
        }

        public override String Developer => "Alex, Bea, ChrisW, Dan Erik and more";

        public override DateTime Created => new DateTime(2021, 02, 05);

        public override bool DefaultState => false;
    }
}
