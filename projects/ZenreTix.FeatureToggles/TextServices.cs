/*
 * Defines the TextServices toggle, whose description is just its own name; DefaultState is
 * overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class TextServices : FeatureToggleBase
    {
        public override string Description => "TextServices";

        public override string Developer => "Sample Code Works";

        public override System.DateTime Created => new System.DateTime(year: 2020, month: 1, day: 9);

        public override bool DefaultState => false;
    }
}
