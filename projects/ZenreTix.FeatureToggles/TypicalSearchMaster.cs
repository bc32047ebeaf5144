/*
 * Defines a toggle for the master installation of typical search and default criteria;
 * DefaultState is overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class TypicalSearchMaster : FeatureToggleBase
    {
        public override string Description => "Master installation for typical search and default criteria.";

        public override string Developer => "Web team";

        public override System.DateTime Created => new System.DateTime(year: 2020, month: 10, day: 19);

        public override bool DefaultState => false;
    }
}
