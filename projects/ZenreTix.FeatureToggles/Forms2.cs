/*
 * Registers a forms-rendering feature toggle as a FeatureToggleBase subclass whose metadata
 * properties return constants and whose default state is false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class Forms2 : FeatureToggleBase
    {
        public override string Description 
        {
            get
            {
                return "New rendering of forms.";
            }
        }
        public override string Developer => "Service team";

        public override DateTime Created => new DateTime(2020, 09, 17);

        public override bool DefaultState => false;
    }
}
