/*
 * Twelve conversion kinds numbered 0 to 11, with local and UTC variants for plain and extended
 * date-times.
 */
namespace ZenreTix.Data
{
    public enum DbConvertType
    {
        dbShort = 0,
        dbShortId = 1,
        dbUShort = 2,
        dbInt = 3,
        dbIntId = 4,
        dbUInt = 5,
        dbDouble = 6,
        dbDateTimeLocal = 7,
        dbDateTimeUTC = 8,
        dbString = 9,
        dbExtendedDateTimeLocal = 10,
        dbExtendedDateTimeUTC = 11,
    }
}
