/*
 * Defines a toggle for no longer using SuperState stored in SessionState; DefaultState is
 * inherited from the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class StatelessSCIL : FeatureToggleBase
    {
        public override string Description => "Stop using SuperState stored in SessionState";

        public override string Developer => "Team R";

        public override DateTime Created => new DateTime(2025, 10, 31);
    }
}
