/*
 * Defines a feature toggle reported as "BulkUpdate" through the inherited Name, keeping the base
 * Client, TFSLinks and IsActive values.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class BulkUpdate : FeatureToggleBase
    {
        public override string Description { get { return "BulkUpdate for Sale and Marketing."; } }

        public override string Developer { get { return "Alex, Beth and more"; } }

        public override DateTime Created { get { return new DateTime(2017, 8, 22); } }

        /// <summary>
        /// Returns false, the same as the base default.
        /// </summary>
        public override bool DefaultState { get { return false; } }
    }
}
