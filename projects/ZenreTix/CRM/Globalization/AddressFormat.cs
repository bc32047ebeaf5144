using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Globalization
{
	/// <summary>
	/// This is the actual formatting class that defines the layout
	/// for a single address element.
	/// </summary>
	public sealed class AddressFormat
	{
		private readonly AddressFormatRecordData _addressFormatRecord;
		private readonly AddressElementFormat _address1;
		private readonly AddressElementFormat _address2;
		private readonly AddressElementFormat _address3;
		private readonly AddressElementFormat _city;
		private readonly AddressElementFormat _county;
		private readonly AddressElementFormat _state;
		private readonly AddressElementFormat _zip;

		/// <summary>
		/// Expands the flat record into seven element formats, one per address part, all built once
		/// at construction.
		/// </summary>
		internal AddressFormat(AddressFormatRecordData record)
		{
			_addressFormatRecord = record;

			_address1 = new AddressElementFormat(
				record.Address1Line,
				record.Address1Subpos,
				record.Address1Leadtext,
				record.Address1Zip,
				record.Address1Length,
				record.Address1Flags,
				record.Address1Mask);

			_address2 = new AddressElementFormat(
				record.Address2Line,
				record.Address2Subpos,
				record.Address2Leadtext,
				record.Address2Zip,
				record.Address2Length,
				record.Address2Flags,
				record.Address2Mask);

			_address3 = new AddressElementFormat(
				record.Address3Line,
				record.Address3Subpos,
				record.Address3Leadtext,
				record.Address3Zip,
				record.Address3Length,
				record.Address3Flags,
				record.Address3Mask);

			_city = new AddressElementFormat(
				record.CityLine,
				record.CitySubpos,
				record.CityLeadtext,
				record.CityZip,
				record.CityLength,
				record.CityFlags,
				record.CityMask);

			_county = new AddressElementFormat(
				record.CountyLine,
				record.CountySubpos,
				record.CountyLeadtext,
				record.CountyZip,
				record.CountyLength,
				record.CountyFlags,
				record.CountyMask);

			_state = new AddressElementFormat(
				record.StateLine,
				record.StateSubpos,
				record.StateLeadtext,
				record.StateZip,
				record.StateLength,
				record.StateFlags,
				record.StateMask);

			_zip = new AddressElementFormat(
				record.ZipLine,
				record.ZipSubpos,
				record.ZipLeadtext,
				record.ZipZip,
				record.ZipLength,
				record.ZipFlags,
				record.ZipMask);
		}

		/// <summary>
		/// The raw record stays reachable so callers can read columns not exposed as properties.
		/// </summary>
		public AddressFormatRecordData Record { get { return _addressFormatRecord; } }
		public int AddressFormatId { get { return Record.AddressformatId; } }
		public string Name { get { return Record.Name; } }
		public int LayoutId { get { return Record.LayoutId; } }
		/// <summary>
		/// The record's address type; the cache uses it to decide which slot of the layout this
		/// format fills.
		/// </summary>
		public int AtypeIdx { get { return Record.AtypeIdx; } }


		/// <summary>
		/// Describes where the first line in the address should be placed.
		/// </summary>
		public AddressElementFormat Address1
		{
			get { return _address1; }
		}

		/// <summary>
		/// Describes where the second line in the address should be placed.
		/// </summary>
		public AddressElementFormat Address2
		{
			get { return _address2; }
		}

		/// <summary>
		/// Describes where the third line in the address should be placed.
		/// </summary>
		public AddressElementFormat Address3
		{
			get { return _address3; }
		}

		/// <summary>
		/// Describes where the city element of the address should be placed.
		/// </summary>
		public AddressElementFormat City
		{
			get { return _city; }
		}

		/// <summary>
		/// Describes where the county element should be placed.
		/// </summary>
		public AddressElementFormat County
		{
			get { return _county; }
		}

		/// <summary>
		/// Describes where the state element should be placed.
		/// </summary>
		public AddressElementFormat State
		{
			get { return _state; }
		}

		/// <summary>
		/// Describes where the zip element should be placed.
		/// </summary>
		public AddressElementFormat Zip
		{
			get { return _zip; }
		}

		/// <summary>
		/// Write person's name before department.
		/// </summary>
		public bool PersonFirst { get { return (Record.ExtraFlags & 0x1) > 0; } }

		/// <summary>
		/// Write the last name first in the construction of the person's name, then the salutation.
		/// </summary>
		public bool PersonLastNameFirst { get { return (Record.ExtraFlags & 0x2) > 0; } }

		/// <summary>
		/// Includes the person's title in the output.
		/// </summary>
		public bool IncludeTitle { get { return (Record.ExtraFlags & 0x4) > 0; } }

		/// <summary>
		/// Includes the Mr/Mrs string in the output.
		/// </summary>
		public bool IncludeMrMrs { get { return (Record.ExtraFlags & 0x8) > 0; } }

		/// <summary>
		/// The title will be in front of the Mr/Mrs string.
		/// </summary>
		public bool TitleBeforeMrMrs { get { return (Record.ExtraFlags & 0x10) > 0; } }

		/// <summary>
		/// The title will be separated from the other parts.
		/// </summary>
		public bool SeparateTitle { get { return (Record.ExtraFlags & 0x20) > 0; } }

		/// <summary>
		/// The address lines will be in the middle of the address block if any of the address block line2 or line3 are empty.
		/// </summary>
		public bool AddressInMiddle { get { return (Record.ExtraFlags & 0x40) > 0; } }

		/// <summary>
		/// Used to optimize how the name split department is displayed.
		/// </summary>
		public bool NameBeforeDepartment { get { return (Record.ExtraFlags & 0x80) > 0; } }

		/// <summary>
		/// Forces a blank line to be added between company and person name
		/// in addresslayouts where person is first in the address output.
		/// </summary>
		public bool SeparateNameAndDepartment { get { return (Record.ExtraFlags & 0x100) > 0; } }

		/// <summary>
		/// There will be a blank line before the Zip Code on this address.
		/// </summary>
		public bool BlankLineBeforeZip { get { return (Record.ExtraFlags & 0x200) > 0; } }

		/// <summary>
		/// Exclude the person from the address.
		/// </summary>
		public bool ExcludePerson { get { return (Record.ExtraFlags & 0x400) > 0; } }

		/// <summary>
		/// Add a blank line after the county.
		/// </summary>
		public bool BlankLineAfterCounty { get { return (Record.ExtraFlags & 0x800) > 0; } }

		/// <summary>
		/// Write the persons initials instead of their first name.
		/// </summary>
		public bool InitialsInsteadOfFirstName { get { return (Record.ExtraFlags & 0x1000) > 0; } }

		/// <summary>
		/// Write the persons last name in UPPERCASE.
		/// </summary>
		public bool UppercaseLastName { get { return (Record.ExtraFlags & 0x2000) > 0; } }
	}
}
