/*
 * Defines a toggle that enables request relation, overriding only its metadata and inheriting
 * DefaultState.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class RequestRelation : FeatureToggleBase
    {
        public override string Description => "Enables request relation";

        public override string Developer => "Avery";

        public override DateTime Created => new DateTime(2025, 10, 28);
    }
}
