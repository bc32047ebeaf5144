/*
 * Defines a toggle for GPT powered AI functions, with metadata overrides and an inherited
 * DefaultState.
 */
namespace ZenreTix.FeatureToggles
{
    public class HugoAiGpt : FeatureToggleBase
    {
        public override string Description => "Turn on GPT powered AI functions.";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 08, day: 21);
    }
}
