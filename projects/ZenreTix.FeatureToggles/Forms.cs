/*
 * Defines the "Forms" toggle with fixed metadata; it explicitly returns false for DefaultState and
 * leaves Client, TFSLinks and IsActive at the base values.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class Forms : FeatureToggleBase
    {
        public override string Description { get { return "Forms designer for Sale and Marketing."; } }

        public override string Developer { get { return "Carl Dale, Dan Eric Moss"; } }

        public override DateTime Created { get { return new DateTime(2017, 11, 21); } }

        public override bool DefaultState { get { return false; } }
    }
}
