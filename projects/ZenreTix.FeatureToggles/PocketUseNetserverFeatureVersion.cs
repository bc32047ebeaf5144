/*
 * Defines a Pocket toggle that is active, with a base default state of false; its description
 * warns it is for testing and must never be on in released versions.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketUseNetserverFeatureVersion : FeatureToggleBase
    {
        public override string Description { get { return "Pocket will ask PortableProxy for the feature version of Netserver instead of the latest released version. Used for testing, should never be turned on for released versions."; } }

        public override string Developer { get { return "Otto"; } }

        public override DateTime Created { get { return new DateTime(2017, 6, 1); } }

        public override Client Client { get { return Client.Pocket; } }

        public override bool IsActive { get { return true; } }
    }
}
