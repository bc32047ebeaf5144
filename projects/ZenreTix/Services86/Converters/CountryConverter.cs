/*
 * Maps country records between the internal CRM service type and the Services86 type. Each
 * single-item method returns null for null input. Otherwise it fills a new target from the
 * source's fields in one object initializer and then runs the Carrier step on the pair. The array
 * methods allocate an array of the same length and call the single-item method for each slot.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Converts country records in both directions; all fields, including ISO codes, prefixes and
	/// address layout ids, are copied one to one with no check or normalising.
	/// </summary>
	public static class CountryConverter
	{
		public static Country ToServices86(this SOTypes.Country source)
		{
			if (source == null)
			{ return null; }

			// The Carrier conversion runs only after every own field is set, on the source viewed
			// as its Carrier base. A field added to Country must be listed here and in
			// FromServices86, or that direction leaves it at its default value.
			var target = new Country()
			{
				CountryId = source.CountryId,
				Name = source.Name,
				CurrencyId = source.CurrencyId,
				EnglishName = source.EnglishName,
				TwoLetterISOCountry = source.TwoLetterISOCountry,
				ThreeLetterISOCountry = source.ThreeLetterISOCountry,
				ImageDescription = source.ImageDescription,
				OrgNrText = source.OrgNrText,
				InterAreaPrefix = source.InterAreaPrefix,
				DialInPrefix = source.DialInPrefix,
				ZipPrefix = source.ZipPrefix,
				DomainName = source.DomainName,
				AddressLayoutId = source.AddressLayoutId,
				DomesticAddressLayoutId = source.DomesticAddressLayoutId,
				ForeignAddressLayoutId = source.ForeignAddressLayoutId,
				Rank = source.Rank,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.Country FromServices86(this Country source)
		{
			if (source == null)
			{ return null; }

			// Mirror of ToServices86 with the same field list. Nothing is converted or trimmed, so
			// a round trip gives back the same own field values.
			var target = new SOTypes.Country()
			{
				CountryId = source.CountryId,
				Name = source.Name,
				CurrencyId = source.CurrencyId,
				EnglishName = source.EnglishName,
				TwoLetterISOCountry = source.TwoLetterISOCountry,
				ThreeLetterISOCountry = source.ThreeLetterISOCountry,
				ImageDescription = source.ImageDescription,
				OrgNrText = source.OrgNrText,
				InterAreaPrefix = source.InterAreaPrefix,
				DialInPrefix = source.DialInPrefix,
				ZipPrefix = source.ZipPrefix,
				DomainName = source.DomainName,
				AddressLayoutId = source.AddressLayoutId,
				DomesticAddressLayoutId = source.DomesticAddressLayoutId,
				ForeignAddressLayoutId = source.ForeignAddressLayoutId,
				Rank = source.Rank,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static Country[] ToServices86(this SOTypes.Country[] source)
		{ 
			// A null array gives null; an empty array gives a new empty array.
			if (source == null)
			{ return null; }

			var target = new Country[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				// Elements convert one by one in order, and null entries stay null.
				target[index] = ((SOTypes.Country)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.Country[] FromServices86(this Country[] source)
		{ 
			if (source == null)
			{ return null; }

			// Slots for null entries end up null with no separate check, because FromServices86
			// returns null for a null element.
			var target = new SOTypes.Country[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((Country)source[index]).FromServices86();
			}

			return target;
		}
	}
}
