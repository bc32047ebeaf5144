/*
 * Defines an active Pocket toggle with one linked number; it overrides IsActive to true, the same
 * value the base returns, and keeps DefaultState false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketScanBusinessCard : FeatureToggleBase
    {
        public override string Description { get { return "Adds a task menu option to import a person by taking an picture of a business cvard"; } }

        public override string Developer { get { return "Nils"; } }

        public override DateTime Created { get { return new DateTime(2017, 3, 15); } }

        public override Client Client { get { return Client.Pocket; } }

        public override int[] TFSLinks { get { return new int[] { 39236 }; } }

        public override bool IsActive { get { return true; } }
    }
}
