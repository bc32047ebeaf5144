/*
 * Defines the FormFields toggle, sharing its description, developer label and creation date with
 * FormAI, FormFonts and FormStyle; DefaultState is false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class FormFields : FeatureToggleBase
    {
        public override string Description => "To be able to release work in progress to selected users";

        public override string Developer => "Team R";

        public override DateTime Created => new DateTime(2025, 10, 31);

        public override bool DefaultState => false;
    }
}
