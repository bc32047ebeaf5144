/*
 * Defines a toggle for extracting form style from a webpage or screenshot, overriding only its
 * metadata properties.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class CopilotFormStyle : FeatureToggleBase
    {
        public override string Description => "Extract form style from webpage or screenshot.";

        public override string Developer => "AlexD";

        public override DateTime Created => new DateTime(2025, 10, 1);
    }
}
