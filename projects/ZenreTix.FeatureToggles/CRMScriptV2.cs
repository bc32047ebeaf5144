/*
 * Defines a toggle for the second CRMScript version with JavaScript use, fully qualifying
 * System.DateTime instead of importing System; DefaultState is false.
 */
namespace ZenreTix.FeatureToggles
{
    public class CRMScriptV2 : FeatureToggleBase
    {
        public override string Description => "CRMScript 2.0, enabling the usage of JavaScript.";

        public override string Developer => "Team M";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 6, day: 19);

        public override bool DefaultState => false;
    }
}
