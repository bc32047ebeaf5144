/*
 * Builds a formatted address grid from an address data source. The constructor stores the source
 * and immediately runs Parse, which fetches the country's address layout from the country cache.
 * Parse then picks the person, contact or quote formats and adds the seven address elements of
 * each address through AddField. AddField binds each field to the source object's property by
 * reflection and places it at the element's line and sub-position. The static Format helpers pass
 * rows to ClassFactory to obtain the FormattedAddress, and the nested classes define the contracts
 * that the adapters implement.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Entities;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Globalization
{
	public class AddressFormatter : FormattedAddress
	{
		/// <summary>
		/// Parse tests IsPerson, then IsContact, then IsQuote, so the first flag that holds
		/// together with its address count decides the branch. Person data needs one address, while
		/// contact and quote data need two, with postal or billing at index 0 and street or
		/// shipping at index 1.
		/// </summary>
		public abstract class Data
		{
			public abstract bool IsPerson { get; }
			public abstract bool IsContact { get; }
			public abstract bool IsQuote { get; }
			public abstract int CountryId { get; set; }
			public abstract AddressData[] Addresses { get; }
		}


		/// <summary>
		/// The property names here must match the propertyName strings that Parse passes to
		/// AddField, because they are found by name at runtime. Renaming one makes formatting
		/// throw.
		/// </summary>
		public abstract class AddressData
		{
			public abstract int OwnerId { get; set; }
			public abstract AddressType AtypeIdx { get; set; }
			public abstract string Address1 { get; set; }
			public abstract string Address2 { get; set; }
			public abstract string Address3 { get; set; }
			public abstract string City { get; set; }
			public abstract string County { get; set; }
			public abstract string Zipcode { get; set; }
			public abstract string State { get; set; }
		}


		readonly Data _data;


		/// <summary>
		/// Parse runs inside the constructor, so empty data or an unknown owner type makes
		/// construction itself throw.
		/// </summary>
		internal AddressFormatter(Data data)
		{
			_data = data;

			Parse();
		}


		public static FormattedAddress FormatQuote(int country_id, AddressRow address)
		{
			var quote = PersonRow.CreateNew();

			// The factory call returns inside the using block, so it runs before the ignore scope
			// is disposed.
			using (quote.BeginIgnoreSentryCheck())
			{
				quote.CountryId = country_id;
				return (FormattedAddress)ClassFactory.Create(typeof(FormattedAddress), quote, address);
			}
		}

		/// <summary>
		/// Formats the specified contact address
		/// </summary>
		/// <param name="country_id"></param>
		/// <param name="postalAddress">the address to the contact</param>
		/// <param name="streetAddress">the address to the contact</param>
		public static FormattedAddress FormatContact(int country_id, AddressRow postalAddress, AddressRow streetAddress)
		{
			var contact = ContactRow.CreateNew();
			using (contact.BeginIgnoreSentryCheck())
			{
				contact.CountryId = country_id;
				return (FormattedAddress)ClassFactory.Create(typeof(FormattedAddress), contact, postalAddress, streetAddress);
			}
		}

		public static FormattedAddress FormatContact(ContactRow contact, AddressRow postalAddress, AddressRow streetAddress)
		{
			return (FormattedAddress)ClassFactory.Create(typeof(FormattedAddress), contact, postalAddress, streetAddress);
		}

		public static FormattedAddress FormatContact(Contact contact)
		{
			return FormatContact(contact.Row, contact.PostalAddress, contact.StreetAddress);
		}

		public static FormattedAddress FormatPerson(PersonRow person, AddressRow address)
		{
			return (FormattedAddress)ClassFactory.Create(typeof(FormattedAddress), person, address);
		}

		public static FormattedAddress FormatPerson(Person person)
		{
			return FormatPerson(person.Row, person.Address);
		}


		public Data FormatterData { get { return _data; } }


		private void Parse()
		{
			// The country is resolved from _data.CountryId, so callers must set the country before
			// construction for the right layout to be chosen.
			var cacheManager = ClassFactory.CreateRequired<ICacheManager>();

			var countryCache = cacheManager.GetOrCreate<CountryCache>();
			var country = countryCache.GetFromIdWithFallback(_data.CountryId);

			var layout = country.AddressLayout;

			// For example, contact data with only one address skips the contact branch and reaches
			// the final else, where it throws "Unknown address owner type" because Length is
			// greater than zero.
			if (_data.Addresses != null && _data.Addresses.Length > 0 && _data.IsPerson)
			{
				// As in the contact and quote branches, a layout without a person format lays out
				// no address.
				AddressFormat af = layout.PersonAddressFormat;

				if (af != null)
				{
					AddField("Address1", "Address1", _data.Addresses[0], af.Address1, AddressType.PersonPrivateAddress);
					AddField("Address2", "Address2", _data.Addresses[0], af.Address2, AddressType.PersonPrivateAddress);
					AddField("Address3", "Address3", _data.Addresses[0], af.Address3, AddressType.PersonPrivateAddress);
					AddField("City", "City", _data.Addresses[0], af.City, AddressType.PersonPrivateAddress);
					AddField("County", "County", _data.Addresses[0], af.County, AddressType.PersonPrivateAddress);
					AddField("State", "State", _data.Addresses[0], af.State, AddressType.PersonPrivateAddress);
					AddField("Zipcode", "Zipcode", _data.Addresses[0], af.Zip, AddressType.PersonPrivateAddress);
				}
			}
			else if (_data.Addresses != null && _data.Addresses.Length >= 2 && _data.IsContact)
			{
				// Either format may be missing from the layout, and each half is added or skipped
				// independently.
				AddressFormat pa = layout.ContactPostalAddressFormat;
				AddressFormat sa = layout.ContactStreetAddressFormat;

				if (pa != null)
				{
					AddField("PostalAddress1", "Address1", _data.Addresses[0], pa.Address1, AddressType.ContactPostalAddress);
					AddField("PostalAddress2", "Address2", _data.Addresses[0], pa.Address2, AddressType.ContactPostalAddress);
					AddField("PostalAddress3", "Address3", _data.Addresses[0], pa.Address3, AddressType.ContactPostalAddress);
					AddField("PostalCity", "City", _data.Addresses[0], pa.City, AddressType.ContactPostalAddress);
					AddField("PostalCounty", "County", _data.Addresses[0], pa.County, AddressType.ContactPostalAddress);
					AddField("PostalState", "State", _data.Addresses[0], pa.State, AddressType.ContactPostalAddress);
					AddField("PostalZipcode", "Zipcode", _data.Addresses[0], pa.Zip, AddressType.ContactPostalAddress);
				}

				if (sa != null)
				{
					AddField("StreetAddress1", "Address1", _data.Addresses[1], sa.Address1, AddressType.ContactStreetAddress);
					AddField("StreetAddress2", "Address2", _data.Addresses[1], sa.Address2, AddressType.ContactStreetAddress);
					AddField("StreetAddress3", "Address3", _data.Addresses[1], sa.Address3, AddressType.ContactStreetAddress);
					AddField("StreetCity", "City", _data.Addresses[1], sa.City, AddressType.ContactStreetAddress);
					AddField("StreetCounty", "County", _data.Addresses[1], sa.County, AddressType.ContactStreetAddress);
					AddField("StreetState", "State", _data.Addresses[1], sa.State, AddressType.ContactStreetAddress);
					AddField("StreetZipcode", "Zipcode", _data.Addresses[1], sa.Zip, AddressType.ContactStreetAddress);
				}
			}
			else if (_data.Addresses != null && _data.Addresses.Length >= 2 && _data.IsQuote)
			{
				AddressFormat bill = layout.QuoteBillingAddressFormat;
				AddressFormat shipping = layout.QuoteShippingAddressFormat;
				if (bill != null)
				{
					AddField("BillingAddress1", "Address1", _data.Addresses[0], bill.Address1, AddressType.QuoteBillingAddress);
					AddField("BillingAddress2", "Address2", _data.Addresses[0], bill.Address2, AddressType.QuoteBillingAddress);
					AddField("BillingAddress3", "Address3", _data.Addresses[0], bill.Address3, AddressType.QuoteBillingAddress);
					AddField("BillingCity", "City", _data.Addresses[0], bill.City, AddressType.QuoteBillingAddress);
					AddField("BillingCounty", "County", _data.Addresses[0], bill.County, AddressType.QuoteBillingAddress);
					AddField("BillingState", "State", _data.Addresses[0], bill.State, AddressType.QuoteBillingAddress);
					AddField("BillingZipcode", "Zipcode", _data.Addresses[0], bill.Zip, AddressType.QuoteBillingAddress);
				}

				if (shipping != null)
				{
					AddField("ShippingAddress1", "Address1", _data.Addresses[1], shipping.Address1, AddressType.QuoteShippingAddress);
					AddField("ShippingAddress2", "Address2", _data.Addresses[1], shipping.Address2, AddressType.QuoteShippingAddress);
					AddField("ShippingAddress3", "Address3", _data.Addresses[1], shipping.Address3, AddressType.QuoteShippingAddress);
					AddField("ShippingCity", "City", _data.Addresses[1], shipping.City, AddressType.QuoteShippingAddress);
					AddField("ShippingCounty", "County", _data.Addresses[1], shipping.County, AddressType.QuoteShippingAddress);
					AddField("ShippingState", "State", _data.Addresses[1], shipping.State, AddressType.QuoteShippingAddress);
					AddField("ShippingZipcode", "Zipcode", _data.Addresses[1], shipping.Zip, AddressType.QuoteShippingAddress);
				}
			}
			else
			{
				// Null or empty Addresses gives the "empty" message. Non-empty data that matched
				// no branch gives the owner-type message.
				if (_data.Addresses != null && _data.Addresses.Length > 0)
					throw new SoIllegalOperationException("Unknown address owner type", true);
				else
					throw new SoIllegalOperationException("Cannot format empty address data", true);
			}
		}

		private FormattedFieldLocal AddField(string name, string propertyName, object source, AddressElementFormat elementFormat, AddressType addressType)
		{
			// The country is looked up again on every call, seven or fourteen times per Parse, to
			// supply its ZipPrefix to each field.
			var country = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CountryCache>().GetFromIdWithFallback(_data.CountryId);

			// always copy fields, even empty ones.
			var field = new FormattedFieldLocal(name, GetPropertyInfo(source.GetType(), propertyName), source,
												string.Empty, //mask
												GetResourceLabel(elementFormat.Leadtext), (int)elementFormat.Length, (FormattedFieldFlags)elementFormat.Flags,
												country.ZipPrefix, addressType);

			if (elementFormat.Length > 0 && elementFormat.Line > 0 && elementFormat.Subpos > 0)
				this[elementFormat.Line - 1][elementFormat.Subpos - 1] = field;

			return field;
		}


		/// <summary>
		/// Maps the explicitly listed lead-text ids to resource label names. Any other id,
		/// including 0, yields an empty label.
		/// </summary>
		private string GetResourceLabel(int resourceId)
		{
			switch (resourceId)
			{
				case 14000: return "SR_AL_STREET";
				case 14001: return "SR_AL_POSTAL";
				case 14002: return "SR_AL_POSTCODECITY";
				case 14003: return "SR_AL_COUNTRY";
				case 14004: return "SR_AL_ADDRESS";
				case 14005: return "SR_AL_ADDRESS1";
				case 14006: return "SR_AL_ADDRESS2";
				case 14007: return "SR_AL_ADDRESS3";
				case 14008: return "SR_AL_STATEZIP";
				case 14009: return "SR_AL_CITY";
				case 14010: return "SR_AL_COUNTYPCODE";
				case 14011: return "SR_AL_POBOX";
				case 14012: return "SR_AL_PROVPOSTCODE";
				case 14013: return "SR_AL_CITYPOSTCODE";
				case 14014: return "SR_AL_POSTCODE";
				case 14015: return "SR_AL_MAILSTOP";
			}
			return string.Empty;
		}


		/// <summary>
		/// Scans the public properties linearly with an exact, case-sensitive name match. It
		/// returns the first hit and throws if none matches.
		/// </summary>
		private System.Reflection.PropertyInfo GetPropertyInfo(Type type, string propertyName)
		{
			System.Reflection.PropertyInfo[] info = type.GetProperties();
			foreach (System.Reflection.PropertyInfo pi in info)
				if (pi.Name == propertyName) return pi;

			throw new SoIllegalOperationException("Can not find public property '" + propertyName + "' in type '" + type.FullName + "'", true);
		}
	}
}
