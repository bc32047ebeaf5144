/*
 * Defines a toggle for new task items to merge into context menus; DefaultState is overridden to
 * false.
 */
namespace ZenreTix.FeatureToggles
{
    public class NewTaskListItems : FeatureToggleBase
    {
        public override string Description => "New task items to merge into context menus";

        public override string Developer => "Team R";

        public override System.DateTime Created => new System.DateTime(year: 2022, month: 11, day: 03);

        public override bool DefaultState => false;
    }
}
