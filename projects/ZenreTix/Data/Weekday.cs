/*
 * Day bit flags: Monday | Friday is 17, and all seven days together give 127.
 */
namespace ZenreTix.Data
{
    [System.FlagsAttribute()]
    public enum Weekday : short
    {
        Unknown = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 4,
        Thursday = 8,
        Friday = 16,
        Saturday = 32,
        Sunday = 64,
    }
}
