/*
 * Defines the "NewSearch" toggle, giving only description, developer and date; every other
 * property comes from the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class NewSearch : FeatureToggleBase
    {
        public override string Description { get { return "New Search in navigator"; } }

        public override string Developer { get { return "LeoR"; } }

        public override DateTime Created { get { return new DateTime(2017, 3, 7); } }
    }
}
