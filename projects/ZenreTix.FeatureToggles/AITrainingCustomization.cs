/*
 * Declares an internal feature toggle, visible only inside this assembly, for configuring the
 * parameters used to train the AI model for request categorization; DefaultState is overridden to
 * false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    internal class AITrainingCustomization : FeatureToggleBase
    {
        public override string Description => "Support configuration of parameters used to train AI model for request categorization.";

        public override string Developer => "Office Integrations team. Cameron, Dakota";

        public override DateTime Created => new DateTime(2021, 09, 15);

        public override bool DefaultState => false;
    }
}
