/*
 * Defines the "ConsentManagement" toggle; the developer value is one free-form string, and the
 * toggle inherits an active state, an Unknown client and null links.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class ConsentManagement : FeatureToggleBase
    {
        public override string Description { get { return "Consent Management for Sale and Marketing."; } }

        public override string Developer { get { return "Gary Lund, Hugo Vik, Ivan Ness, Jonas Strand and more"; } }

        public override DateTime Created { get { return new DateTime(2017, 8, 22); } }

        public override bool DefaultState { get { return false; } }
    }
}
