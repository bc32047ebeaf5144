/*
 * Defines a Pocket toggle tagged with Client.Pocket and one linked number; IsActive and
 * DefaultState remain the base values, true and false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketCS : FeatureToggleBase
    {
        public override string Description { get { return "Enable Customer Support screens"; } }

        public override string Developer { get { return "Nils"; } }

        public override DateTime Created { get { return new DateTime(2015, 10, 9); } }

        public override Client Client { get { return Client.Pocket; } }

        /// <summary>
        /// Builds a fresh one-element array on each read.
        /// </summary>
        public override int[] TFSLinks { get { return new int[] { 37900 }; } }
    }
}
