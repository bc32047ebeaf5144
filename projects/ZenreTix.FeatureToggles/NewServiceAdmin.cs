/*
 * Declares a service-admin feature toggle with constant metadata and a false default state; the
 * file has no using directive, so DateTime is written with its System namespace.
 */
namespace ZenreTix.FeatureToggles
{
    public class NewServiceAdmin : FeatureToggleBase
    {
        public override string Description
        {
            get
            {
                return "TicketCategory, Priority and Status admin inside of WebAdmin";
            }
        }
        public override string Developer => "Team Vilnius";

        public override System.DateTime Created => new System.DateTime(2021, 10, 21);

        public override bool DefaultState => false;
    }
}
