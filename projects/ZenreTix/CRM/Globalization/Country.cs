using System;
using System.Collections.Generic;
using System.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Globalization
{
	public class Country
	{
		private readonly CountryRecordData _record;
		[AllowedMultitenantStatic]
		static readonly Dictionary<int, string> _lcidToLanguageCode = new Dictionary<int, string>(5);


		public Country(CountryRecordData record)
		{
			_record = record;
		}

		public int CountryId { get { return _record.CountryId; } }
		public string Name { get { return _record.Name; } }
		public short Rank { get { return _record.Rank; } }
		public string Tooltip { get { return _record.Tooltip; } }
		public string EnglishName { get { return _record.EnglishName; } }
		public string ISO3166Alpha2 { get { return _record.Abbrev2; } }
		public string ISO3166Alpha3 { get { return _record.Abbrev3; } }
		public uint ISO3166Number { get { return _record.IsoNumber; } }
		public string PhoneDialOutPrefix { get { return _record.DialOutPrefix; } }

		[Obsolete("Use PhoneDialOutPrefix instead")]
		public string PhoneDialOutFaxPrefix { get { return PhoneDialOutPrefix; } }

		public string PhoneDialInPrefix { get { return _record.DialInPrefix; } }
		public bool PhoneIsNorthAmerican { get { return _record.PhonePartOfNA > 0; } }

		/// <summary>
		/// This is the Inter-Area prefix for Phone/Fax/Mobile numbers in this country
		/// Not to be Confused with <see cref="FormattedPhoneNumber.ClassicPrefix"/>
		/// </summary>
		public string PhoneDialInterAreaPrefix { get { return _record.InterAreaPrefix?.TrimEnd(new[] { 'm', 'M', ' ' }) ?? string.Empty; } }

		/// <summary>
		/// Used in the case where we want to force the prefix for local calls in the United States
		/// </summary>
		[Obsolete("This feature is removed, as it is not supported when dialing phone numbers.")]
		public bool IsInterAreaPrefixClassic
		{
			// Throws when CustomPhoneDesc or InterAreaPrefix is null.
			get { return _record.CustomPhoneDesc.ToLower().EndsWith("/classic") || (_record.InterAreaPrefix.Length > 0) && _record.InterAreaPrefix != "0"; }
		}

		/// <summary>
		/// Checks whether country has an inter-area prefix able to prepend area codes for national phone calls.
		/// </summary>
		public bool IsInterAreaPrefixMandatoryOnNationalCalls
		{
			get { return !string.IsNullOrEmpty(PhoneDialInterAreaPrefix); }
		}

		/// <summary>
		/// Checks whether country has an inter-area prefix able to prepend area codes for international calls.
		/// </summary>
		public bool IsInterAreaPrefixMandatoryOnInternationalCalls
		{
			// A trailing "m" in the stored prefix marks it as needed on international calls too.
			get { return _record.InterAreaPrefix != null && _record.InterAreaPrefix.TrimEnd().EndsWith("m", StringComparison.OrdinalIgnoreCase); }
		}

		public string ZipPrefix { get { return _record.ZipPrefix; } }

		/// <summary>
		/// The flag is now available as an image; the caching mechanism depends on the enumeration flag of the country (FR000023505.193)
		/// </summary>
		[Obsolete("The flag is now available as an image: Use Flag")]
		public uint FlagresId { get { return _record.FlagresId; } }

		/// <summary>
		/// The country's virtual address layout of the address.
		/// 
		/// Depends on the combination of Country, Status, PrimaryType and the AddressType
		/// this country object was requested for.
		/// 
		/// Most times this is not what you want to use. Consider using 
		/// <see cref="AddressLayoutDomestic"/> or <see cref="AddressLayoutForeign"/> instead.
		///
		/// </summary>
		public AddressLayout AddressLayout
		{
			get
			{
				var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
				var addressFormatCache = cacheManager.GetOrCreate<AddressFormatCache>();
				// Layout ids come from the record as stored; an id with no rows in the format
				// table gives null.
				return addressFormatCache.GetLayout((int)_record.AddressLayout);
			}
		}

		/// <summary>
		/// The country's domestic address layout of the address.
		/// </summary>
		public AddressLayout AddressLayoutDomestic
		{
			get
			{
				var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
				var addressFormatCache = cacheManager.GetOrCreate<AddressFormatCache>();
				return addressFormatCache.GetLayout((int)_record.AddressLayoutDomestic);
			}
		}

		/// <summary>
		/// The country's foreign address layout of the address.
		/// 
		/// This is the address layout for this country when formatting an
		/// address in another country.
		/// 
		/// </summary>
		public AddressLayout AddressLayoutForeign
		{
			get
			{
				var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
				var addressFormatCache = cacheManager.GetOrCreate<AddressFormatCache>();
				return addressFormatCache.GetLayout((int)_record.AddressLayoutForeign);
			}
		}

		/// <summary>
		/// The id of the Currency that this Country primary identifies with.
		/// This is not to be taken literally, as it may be different in the
		/// way that the contained currencies are winter and summer currencies
		/// of the same country or errors in the master data.
		/// </summary>
		public int CurrencyId { get { return _record.CurrencyId; } }
		public string OrgNrText { get { return _record.OrgNrText; } }
		public string DomainName { get { return _record.DomainName; } }
		public RegionInfo RegionInfo
		{
			get
			{
				// Returns null when the two-letter code is not a region .NET recognises.
				try { return new RegionInfo(_record.Abbrev2); }
				catch { return null; }
			}
		}
		public int DefaultLCID { get { return (int)_record.DefaultLcid; } }
		public bool Deleted { get { return _record.Deleted == 1; } }

		public string DefaultLanguageCode
		{
			get
			{
				// Zero means no default language, and it is not cached.
				if (_record.DefaultLcid == 0)
				{
					return string.Empty;
				}

				string code = string.Empty;
				lock (_lcidToLanguageCode)
				{
					// The lookup and insert are done together under the lock so two threads cannot
					// both add the same key.
					if (!_lcidToLanguageCode.TryGetValue(DefaultLCID, out code))
					{
						CultureInfo ci = null;
						try
						{
							// An unknown LCID throws, which is swallowed; the empty code is then
							// cached so the failure is not retried.
							ci = new CultureInfo(DefaultLCID);
						}
						catch
						{
						}

						if (ci != null && ci.Name != null)
						{
							// For a five-character name the part after the dash is taken, e.g.
							// "nb-NO" gives "NO"; other lengths give an empty code.
							if (ci.Name.Length == 5)
							{
								code = ci.Name.Substring(3);
							}
							else if (ci.Name.Length == 2)
							{
								code = ci.Name;
							}
						}

						_lcidToLanguageCode.Add(DefaultLCID, code);
					}
				}

				return code;
			}
		}

		/// <summary>
		/// Parses the supplied multilanguage string according to the country's 
		/// default language. For example, the following string:
		/// <code>
		/// en-us:baseball|no-no:baseball
		/// </code>
		/// will yield either "<c>baseball</c>" or "<c>baseball</c>",
		/// for countries with the default language "en-us" and "no-no", respectively.
		/// <para>
		/// If the specified multilanguage string is malformed in any way, or if the 
		/// country does not have a default language, the supplied multilanguage 
		/// string is returned.
		/// </para>
		/// <para>
		/// Syntax for a multilanguage string is: "[culture]:[string][|[culture]:string]".
		/// </para>
		/// <para>
		/// Note: If there is only one language, a string without the "culture:" will be returned as well.
		/// </para>
		/// </summary>
		/// <param name="multiLanguageString">The multilanguage string from which to fetch the string according to the country's default language.</param>
		/// <returns></returns>
		public string ParseMultiLanguageString(string multiLanguageString)
		{
			return CultureDataFormatter.ParseMultiLanguageString(multiLanguageString, DefaultLanguageCode);
		}

		public override string ToString()
		{
			// The dial-in prefix is shown in brackets only when it is not null.
			return Name + (PhoneDialInPrefix != null ? " (" + PhoneDialInPrefix + ")" : string.Empty);
		}
	}
}
