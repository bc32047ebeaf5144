/*
 * Defines the toggle for the redesigned edit appointment screen; beyond metadata it overrides
 * Client with Client.Pocket and IsActive with true, leaving DefaultState to the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class PocketNewEditAppointmentScreen : FeatureToggleBase
    {
        public override string Description => "Pocket will use the new edit appointment screen with a fresh design, instead of the old one that just shows a list of fields.";

        public override string Developer => "Jamie";

        public override DateTime Created => new DateTime(year: 2018, month: 05, day: 29);

        public override Client Client => Client.Pocket;

        public override bool IsActive => true;
    }
}
