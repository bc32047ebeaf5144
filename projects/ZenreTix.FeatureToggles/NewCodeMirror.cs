/*
 * Defines a toggle for using a newer CodeMirror version in the CRMScript editor; DefaultState is
 * overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class NewCodeMirror : FeatureToggleBase
    {
        public override string Description => "Enable use of new version of CodeMirror. Used in CRMScript editor.";

        public override string Developer => "Taylor";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 11, day: 15);

        public override bool DefaultState => false;
    }
}
