/*
 * Defines the "OnlineRunBatchTasksOnWebServer" toggle; its description text is returned as
 * written, and it overrides DefaultState to false while keeping the other base defaults.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class OnlineRunBatchTasksOnWebServer : FeatureToggleBase
    {
        public override string Description { get { return "Run BatchTasks On WebServer instead of filset services server in online"; } }

        public override string Developer { get { return "Finn"; } }

        public override DateTime Created { get { return new DateTime(2017, 9, 29); } }

        public override bool DefaultState { get { return false; } }
    }
}
