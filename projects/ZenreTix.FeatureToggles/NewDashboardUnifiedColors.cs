/*
 * Declares a dashboard-colors feature toggle as a FeatureToggleBase subclass that returns constant
 * description, developer and creation-date metadata and starts in the off state.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NewDashboardUnifiedColors : FeatureToggleBase
    {
        public override string Description
        {
            get
            {
                return "New Dashboards - Unified Colors";
            }
        }

        public override string Developer => "Team C";

        public override DateTime Created => new DateTime(2021, 12, 08);

        public override bool DefaultState => false;
    }
}
