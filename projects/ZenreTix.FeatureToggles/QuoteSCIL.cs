/*
 * Defines the toggle for the SCIL version of Quote, using named date arguments, with DefaultState
 * overridden to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class QuoteSCIL : FeatureToggleBase
    {
        public override string Description => "SCILified Quote";

        public override string Developer => "Team R";

        public override DateTime Created => new DateTime(year: 2024, month: 8, day: 8);

        public override bool DefaultState => false;
    }
}
