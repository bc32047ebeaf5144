/*
 * Defines a toggle for new email connectivity in Sales, overriding only its metadata and
 * inheriting DefaultState.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NewEmailConnectivity : FeatureToggleBase
    {
        public override string Description => "New email connectivity in Sales";

        public override string Developer => "Team C";

        public override DateTime Created => new DateTime(2025, 7, 7);
    }
}
