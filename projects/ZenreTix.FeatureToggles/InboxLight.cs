/*
 * Defines a toggle for an invisible mail client that sends and receives emails such as invitations
 * and replies; DefaultState is overridden to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class InboxLight : FeatureToggleBase
    {
        public override string Description => "Invisible mail client for sending and receiving emails like invitations, replies to invitations, and other things.";

        public override string Developer => "Drew P server side, rest is unknown ATM";

        public override DateTime Created => new DateTime(2024, 12, 18);

        public override bool DefaultState => false;
    }
}
