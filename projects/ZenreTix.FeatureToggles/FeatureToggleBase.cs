/*
 * Gives toggle classes a base: subclasses supply description, developer and creation date, and may
 * override client, links, active flag and default state.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public abstract class FeatureToggleBase : IFeatureToggle
    {
        public string Name
        {
            // Uses the runtime subclass name, so renaming a toggle class changes its Name.
            get { return this.GetType().Name; }
        }

        public abstract string Description { get; }

        public abstract string Developer { get; }

        public abstract DateTime Created { get; }

        public virtual Client Client
        {
            get { return Client.Unknown; }
        }

        public virtual int[] TFSLinks
        {
            // Null, not an empty array, so readers must check.
            get { return null; }
        }

        public virtual bool IsActive
        {
            get { return true; }
        }

        public virtual bool DefaultState
        {
            get { return false; }
        }
    }
}
