/*
 * Defines the "MailKit" toggle with only the three required overrides, so every other property
 * uses the base defaults.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class MailKit : FeatureToggleBase
    {
        public override string Description { get { return "Use MailKit as mail component"; } }
        public override string Developer { get { return "Hugo Vik, Dan Eric Moss"; } }
        public override DateTime Created { get { return new DateTime(2016, 7, 4); } }
    }
}
