/*
 * Defines a toggle for logging WebApi headers to Application Insights, which the description warns
 * bloats the logs; DefaultState is inherited.
 */
namespace ZenreTix.FeatureToggles
{
    public class LogWebApiHeadersToAppInsights : FeatureToggleBase
    {
        public override string Description => "Turn on WebApi header logging to AppInsights. Bloats the logs, but useful when trying to track stuff down.";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 01, day: 30);
    }
}
