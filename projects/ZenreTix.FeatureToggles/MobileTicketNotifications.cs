/*
 * Declares a feature toggle for mobile request notifications by overriding FeatureToggleBase's
 * description, developer and creation date; it does not override DefaultState, so that comes from
 * the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class MobileTicketNotifications : FeatureToggleBase
    {
        public override string Description
        {
            get
            {
                return "Notification of request in Mobile.";
            }
        }

        public override string Developer => "Finn Gabriel Holm Ivers/Jonas Kvist-Lund";

        public override DateTime Created => new DateTime(2021, 12, 15);
    }
}
