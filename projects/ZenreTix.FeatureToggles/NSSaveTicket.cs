/*
 * Defines a toggle for saving Ticket records directly in NetServer instead of through Facade calls
 * to C++; DefaultState is false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NSSaveTicket : FeatureToggleBase
    {
        public override string Description => "Save Ticket records directly in NetServer (rather than by Facade calls to C++)";

        public override string Developer => "Jordan Smith";

        public override DateTime Created => new DateTime(2022, 7, 22);

        public override bool DefaultState => false;
    }
}
