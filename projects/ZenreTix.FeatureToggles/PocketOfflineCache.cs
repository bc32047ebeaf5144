/*
 * Defines an inactive Pocket toggle with one linked number; PocketInstantLogin's links list that
 * same number, and DefaultState stays at the base false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketOfflineCache : FeatureToggleBase
    {
        public override string Description { get { return "Pocket will use data from its own offline cache instead of directly querying Netserver"; } }

        public override string Developer { get { return "Nils og Otto"; } }

        public override DateTime Created { get { return new DateTime(2015, 9, 18); } }

        public override Client Client { get { return Client.Pocket; } }

        /// <summary>
        /// Returns a new array on each read.
        /// </summary>
        public override int[] TFSLinks { get { return new int[] { 36542 }; } }

        public override bool IsActive { get { return false; } }
    }
}
