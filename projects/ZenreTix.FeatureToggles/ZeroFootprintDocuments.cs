/*
 * Declares a document-integration feature toggle that overrides FeatureToggleBase's description,
 * developer and creation date, while its default state comes from the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class ZeroFootprintDocuments : FeatureToggleBase
    {
        public override string Description
        {
            get
            {
                return "Support Zero Footprint document-integration in ZenreTix CRM";
            }
        }
        public override string Developer => "Office Integrations team. Tor, Chris";

        public override DateTime Created => new DateTime(2021, 04, 15);

    }
}
