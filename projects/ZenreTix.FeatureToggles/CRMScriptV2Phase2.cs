/*
 * Defines the toggle for the second phase of CRMScriptV2, which covers transpiling, with its
 * DefaultState overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class CRMScriptV2Phase2 : FeatureToggleBase
    {
        public override string Description => "Phase 2 of CRMScriptV2, incuding transpiling";

        public override string Developer => "Taylor";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 11, day: 27);

        public override bool DefaultState => false;
    }
}
