/*
 * Defines a toggle whose default state comes from the base class, false; it keeps the base active
 * flag, null links and an Unknown client.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class LeaveOffForTesting : FeatureToggleBase
    {
        public override string Description { get { return "This is a test toggle that should always be Off, for the tests"; } }

        public override string Developer { get { return "Karl Novak"; } }

        public override DateTime Created { get { return new DateTime(2014, 10, 1); } }
    }
}
