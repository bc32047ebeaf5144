/*
 * Converts values between the shape the database holds and the shape callers use, chosen by a
 * DbConvertType. FromDb turns a raw value that was read into a typed value, and ToDb turns a typed
 * value back into what is written. The two methods match case by case. The dbDateTimeLocal and
 * dbDateTimeUTC kinds are integer time values in the database and go through TimeConverter in each
 * direction, while the extended date-time kinds stay DateTime on both sides.
 */
using System;

namespace ZenreTix.Data {

public sealed class DbConvert
{
    /// <summary>
    /// Private constructor, because the class is used only through its static methods.
    /// </summary>
    private DbConvert()
    {
    }

    public static object FromDb(object value, DbConvertType type)
    {
        // A null value comes back as DBNull.Value rather than null, whatever the type.
        if (value == null)
            return DBNull.Value;

        switch (type)
        {
            case DbConvertType.dbShort:
            case DbConvertType.dbShortId:
            case DbConvertType.dbUShort:
                // dbUShort is also converted with ToInt16, so all three kinds yield a short.
                return Convert.ToInt16(value);

            case DbConvertType.dbInt:					
            case DbConvertType.dbIntId:				
                return Convert.ToInt32(value);	
				
            case DbConvertType.dbUInt:					
				return System.Convert.ToUInt32(value);	
				
            case DbConvertType.dbDouble:				
				return Convert.ToDouble(value);
				
            case DbConvertType.dbDateTimeLocal:					
				// The stored value is read as a 32-bit integer before TimeConverter turns it into
				// a DateTime.
				return ZenreTix.Util.TimeConverter.TimeTLocal2DateTime(Convert.ToInt32(value));
				
            case DbConvertType.dbDateTimeUTC:					
				return ZenreTix.Util.TimeConverter.TimeTUtc2DateTime(Convert.ToInt32(value));

            case DbConvertType.dbExtendedDateTimeLocal:
                // SpecifyKind only tags the parsed DateTime with a Kind, so its clock value is
                // unchanged.
                return DateTime.SpecifyKind(Convert.ToDateTime(value), DateTimeKind.Local);

            case DbConvertType.dbExtendedDateTimeUTC:
                return DateTime.SpecifyKind(Convert.ToDateTime(value), DateTimeKind.Utc);
            
            case DbConvertType.dbString:
				return Convert.ToString(value);

            default:
                // Any DbConvertType not listed above throws, and the message names the type.
                throw new System.ApplicationException("Unexpected type: " + type.ToString());
        }
    }

    public static object ToDb(object value, DbConvertType type)
	{
     	switch (type)
		{
			case DbConvertType.dbShort:
			case DbConvertType.dbShortId:
			case DbConvertType.dbUShort:
			case DbConvertType.dbInt:
			case DbConvertType.dbIntId:				
			case DbConvertType.dbUInt:
			case DbConvertType.dbDouble:				
				return value;

			case DbConvertType.dbString:
				// A null string is written as an empty string. The numeric and extended date kinds
				// pass their value through unchanged, including null.
				if (value == null)
					return "";
				return value;

			case DbConvertType.dbDateTimeLocal:					
					// The cast throws if the value is null or not a DateTime.
					return ZenreTix.Util.TimeConverter.DateTime2TimeTLocal((DateTime)value);
				
			case DbConvertType.dbDateTimeUTC:					
				return ZenreTix.Util.TimeConverter.DateTime2TimeTUtc((DateTime)value);

            case DbConvertType.dbExtendedDateTimeLocal:
            case DbConvertType.dbExtendedDateTimeUTC:
                return value;

			default:
				throw new System.ApplicationException("Unexpected type: " + type.ToString());
		}
    }
}
}
