/*
 * Defines a Pocket toggle whose IsActive is overridden to false; the description text states it
 * should stay off for released versions, and no links are given.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketPortableProxy : FeatureToggleBase
    {
        public override string Description { get { return "Pocket can be configured with a Netserver Services83 or a later endpoint, using PortableProxy. Should be off for released versions while Services83 is not frozen."; } }

        public override string Developer { get { return "Otto"; } }

        public override DateTime Created { get { return new DateTime(2017, 4, 25); } }

        public override Client Client { get { return Client.Pocket; } }

        public override bool IsActive { get { return false; } }
    }
}
