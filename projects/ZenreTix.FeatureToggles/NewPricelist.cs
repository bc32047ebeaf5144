/*
 * Defines the "NewPricelist" toggle from the three abstract members alone, so its default state,
 * client, links and active flag are base values.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NewPricelist : FeatureToggleBase
    {
        public override string Description { get { return "The new Price List, with pricing per feature set instead of per client"; } }

        public override string Developer { get { return "Paula Rye Hagen, Quinn Falk, Rolf Ask, LeoR"; } }

        public override DateTime Created { get { return new DateTime(2014, 10, 1); } }
    }
}
