/*
 * Declares the read-only properties each toggle exposes; FeatureToggleBase implements all of them
 * and gives defaults for the last four.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    public interface IFeatureToggle
    {
        string Name { get; }
        string Description { get; }
        string Developer { get; }
        DateTime Created { get; }
        Client Client { get; }
        int[] TFSLinks { get; }
        bool IsActive { get; }
        bool DefaultState { get; }
    }
}
