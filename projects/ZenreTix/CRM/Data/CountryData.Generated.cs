namespace ZenreTix.CRM.Data {
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Data;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.SQL;
	using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
	using ZenreTix.Data.SQL.Helpers;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.Modifiers;
	using ZenreTix.Localization;

#region main table base class

	/// <summary>
	/// Information about database Country
	/// </summary>
	[DatabaseTable("country")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CountryTableInfo: TableInfo {

		[DatabaseField("country_id")]
		private readonly Int32FieldInfo _countryId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
		[DatabaseField("english_name")]
		private readonly StringFieldInfo _englishName;
		[DatabaseField("zip_prefix")]
		private readonly StringFieldInfo _zipPrefix;
		[DatabaseField("flagres_id")]
		private readonly FieldInfo _flagresId; // type not supported!
		[DatabaseField("addressLayout")]
		private readonly Int32FieldInfo _addressLayout;
		[DatabaseField("addressLayoutDomestic")]
		private readonly Int32FieldInfo _addressLayoutDomestic;
		[DatabaseField("addressLayoutForeign")]
		private readonly Int32FieldInfo _addressLayoutForeign;
		[DatabaseField("currency_id")]
		private readonly Int32FieldInfo _currencyId;
		[DatabaseField("orgNrText")]
		private readonly StringFieldInfo _orgNrText;
		[DatabaseField("domainName")]
		private readonly StringFieldInfo _domainName;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		[DatabaseField("defaultLcid")]
		private readonly FieldInfo _defaultLcid; // type not supported!
		[DatabaseField("dialInPrefix")]
		private readonly StringFieldInfo _dialInPrefix;
		[DatabaseField("dialOutPrefix")]
		private readonly StringFieldInfo _dialOutPrefix;
		[DatabaseField("interAreaPrefix")]
		private readonly StringFieldInfo _interAreaPrefix;
		[DatabaseField("customPhoneDesc")]
		private readonly StringFieldInfo _customPhoneDesc;
		[DatabaseField("phonePartOfNA")]
		private readonly UInt16FieldInfo _phonePartOfNA;
		[DatabaseField("isBuiltIn")]
		private readonly UInt16FieldInfo _isBuiltIn;
		[DatabaseField("isoNumber")]
		private readonly FieldInfo _isoNumber; // type not supported!
		[DatabaseField("abbrev3")]
		private readonly StringFieldInfo _abbrev3;
		[DatabaseField("abbrev2")]
		private readonly StringFieldInfo _abbrev2;
		[DatabaseField("tzLocationId")]
		private readonly Int32FieldInfo _tzLocationId;

		/// <summary>
		/// Name used to resolve this table in the runtime dictionary; it must match the dictionary
		/// entry exactly, or the Definition lookup resolves the wrong table or fails.
		/// </summary>
		public const string DictionaryTableName = "country";
		private object _defLock = new object();

		/// <summary>
		/// Cached on first use so the dictionary is queried once per instance instead of on every
		/// access.
		/// </summary>
		private SoTable _definition;

		/// <summary>
		/// Gets number of table Country in runtime dictionary
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Gets runtime information about table Country
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition {
			// Resolves the current dictionary on every call with no caching; marking it obsolete
			// with error=true stops any caller from compiling against it.
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Gets runtime information about table
		/// </summary>
		public override SoTable Definition {
			get {
				// The null check runs outside the lock, so concurrent first callers may each enter
				// the lock and assign in turn; each assignment takes the same dictionary entry for
				// the current context.
				if (_definition == null) {
					lock (this._defLock) {
						// The lookup depends on whatever QuadaDor.GetCurrent() returns at first
						// access; later calls keep that first result even if the current context
						// changes.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Internal, so instances come from inside this assembly, as
		/// TablesInfo.GetCountryTableInfo() is used below for the joining side.
		/// </summary>
		internal CountryTableInfo()
			 : base("country") {

			// Each field is built with this table as its owner and the exact column name from its
			// DatabaseField attribute; a mismatch between the two names would point queries at a
			// different column.
			this._countryId = new Int32FieldInfo(this, FieldDataType.AutoInc, "country_id");
			this._name = new StringFieldInfo(this, FieldDataType.String, "name");
			this._rank = new UInt16FieldInfo(this, FieldDataType.Short, "rank");
			this._tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
			this._deleted = new UInt16FieldInfo(this, FieldDataType.Short, "deleted");
			this._englishName = new StringFieldInfo(this, FieldDataType.String, "english_name");
			this._zipPrefix = new StringFieldInfo(this, FieldDataType.String, "zip_prefix");
			// Built as a plain FieldInfo with Binary type because no typed field class is used for
			// this column; callers get no typed comparison helpers for it.
			this._flagresId = new FieldInfo(this, FieldDataType.Binary, "flagres_id");
			// The layout, currency, associate and location columns reuse the AutoInc type code
			// although they hold references to other rows; the type code follows how 32-bit
			// integer columns are declared here.
			this._addressLayout = new Int32FieldInfo(this, FieldDataType.AutoInc, "addressLayout");
			this._addressLayoutDomestic = new Int32FieldInfo(this, FieldDataType.AutoInc, "addressLayoutDomestic");
			this._addressLayoutForeign = new Int32FieldInfo(this, FieldDataType.AutoInc, "addressLayoutForeign");
			this._currencyId = new Int32FieldInfo(this, FieldDataType.AutoInc, "currency_id");
			this._orgNrText = new StringFieldInfo(this, FieldDataType.String, "orgNrText");
			this._domainName = new StringFieldInfo(this, FieldDataType.String, "domainName");
			this._registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.AutoInc, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.AutoInc, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
			// Same untyped Binary treatment as flagres_id; any value handling for this column has
			// to work on the base FieldInfo.
			this._defaultLcid = new FieldInfo(this, FieldDataType.Binary, "defaultLcid");
			this._dialInPrefix = new StringFieldInfo(this, FieldDataType.String, "dialInPrefix");
			this._dialOutPrefix = new StringFieldInfo(this, FieldDataType.String, "dialOutPrefix");
			this._interAreaPrefix = new StringFieldInfo(this, FieldDataType.String, "interAreaPrefix");
			this._customPhoneDesc = new StringFieldInfo(this, FieldDataType.String, "customPhoneDesc");
			this._phonePartOfNA = new UInt16FieldInfo(this, FieldDataType.Short, "phonePartOfNA");
			this._isBuiltIn = new UInt16FieldInfo(this, FieldDataType.Short, "isBuiltIn");
			// Kept untyped like the other Binary columns even though its documentation describes a
			// number from 1 to 999.
			this._isoNumber = new FieldInfo(this, FieldDataType.Binary, "isoNumber");
			this._abbrev3 = new StringFieldInfo(this, FieldDataType.String, "abbrev3");
			this._abbrev2 = new StringFieldInfo(this, FieldDataType.String, "abbrev2");
			this._tzLocationId = new Int32FieldInfo(this, FieldDataType.AutoInc, "tzLocationId");

			// Every field created above must be passed here; a field left out is still reachable
			// through its property but is not registered with the table.
			RegisterFields(
				this._countryId
				, this._name
				, this._rank
				, this._tooltip
				, this._deleted
				, this._englishName
				, this._zipPrefix
				, this._flagresId
				, this._addressLayout
				, this._addressLayoutDomestic
				, this._addressLayoutForeign
				, this._currencyId
				, this._orgNrText
				, this._domainName
				, this._registered
				, this._registeredAssociateId
				, this._updated
				, this._updatedAssociateId
				, this._updatedCount
				, this._defaultLcid
				, this._dialInPrefix
				, this._dialOutPrefix
				, this._interAreaPrefix
				, this._customPhoneDesc
				, this._phonePartOfNA
				, this._isBuiltIn
				, this._isoNumber
				, this._abbrev3
				, this._abbrev2
				, this._tzLocationId			
			);
		}

		#region public fields

		/// <summary>
		/// Gets Auto-incremented INT field CountryId
		/// </summary>
		public Int32FieldInfo CountryId { 
			get { return this._countryId; } 
		}

		/// <summary>
		/// Gets String field Name
		/// </summary>
		public StringFieldInfo Name { 
			get { return this._name; } 
		}

		/// <summary>
		/// Gets Unsigned 16-bit field Rank
		/// </summary>
		public UInt16FieldInfo Rank { 
			get { return this._rank; } 
		}

		/// <summary>
		/// Gets String field Tooltip
		/// </summary>
		public StringFieldInfo Tooltip { 
			get { return this._tooltip; } 
		}

		/// <summary>
		/// Gets Unsigned 16-bit field Deleted
		/// </summary>
		public UInt16FieldInfo Deleted { 
			get { return this._deleted; } 
		}

		/// <summary>
		/// Gets String field EnglishName
		/// </summary>
		public StringFieldInfo EnglishName { 
			get { return this._englishName; } 
		}

		/// <summary>
		/// Gets String field ZipPrefix
		/// </summary>
		public StringFieldInfo ZipPrefix { 
			get { return this._zipPrefix; } 
		}

		/// <summary>
		/// Gets FlagresId field (data type not supported)
		/// </summary>
		public FieldInfo FlagresId { 
			get { return this._flagresId; } 
		}

		/// <summary>
		/// Gets editor data layout for the address
		/// </summary>
		public Int32FieldInfo AddressLayout { 
			get { return this._addressLayout; } 
		}

		/// <summary>
		/// Gets editor data layout for domestic addresses (not in use)
		/// </summary>
		public Int32FieldInfo AddressLayoutDomestic { 
			get { return this._addressLayoutDomestic; } 
		}

		/// <summary>
		/// Gets editor data layout for foreign addresses (not in use)
		/// </summary>
		public Int32FieldInfo AddressLayoutForeign { 
			get { return this._addressLayoutForeign; } 
		}

		/// <summary>
		/// Gets Auto-incremented INT field CurrencyId
		/// </summary>
		public Int32FieldInfo CurrencyId { 
			get { return this._currencyId; } 
		}

		/// <summary>
		/// Gets String field OrgNrText
		/// </summary>
		public StringFieldInfo OrgNrText { 
			get { return this._orgNrText; } 
		}

		/// <summary>
		/// Gets String field DomainName
		/// </summary>
		public StringFieldInfo DomainName { 
			get { return this._domainName; } 
		}

		/// <summary>
		/// Gets date the Country was created
		/// </summary>
		public DateTimeFieldInfo Registered { 
			get { return this._registered; } 
		}

		/// <summary>
		/// Gets Opens hyperlink to the Associate table
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId { 
			get { return this._registeredAssociateId; } 
		}

		/// <summary>
		/// Gets date the Country was last updated
		/// </summary>
		public DateTimeFieldInfo Updated { 
			get { return this._updated; } 
		}

		/// <summary>
		/// Gets Opens hyperlink to the Associate table
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId { 
			get { return this._updatedAssociateId; } 
		}

		/// <summary>
		/// Gets Unsigned 16-bit field UpdatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount { 
			get { return this._updatedCount; } 
		}

		/// <summary>
		/// Gets DefaultLcid field (data type not supported)
		/// </summary>
		public FieldInfo DefaultLcid { 
			get { return this._defaultLcid; } 
		}

		/// <summary>
		/// Gets String field DialInPrefix
		/// </summary>
		public StringFieldInfo DialInPrefix { 
			get { return this._dialInPrefix; } 
		}

		/// <summary>
		/// Gets String field DialOutPrefix
		/// </summary>
		public StringFieldInfo DialOutPrefix { 
			get { return this._dialOutPrefix; } 
		}

		/// <summary>
		/// Gets if this field is populated the dial-in number is formatted as $CountryCode + interAreaPrefix + $AreaCode + $phonePrefix + phoneNumber in country
		/// </summary>
		public StringFieldInfo InterAreaPrefix { 
			get { return this._interAreaPrefix; } 
		}

		/// <summary>
		/// Gets String field CustomPhoneDesc
		/// </summary>
		public StringFieldInfo CustomPhoneDesc { 
			get { return this._customPhoneDesc; } 
		}

		/// <summary>
		/// Gets Unsigned 16-bit field PhonePartOfNA
		/// </summary>
		public UInt16FieldInfo PhonePartOfNA { 
			get { return this._phonePartOfNA; } 
		}

		/// <summary>
		/// Gets indicates that this is a build in system table and the order is bases on numbers in systemtable
		/// </summary>
		public UInt16FieldInfo IsBuiltIn { 
			get { return this._isBuiltIn; } 
		}

		/// <summary>
		/// Gets a number from 1 to 999 representing the country. The numbers derive from ISO 3166-1 numeric
		/// </summary>
		public FieldInfo IsoNumber { 
			get { return this._isoNumber; } 
		}

		/// <summary>
		/// Gets the three-letter form to represent a country. Taken from ISO 3166
		/// </summary>
		public StringFieldInfo Abbrev3 { 
			get { return this._abbrev3; } 
		}

		/// <summary>
		/// Gets the two-letter form to represent a country. Taken from ISO 3166
		/// </summary>
		public StringFieldInfo Abbrev2 { 
			get { return this._abbrev2; } 
		}

		/// <summary>
		/// Gets opens hyperlink to the TZLocation table
		/// </summary>
		public Int32FieldInfo TzLocationId { 
			get { return this._tzLocationId; } 
		}

		#endregion public fields

		#region public  join properties

		/// <summary>
		/// Gets inner join for accessing Currency through field CurrencyId
		/// </summary>
		public TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency {
			get {
				var t2 = TablesInfo.GetCurrencyTableInfo();
				// Inner join, so country rows whose currency_id has no match in Currency are
				// dropped from the result.
				return new TargetedInnerJoin<CurrencyTableInfo>(this.CurrencyId.Equal(t2.CurrencyId));
			}
		}

		/// <summary>
		/// Gets inner join for accessing Associate through field RegisteredAssociateId
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			get {
				var t2 = TablesInfo.GetAssociateTableInfo();
				// Inner join on the creating associate; rows without a matching associate are
				// excluded.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t2.AssociateId));
			}
		}

		/// <summary>
		/// Gets inner join for accessing Associate through field UpdatedAssociateId
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			get {
				var t2 = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t2.AssociateId));
			}
		}

		/// <summary>
		/// Gets inner join for accessing TZLocation through field TzLocationId
		/// </summary>
		public TargetedInnerJoin<TZLocationTableInfo> TzLocationId_InnerJoin_TZLocation {
			get {
				var t2 = TablesInfo.GetTZLocationTableInfo();
				// Inner join on the country's own time zone location, distinct from the left outer
				// join below that matches TZLocation rows pointing back to this country.
				return new TargetedInnerJoin<TZLocationTableInfo>(this.TzLocationId.Equal(t2.TZLocationId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing Contact data where Contact.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_CountryId {
			get {
				var t2 = TablesInfo.GetContactTableInfo();
				// Left outer join keeps each country even with no contacts; a country with several
				// contacts appears once per contact.
				return new TargetedLeftOuterJoin<ContactTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing Person data where Person.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_CountryId {
			get {
				var t2 = TablesInfo.GetPersonTableInfo();
				return new TargetedLeftOuterJoin<PersonTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing ZipToCity data where ZipToCity.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<ZipToCityTableInfo> LeftOuterJoin_ZipToCity_CountryId {
			get {
				var t2 = TablesInfo.GetZipToCityTableInfo();
				return new TargetedLeftOuterJoin<ZipToCityTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing RedLetterDay data where RedLetterDay.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<RedLetterDayTableInfo> LeftOuterJoin_RedLetterDay_CountryId {
			get {
				var t2 = TablesInfo.GetRedLetterDayTableInfo();
				return new TargetedLeftOuterJoin<RedLetterDayTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing CountryGroupLink data where CountryGroupLink.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<CountryGroupLinkTableInfo> LeftOuterJoin_CountryGroupLink_CountryId {
			get {
				var t2 = TablesInfo.GetCountryGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<CountryGroupLinkTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing CountryHeadingLink data where CountryHeadingLink.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<CountryHeadingLinkTableInfo> LeftOuterJoin_CountryHeadingLink_CountryId {
			get {
				var t2 = TablesInfo.GetCountryHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<CountryHeadingLinkTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing QuoteVersion data where QuoteVersion.DeliveryCountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_DeliveryCountryId {
			get {
				var t2 = TablesInfo.GetQuoteVersionTableInfo();
				// Two joins reach QuoteVersion, one by delivery country and one by invoice
				// country; pick the one matching the foreign key wanted, as both compare against
				// Country.CountryId.
				return new TargetedLeftOuterJoin<QuoteVersionTableInfo>(this.CountryId.Equal(t2.DeliveryCountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing QuoteVersion data where QuoteVersion.InvoiceCountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<QuoteVersionTableInfo> LeftOuterJoin_QuoteVersion_InvoiceCountryId {
			get {
				var t2 = TablesInfo.GetQuoteVersionTableInfo();
				// Joins on the invoice country column rather than the delivery one; otherwise
				// identical to the join above.
				return new TargetedLeftOuterJoin<QuoteVersionTableInfo>(this.CountryId.Equal(t2.InvoiceCountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing LanguageInfoCountry data where LanguageInfoCountry.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<LanguageInfoCountryTableInfo> LeftOuterJoin_LanguageInfoCountry_CountryId {
			get {
				var t2 = TablesInfo.GetLanguageInfoCountryTableInfo();
				return new TargetedLeftOuterJoin<LanguageInfoCountryTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing TZLocation data where TZLocation.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<TZLocationTableInfo> LeftOuterJoin_TZLocation_CountryId {
			get {
				var t2 = TablesInfo.GetTZLocationTableInfo();
				// Reverse direction of TzLocationId_InnerJoin_TZLocation: matches every location
				// whose CountryId is this country, keeping countries with none.
				return new TargetedLeftOuterJoin<TZLocationTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		/// <summary>
		/// Gets left outer join for accessing PhoneFormat data where PhoneFormat.CountryId = Country.CountryId
		/// </summary>
		public TargetedLeftOuterJoin<PhoneFormatTableInfo> LeftOuterJoin_PhoneFormat_CountryId {
			get {
				var t2 = TablesInfo.GetPhoneFormatTableInfo();
				return new TargetedLeftOuterJoin<PhoneFormatTableInfo>(this.CountryId.Equal(t2.CountryId));
			}
		}

		#endregion public  join properties
	}

#endregion main table base class
}
