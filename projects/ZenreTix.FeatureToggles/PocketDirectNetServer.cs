/*
 * Defines a Pocket toggle marked inactive by overriding IsActive to false; it gives no links, so
 * TFSLinks stays null.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketDirectNetServer : FeatureToggleBase
    {
        public override string Description { get { return "Pocket calls NetServer directly instead of via TomCat server."; } }

        public override string Developer { get { return "Nils og Otto"; } }

        public override DateTime Created { get { return new DateTime(2015, 5, 26); } }

        /// <summary>
        /// Client.Pocket is a single flag of the Flags enum, value 1.
        /// </summary>
        public override Client Client { get { return Client.Pocket; } }

        public override bool IsActive { get { return false; } }
    }
}
