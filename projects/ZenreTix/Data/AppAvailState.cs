using System;

namespace ZenreTix.Data
{
    /// <summary>
    /// Always is 0, so it means no bit is set and cannot be detected with HasFlag.
    /// </summary>
    [Flags]
    public enum AppAvailState : short
    {
        Always = 0,
        CentralDb = (1 << 0),
        SatelliteDb = (1 << 1),
        TravelDb = (1 << 2),
        SalesMarketingWeb = (1 << 3),
        SalesMarketingPocket = (1 << 4),

        /// <summary>
        /// The names the web panels give the states: Unknown is no flag set, the others the database kinds.
        /// </summary>
        Unknown = Always,
        Central = CentralDb,
        Satellite = SatelliteDb,
        Travel = TravelDb,
    }
}
