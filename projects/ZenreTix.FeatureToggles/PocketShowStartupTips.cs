/*
 * Defines a Pocket toggle with Client.Pocket and IsActive set to true; the links stay null and the
 * default state stays false from the base.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketShowStartupTips : FeatureToggleBase
    {
        public override string Description { get { return "Pocket will show startup tips about new features on startup"; } }

        public override string Developer { get { return "Otto"; } }

        public override DateTime Created { get { return new DateTime(2017, 9, 27); } }

        public override Client Client { get { return Client.Pocket; } }

        public override bool IsActive { get { return true; } }
    }
}
