/*
 * Converts structured addresses between ZenreTix.CRM.Services and Services86. AtypeIdx goes
 * through AddressTypeConverter, and the address lines, city, county, state and zipcode are
 * assigned as they are. Like SoPrincipalCarrierConverter, the single-object methods return the new
 * object directly and call no CustomConverters hook. Null in gives null out, and the array
 * overloads map each element, keeping null slots.
 */
namespace ZenreTix.Services86.Converters
{
	public static class StructuredAddressConverter
	{
		public static StructuredAddress ToServices86(this ZenreTix.CRM.Services.StructuredAddress source)
		{
			if (source is null)
				return null;
			// Nothing runs after this initializer, so a member must be listed here to reach the
			// result.
			return new StructuredAddress()
			{
				AtypeIdx = AddressTypeConverter.ToServices86(source.AtypeIdx),
				Address1 = source.Address1,
				Address2 = source.Address2,
				Address3 = source.Address3,
				City = source.City,
				County = source.County,
				State = source.State,
				Zipcode = source.Zipcode
			};
		}
		public static ZenreTix.CRM.Services.StructuredAddress FromServices86(this StructuredAddress source)
		{
			if (source is null)
				return null;
			return new ZenreTix.CRM.Services.StructuredAddress()
			{
				AtypeIdx = AddressTypeConverter.FromServices86(source.AtypeIdx),
				Address1 = source.Address1,
				Address2 = source.Address2,
				Address3 = source.Address3,
				City = source.City,
				County = source.County,
				State = source.State,
				Zipcode = source.Zipcode
			};
		}
		public static StructuredAddress[] ToServices86(this ZenreTix.CRM.Services.StructuredAddress[] source)
		{
			if (source is null)
				return null;
			// The output has one slot per input element in the same order, and an empty input
			// gives an empty array.
			var results = new StructuredAddress[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.StructuredAddress[] FromServices86(this StructuredAddress[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.StructuredAddress[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
