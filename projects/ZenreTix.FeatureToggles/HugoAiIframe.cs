/*
 * Defines a toggle for the AI copilot shown in an iframe, overriding description, developer and
 * creation date only.
 */
namespace ZenreTix.FeatureToggles
{
    public class HugoAiIframe : FeatureToggleBase
    {
        public override string Description => "Turn on GPT powered AI copilot in an iframe.";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2024, month: 6, day: 24);
    }
}
