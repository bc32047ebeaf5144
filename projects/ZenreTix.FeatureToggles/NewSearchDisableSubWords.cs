/*
 * Defines a toggle that turns off SubWords indexing in freetext indexing; DefaultState comes from
 * the base class.
 */
namespace ZenreTix.FeatureToggles
{
    public class NewSearchDisableSubWords : FeatureToggleBase
    {
        public override string Description => "Turn off SubWords indexing in freetext indexing.";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 9, day: 4);
    }
}
