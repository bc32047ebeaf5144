/*
 * Defines a Pocket toggle that overrides IsActive to false; without links or a default-state
 * override, TFSLinks is null and DefaultState is false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketLastVisitedHomeScreen : FeatureToggleBase
    {
        public override string Description { get { return "Pocket display settings for home screen will have an option to remember the last visited screen and show it on startup"; } }

        public override string Developer { get { return "Otto"; } }

        public override DateTime Created { get { return new DateTime(2017, 7, 13); } }

        /// <summary>
        /// Pocket alone, bit value 1, with no other client flags set.
        /// </summary>
        public override Client Client { get { return Client.Pocket; } }

        public override bool IsActive { get { return false; } }
    }
}
