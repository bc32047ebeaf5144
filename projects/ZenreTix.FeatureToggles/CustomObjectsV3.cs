/*
 * Defines the Custom Objects version 3 toggle, overriding description, developer and creation date
 * but not DefaultState.
 */
namespace ZenreTix.FeatureToggles
{
    public class CustomObjectsV3 : FeatureToggleBase
    {
        public override string Description => "Custom Objects version 3 functionality";

        public override string Developer => "Morgan Lee";

        public override System.DateTime Created => new System.DateTime(year: 2024, month: 11, day: 21);
    }
}
