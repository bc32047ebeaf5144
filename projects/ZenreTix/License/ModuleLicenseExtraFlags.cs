using System;

namespace ZenreTix.License
{
    /// <summary>
    /// Bits of ModuleLicense.extraFlags.
    /// </summary>
    [Flags]
    public enum ModuleLicenseExtraFlags
    {
        None = 0,
        /// <summary>
        /// The module is sold as a subscription (a user plan); the user plan list picks the
        /// modules whose extraFlags is 1.
        /// </summary>
        IsSubscription = 1
    }
}
