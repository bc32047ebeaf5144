/*
 * Defines a feature toggle for the agents prototype; it sets description, developer and creation
 * date but leaves DefaultState to the base class.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public class Agents99x : FeatureToggleBase
    {
        public override string Description => "99x Agents prototype - enables some test UI in the Fileset and access to the agents backend via NetServer.";

        public override string Developer => "Alex Doe";

        public override DateTime Created => new DateTime(2026, 1, 6);
    }
}
