/*
 * Defines the toggle that gates async/await support in NetServer, with metadata overrides and
 * DefaultState set to false.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class AsyncAwait : FeatureToggleBase
    {
        public override string Description => "Turn on support for async/await in NetServer";

        public override string Developer => "Jordan Smith";

        public override DateTime Created => new DateTime(2023, 6, 29);

        public override bool DefaultState => false;
    }
}
