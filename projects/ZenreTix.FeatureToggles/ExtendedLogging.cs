/*
 * Defines the "ExtendedLogging" toggle; with no DefaultState override it takes the base value,
 * false, and the base IsActive, true.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class ExtendedLogging : FeatureToggleBase
    {
        public override string Description { get { return "Enable extended (entity-level) logging of changes"; } }

        public override string Developer { get { return "Karl Novak"; } }

        public override DateTime Created { get { return new DateTime(2017, 9, 22); } }
    }
}
