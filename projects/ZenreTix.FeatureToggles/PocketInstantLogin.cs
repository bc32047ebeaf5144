/*
 * Defines an inactive Pocket toggle that lists two linked numbers; its default state comes from
 * the base, false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketInstantLogin : FeatureToggleBase
    {
        public override string Description { get { return "If previously authenticated, show homescreen before authenticating"; } }

        public override string Developer { get { return "Nils"; } }

        public override DateTime Created { get { return new DateTime(2015, 9, 11); } }

        public override Client Client { get { return Client.Pocket; } }

        public override int[] TFSLinks
        {
            get
            {
                // Builds a new two-element array on every read, so a caller changing the returned
                // array doesn't affect later reads.
                return new int[]
                {
                    36542,
                    36923
                };
            }
        }

        public override bool IsActive { get { return false; } }
    }
}
