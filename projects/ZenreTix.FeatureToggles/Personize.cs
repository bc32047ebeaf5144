/*
 * Defines the "Personize" toggle; the developer value is one comma-separated string, not a list,
 * and all optional properties stay at the base defaults.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class Personize : FeatureToggleBase
    {
        public override string Description { get { return "Person focused search, panels, archives, etc."; } }

        public override string Developer { get { return "Karl, Leo, Carl, Alex"; } }

        public override DateTime Created { get { return new DateTime(2017, 7, 7); } }
    }
}
