/*
 * Defines a toggle that turns off Userflow tracking for in-app messaging, described as overriding
 * the Userflow toggle; DefaultState is inherited.
 */
namespace ZenreTix.FeatureToggles
{
    public class UserflowDisable : FeatureToggleBase
    {
        public override string Description => "Turn off Userflow tracking for in-app messaging. Overrides Userflow feature toggle.";

        public override string Developer => "AlexD";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 01, day: 30);
    }
}
