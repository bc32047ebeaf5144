/*
 * Defines the Custom Objects version 1 toggle; it overrides only metadata and spells out
 * System.DateTime without a using directive.
 */
namespace ZenreTix.FeatureToggles
{
    public class CustomObjectsV1 : FeatureToggleBase
    {
        public override string Description => "Custom Objects version 1 functionality";

        public override string Developer => "Morgan Lee";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 12, day: 18);
    }
}
