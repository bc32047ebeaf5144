/*
 * Defines a toggle for AI summarize functions, overriding only metadata and leaving DefaultState
 * to the base class.
 */
namespace ZenreTix.FeatureToggles
{
    public class HugoAiSummarize : FeatureToggleBase
    {
        public override string Description => "Turn on GPT powered AI Summarize functions.";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 10, day: 11);
    }
}
