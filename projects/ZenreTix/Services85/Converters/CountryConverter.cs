/*
 * Converts country records between the CRM service type and the Services85 type, copying eighteen
 * fields one to one in each direction with no reformatting of the ISO codes, prefixes or layout
 * ids. Each single-item method fills a new target in its initializer, then passes source and
 * target to a two-argument overload of the same name before returning it. The array methods
 * allocate a result of the same length and convert each entry with the single-item method, so
 * order is preserved and null entries stay null.
 */
namespace ZenreTix.Services85.Converters
{
	public static class CountryConverter
	{
		public static Country ToServices85(this ZenreTix.CRM.Services.Country source)
		{
			if (source == null) return null;

			// Every field is a plain value or string copy. A field added to either Country type
			// has to be listed here and in FromServices85, or it keeps its default unless the
			// two-argument overload sets it.
			var target = new Country
			{
				CountryId = source.CountryId,		// System.Int32
				Name = source.Name,		// System.String
				CurrencyId = source.CurrencyId,		// System.Int32
				EnglishName = source.EnglishName,		// System.String
				TwoLetterISOCountry = source.TwoLetterISOCountry,		// System.String
				ThreeLetterISOCountry = source.ThreeLetterISOCountry,		// System.String
				ImageDescription = source.ImageDescription,		// System.String
				OrgNrText = source.OrgNrText,		// System.String
				InterAreaPrefix = source.InterAreaPrefix,		// System.String
				DialInPrefix = source.DialInPrefix,		// System.String
				ZipPrefix = source.ZipPrefix,		// System.String
				DomainName = source.DomainName,		// System.String
				AddressLayoutId = source.AddressLayoutId,		// System.Int32
				DomesticAddressLayoutId = source.DomesticAddressLayoutId,		// System.Int32
				ForeignAddressLayoutId = source.ForeignAddressLayoutId,		// System.Int32
				Rank = source.Rank,		// System.Int32
				Tooltip = source.Tooltip,		// System.String
			Deleted = source.Deleted,		// System.Boolean
			};

			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.Country FromServices85(this Country source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Country
			{
				CountryId = source.CountryId,		// System.Int32
				Name = source.Name,		// System.String
				CurrencyId = source.CurrencyId,		// System.Int32
				EnglishName = source.EnglishName,		// System.String
				TwoLetterISOCountry = source.TwoLetterISOCountry,		// System.String
				ThreeLetterISOCountry = source.ThreeLetterISOCountry,		// System.String
				ImageDescription = source.ImageDescription,		// System.String
				OrgNrText = source.OrgNrText,		// System.String
				InterAreaPrefix = source.InterAreaPrefix,		// System.String
				DialInPrefix = source.DialInPrefix,		// System.String
				ZipPrefix = source.ZipPrefix,		// System.String
				DomainName = source.DomainName,		// System.String
				AddressLayoutId = source.AddressLayoutId,		// System.Int32
				DomesticAddressLayoutId = source.DomesticAddressLayoutId,		// System.Int32
				ForeignAddressLayoutId = source.ForeignAddressLayoutId,		// System.Int32
				Rank = source.Rank,		// System.Int32
				Tooltip = source.Tooltip,		// System.String
			Deleted = source.Deleted,		// System.Boolean
			};

			source.FromServices85(target);

			return target;
		}

		public static Country[] ToServices85(this ZenreTix.CRM.Services.Country[] source)
		{
			if (source == null) return null;

			// The result has the input's length, so an empty input gives an empty, non-null array.
			var target = new Country[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.Country[] FromServices85(this Country[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Country[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
