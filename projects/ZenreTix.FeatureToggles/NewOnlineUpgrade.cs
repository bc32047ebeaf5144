/*
 * Defines a toggle for a NetServer based online upgrade meant to supersede onlineDbPrimerLib;
 * DefaultState is overridden to false.
 */
namespace ZenreTix.FeatureToggles
{
    public class NewOnlineUpgrade : FeatureToggleBase
    {
        public override string Description => "New Online Upgrade based on NetServer to supersede onlineDbPrimerLib";

        public override string Developer => "Sam Brown";

        public override System.DateTime Created => new System.DateTime(year: 2023, month: 4, day: 26);

        public override bool DefaultState => false;
    }
}
