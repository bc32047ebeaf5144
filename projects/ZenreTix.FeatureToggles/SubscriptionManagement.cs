/*
 * Defines the "SubscriptionManagement" toggle with an explicit false default state and base values
 * for the client, links and active flag.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class SubscriptionManagement : FeatureToggleBase
    {
        public override string Description { get { return "Subscription Management for Sale and Marketing."; } }

        public override string Developer { get { return "Dan, Carl"; } }

        public override DateTime Created { get { return new DateTime(2017, 8, 22); } }

        public override bool DefaultState { get { return false; } }
    }
}
