/*
 * Defines a Pocket toggle with Client.Pocket, one linked number and an explicit active flag; its
 * default state stays false from the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketDashboards : FeatureToggleBase
    {
        public override string Description { get { return "Pocket will replace the Sale Summary Graph screen with Dashboards"; } }

        public override string Developer { get { return "Otto & Nils"; } }

        public override DateTime Created { get { return new DateTime(2017, 11, 2); } }

        public override Client Client { get { return Client.Pocket; } }

        public override int[] TFSLinks { get { return new int[] { 53011 }; } }

        /// <summary>
        /// Returns true, matching the base value.
        /// </summary>
        public override bool IsActive { get { return true; } }
    }
}
