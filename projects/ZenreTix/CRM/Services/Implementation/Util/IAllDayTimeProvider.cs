namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// allows different systems (Outlook vs web portal) to provide the "start" and "end" hours ([0..24]) for all day appointments
    /// </summary>
    public interface IAllDayTimeProvider
    {
        /// <summary>
        /// Returns an hour between 0 and 24 at which all-day appointments start.
        /// </summary>
        int GetAllDayStartTime();
        /// <summary>
        /// Returns an hour between 0 and 24 at which all-day appointments end; the start hour comes
        /// from GetAllDayStartTime.
        /// </summary>
        int GetAllDayEndTime();
    }
}
