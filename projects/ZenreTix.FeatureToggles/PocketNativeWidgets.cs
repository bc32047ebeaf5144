/*
 * Defines an inactive Pocket toggle with one linked number, so consumers reading TFSLinks get a
 * one-element array rather than null.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketNativeWidgets : FeatureToggleBase
    {
        public override string Description { get { return "Pocket uses native widgets instead of custom"; } }

        public override string Developer { get { return "Nils"; } }

        public override DateTime Created { get { return new DateTime(2016, 6, 30); } }

        public override Client Client { get { return Client.Pocket; } }

        public override int[] TFSLinks { get { return new int[] { 44565 }; } }

        /// <summary>
        /// Overrides the base value of true.
        /// </summary>
        public override bool IsActive { get { return false; } }
    }
}
