/*
 * Defines a feature toggle by subclassing FeatureToggleBase and overriding its description,
 * developer label and creation date with constants, while setting its default state to off
 * explicitly.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class SCILHostedArchives : FeatureToggleBase
    {
        public override String Description
        {
            get
            {
                return "SCILHostedArchives for Sales, Marketing and Service.";
            }
        }

        public override String Developer => "Alex, Bea, ChrisW, Dan Erik and more";

        public override DateTime Created => new DateTime(2021, 02, 05);

        public override bool DefaultState => false;
    }
}
