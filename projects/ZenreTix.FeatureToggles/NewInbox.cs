/*
 * Defines the "NewInbox" toggle; it overrides DefaultState to false and inherits an Unknown
 * client, null links and an active flag of true.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NewInbox : FeatureToggleBase
    {
        public override string Description { get { return "NewInbox for Sale and Marketing."; } }

        public override string Developer { get { return "Alex Berg, Gary Lund, Hugo Vik and more"; } }

        public override DateTime Created { get { return new DateTime(2016, 12, 19); } }

        public override bool DefaultState { get { return false; } }
    }
}
