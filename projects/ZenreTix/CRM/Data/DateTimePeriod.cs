namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The period units of the thisPeriod, nextPeriod and previousPeriod restriction operators,
    /// numbered as the period list the restriction operations read (1 day to 6 year).
    /// </summary>
    public enum DateTimePeriod
    {
        Day = 1,
        Week = 2,
        Month = 3,
        Quarter = 4,
        Half = 5,
        Year = 6
    }
}
