/*
 * Defines a feature toggle, named by its class, that supplies fixed description, developer and
 * creation-date values.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class AppDynamics : FeatureToggleBase
    {
        public override string Description { get { return "AppDynamics for Sale and Marketing."; } }

        public override string Developer { get { return "Alex Berg,Finn K"; } }

        public override DateTime Created { get { return new DateTime(2017, 3, 29); } }

        /// <summary>
        /// Explicitly off by default.
        /// </summary>
        public override bool DefaultState { get { return false; } }
    }
}
