/*
 * Defines the "OldInbox" toggle, a class separate from NewInbox, so the two report different
 * names; both return false for DefaultState, and OldInbox keeps the other base values.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class OldInbox : FeatureToggleBase
    {
        public override string Description { get { return "Old Inbox for Sale and Marketing - so that Online can migrate slowly."; } }

        public override string Developer { get { return "Alex Berg, Gary Lund, Hugo Vik and more"; } }

        public override DateTime Created { get { return new DateTime(2017, 9, 25); } }

        public override bool DefaultState { get { return false; } }
    }
}
