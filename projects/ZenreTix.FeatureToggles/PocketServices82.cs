/*
 * Defines a Pocket toggle with IsActive overridden to false and no links; its description says it
 * should be off in released versions while the endpoint is not frozen.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketServices82 : FeatureToggleBase
    {
        public override string Description { get { return "Pocket can be configured with a Netserver Services82 endpoint. Should be off for released versions while Services82 is not frozen."; } }

        public override string Developer { get { return "Otto"; } }

        public override DateTime Created { get { return new DateTime(2016, 7, 5); } }

        public override Client Client { get { return Client.Pocket; } }

        public override bool IsActive { get { return false; } }
    }
}
