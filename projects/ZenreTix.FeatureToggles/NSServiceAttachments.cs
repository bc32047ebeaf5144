/*
 * Defines a toggle for fetching and saving Service Attachments directly in NetServer rather than
 * through Facade calls to C++; DefaultState is false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NSServiceAttachments : FeatureToggleBase
    {
        public override string Description => "Fetch/Save Service Attachments directly in NetServer (rather than by Facade calls to C++)";

        public override string Developer => "Jordan Smith";

        public override DateTime Created => new DateTime(2022, 12, 23);

        public override bool DefaultState => false;
    }
}
