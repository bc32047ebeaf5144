/*
 * Defines a toggle for creating and saving selections of dynamic selections; its description
 * limits use to the Master tenant for building Typical Searches, and DefaultState is false.
 */
namespace ZenreTix.FeatureToggles
{
    public class SelectionOfSelections : FeatureToggleBase
    {
        public override string Description => "Gives the possibility to create/save selections of Dynamic selections. Only to be used in Master tenant to be able to create Typical Searches for the Find selection functionality for now.";

        public override string Developer => "Web team";

        public override System.DateTime Created => new System.DateTime(year: 2020, month: 8, day: 14);

        public override bool DefaultState => false;
    }
}
