/*
 * Defines the "WebApi" toggle from description, developer and date only; it inherits an Unknown
 * client, null links, active true and default false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class WebApi : FeatureToggleBase
    {
        public override string Description { get { return "RESTish web api for Javascript clients and others."; } }

        public override string Developer { get { return "Leo Roth"; } }

        public override DateTime Created { get { return new DateTime(2015, 4, 8); } }
    }
}
