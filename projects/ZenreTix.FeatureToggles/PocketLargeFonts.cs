/*
 * Defines a Pocket toggle with Client.Pocket and IsActive overridden to true, no links, and the
 * base default state of false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketLargeFonts : FeatureToggleBase
    {
        public override string Description { get { return "Pocket will use extra large fonts, for design debugging purposes"; } }

        public override string Developer { get { return "Otto"; } }

        public override DateTime Created { get { return new DateTime(2017, 6, 14); } }

        public override Client Client { get { return Client.Pocket; } }

        /// <summary>
        /// The same value the base class returns.
        /// </summary>
        public override bool IsActive { get { return true; } }
    }
}
