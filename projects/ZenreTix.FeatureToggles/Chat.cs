/*
 * Defines the "Chat" feature toggle with fixed descriptive text and a creation date; Client stays
 * Unknown and TFSLinks stays null.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class Chat : FeatureToggleBase
    {
        public override string Description { get { return "Chat for ZenreTix CRM."; } }

        public override string Developer { get { return "Carl Dale, Dan Eric Moss"; } }

        public override DateTime Created { get { return new DateTime(2017, 2, 13); } }

        public override bool DefaultState { get { return false; } }
    }
}
