using System;
using ZenreTix.Configuration;
using System.Linq;
using System.Reflection;
using ZenreTix.Exceptions;

namespace ZenreTix.FeatureToggles
{
    /// <summary>
    /// Main interface to feature toggles; checks if a feature toggle is set to ON
    /// </summary>
    public static class FeatureToggle
    {
        /// <summary>
        /// Returns whether the toggle with the given name is on (currently no other states supported)
        /// </summary>
        /// <typeparam name="TConcreteToggle">
        /// Concrete feature toggle that inherits from the <see cref="IFeatureToggle"/>.
        /// Must be declared in the <see cref="ZenreTix.FeatureToggles"/> assembly;
        /// its <see cref="IFeatureToggle.DefaultState"/> MUST be `false`
        /// </typeparam>
        public static bool IsOn<TConcreteToggle>() where TConcreteToggle : IFeatureToggle, new()
        {
            bool toggleState = false;
            Type type = typeof(TConcreteToggle);
            // Substring match on the assembly's full name, so any assembly whose name contains
            // that text passes.
            if (!type.Assembly.FullName.Contains("ZenreTix.FeatureToggles"))
            {
                throw new SoInvalidArgumentException("Feature toggles MUST (yes, really!) be declared only in the global ZenreTix.FeatureToggles assembly; submitted to TFS; and included via NuGet", typeof(IFeatureToggle), typeof(TConcreteToggle), true);
            }

            try
            {
                TConcreteToggle instanceOfToggle = new TConcreteToggle();
                toggleState = instanceOfToggle.DefaultState;

                // Name is read by reflection, and only its last dot-separated segment is used as
                // the configuration key.
                if (type.GetMember("Name").FirstOrDefault() != null)
                {
                    string fullName = type.InvokeMember("Name", BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.FlattenHierarchy | BindingFlags.Public, null, instanceOfToggle, null) as string;
                    if (!string.IsNullOrWhiteSpace(fullName))
                    {
                        string name = fullName.Split('.').Last();
                        string[] values = ConfigFile.FeatureToggles.State.GetValues(name);
                        // Configuration overrides the default only when exactly one value is
                        // present; several values leave DefaultState in force.
                        if (values != null && values.Length == 1)
                        {
                            // An unparsable value makes TryParse set toggleState to false, not
                            // back to the default.
                            bool.TryParse(values[0], out toggleState);
                        }
                    }
                }
            }
            catch //NOSONAR
            { }
            return toggleState;
        }
    }
}
