/*
 * Defines a toggle for GPT AI chat functions, overriding only metadata and inheriting DefaultState
 * from the base class.
 */
namespace ZenreTix.FeatureToggles
{
    public class HugoAiChat : FeatureToggleBase
    {
        public override string Description => "Turn on GPT AI Chat functions.";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 11, day: 10);
    }
}
