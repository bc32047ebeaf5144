/*
 * Defines the "OnlineAzureDocumentPlugin" toggle with fixed metadata and an explicit false
 * default; the client remains Unknown and the links remain null.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class OnlineAzureDocumentPlugin : FeatureToggleBase
    {
        public override string Description { get { return "Storing documents in Azure Blob Storage"; } }

        public override string Developer { get { return "Finn & Max"; } }

        public override DateTime Created { get { return new DateTime(2016, 12, 19); } }

        public override bool DefaultState { get { return false; } }
    }
}
