using ZenreTix.CRM;

namespace ZenreTix.TimeZone;

/// <summary>
/// Base class for time zone data sources. Both methods throw unless a derived class overrides them,
/// and callers expect the zone array ordered by TimezoneId.
/// </summary>
public abstract class SoTimeConverterDataFetcher : ITimeConverterDataFetcher
{
    /// <summary>
    /// Should return an array of timezone data for all the timezones present in the Timezone table
    /// </summary>
    /// <returns>Ordered by TimezoneId</returns>
    public virtual Task<TimeZoneData[]> GetTimeZoneDataAsync(CancellationToken cancellationToken)
    {
        throw new Exception("The method or operation is not implemented.");
    }

    /// <returns>Integer TimezoneId of current users base timezone, if it cannot be found the most likely cause is bad data.</returns>
    public virtual Task<int> GetBaseTimeZoneIdAsync(CancellationToken cancellationToken)
    {
        throw new Exception("The method or operation is not implemented.");
    }
}
