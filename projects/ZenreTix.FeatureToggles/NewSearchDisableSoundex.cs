/*
 * Defines an emergency toggle that turns off fuzzy Soundex search in the navigator; DefaultState
 * is inherited from the base class.
 */
namespace ZenreTix.FeatureToggles
{
    public class NewSearchDisableSoundex : FeatureToggleBase
    {
        public override string Description => "Turn off Fuzzy Soundex search in navigator. In case of emergency";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2022, month: 12, day: 12);
    }
}
