/*
 * Converts time zone records between ZenreTix.CRM.TimeZoneData and the local TimeZoneData.
 * Location id, name, code, cities and ISO number copy straight across. The standard-time and
 * daylight-time rule sets are converted through CustomConverters overloads. No two-argument
 * CustomConverters call follows, so the result is complete once the initializer ends.
 */
using ZenreTix.CRM;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class TimeZoneDataConverter
	{
		public static TimeZoneData ToServices88(this ZenreTix.CRM.TimeZoneData source)
		{
			if (source is null)
				return null;
			// The STD and DST rule sets are not assigned directly but converted by
			// CustomConverters, so how a null or empty rule set comes out is decided there.
			var result = new TimeZoneData
			{
				TZLocationID = source.TZLocationID,
				 Name = source.Name,
				 TZLocationCode = source.TZLocationCode,
				 TZLocationCities = source.TZLocationCities,
				 IsoNumber = source.IsoNumber,
				 TimeZoneSTDRules = CustomConverters.ToServices88(source.TimeZoneSTDRules),
				 TimeZoneDSTRules = CustomConverters.ToServices88(source.TimeZoneDSTRules)
			};
			return result;
		}
		public static ZenreTix.CRM.TimeZoneData FromServices88(this TimeZoneData source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.TimeZoneData
			{
				TZLocationID = source.TZLocationID,
				 Name = source.Name,
				 TZLocationCode = source.TZLocationCode,
				 TZLocationCities = source.TZLocationCities,
				 IsoNumber = source.IsoNumber,
				 TimeZoneSTDRules = CustomConverters.FromServices88(source.TimeZoneSTDRules),
				 TimeZoneDSTRules = CustomConverters.FromServices88(source.TimeZoneDSTRules)
			};
			return result;
		}
		public static TimeZoneData[] ToServices88(this ZenreTix.CRM.TimeZoneData[] source)
		{
			if (source is null)
				return null;
			// Same-length output in the same order; null input gives null.
			var result = new TimeZoneData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.TimeZoneData[] FromServices88(this TimeZoneData[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.TimeZoneData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
