/*
 * Exposes a contact's data as template tags, with each attribute-marked member returning one
 * value, mostly strings. Contact and person info objects are created lazily through ClassFactory
 * on first access, either from ids given to the first constructor or, for the contact, from an
 * object passed to the second. Most postal-address tags share one rule: when the person has
 * UsePersonAddress set or no contact id, and the person has a positive PersonId, the person's
 * value is used; otherwise the contact's. A few tags are async because they read country rows, the
 * country cache or a person row before returning. The remaining members forward directly to the
 * contact, including numbered user-defined string, decimal and integer fields.
 */
using System;
using System.Threading.Tasks;
using ZenreTix.Configuration;
using ZenreTix.CRM.Rows;
using ZenreTix.IO;
using ZenreTix.CRM;
using ZenreTix.Util;
using System.Threading;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Globalization
{
	public class ContactTags : TagContainer
	{
		/// <summary>
		/// Cached contact info, either supplied by the second constructor or built on first read of
		/// Contact; once set it is reused for every later tag.
		/// </summary>
		protected IContactInfo2 _contact;
		/// <summary>
		/// Cached person info, built on first read of Person; no constructor sets it, so it is
		/// always created through the factory.
		/// </summary>
		protected IPersonInfo2 _person;
		/// <summary>
		/// Not readonly because Person can fill it in from the person's ContactId when it was
		/// passed as 0.
		/// </summary>
		private int _contactId;
		/// <summary>
		/// Set only by the id-based constructor; with the IContactInfo2 constructor it stays 0, so
		/// Person is then built from person id 0.
		/// </summary>
		private readonly int _personId;

		/// <summary>
		/// Stores the ids only; nothing is loaded until a tag reads Contact or Person.
		/// </summary>
		public ContactTags(int contactId, int personId)
		{
			_contactId = contactId;
			_personId = personId;
		}

		/// <summary>
		/// The contact is ready at once, so contact-only tags never hit the factory; _contactId and
		/// _personId keep their default of 0.
		/// </summary>
		public ContactTags(IContactInfo2 contactInfo)
		{
			_contact = contactInfo;
		}

		// Interne?ðinger
		// --------------------------------------------------------------------------

		internal IContactInfo2 Contact
		{
			get
			{
				if (_contact == null)
				{
					// The factory receives the container's Data with the contact id appended as
					// the last element.
					var args = CollectionOps.AddToArray( Data, _contactId );
					_contact = ClassFactory.Create(typeof(IContactInfo2), args) as IContactInfo2;
					// A null result is turned into SoNotSupportedException, so any tag that reads
					// Contact throws instead of returning an empty value.
					if (_contact == null)
						throw new SoNotSupportedException("It is not possible to obtain contact data in the given context.");
				}

				return _contact;
			}
		}

		internal IPersonInfo2 Person
		{
			get
			{
				if (_person == null)
				{
					// Same pattern as Contact, but with the person id appended to Data.
					var args = CollectionOps.AddToArray( Data, _personId );
					_person = (IPersonInfo2)ClassFactory.Create(typeof(IPersonInfo2), args);
					if (_person == null)
						throw new SoNotSupportedException("It is not possible to obtain person data in the given context.");

					// If the contact id was 0, the person's ContactId is copied in. This only
					// helps when Person is read before Contact is first built, which is what the
					// address tags do because they test Person before falling back to Contact.
					if (_contactId == 0)
						_contactId = _person.ContactId;
				}
				return _person;
			}
		}

		// Egenskapsflikar
		// --------------------------------------------------------------------------

		[TemplateTag("cuid")]
		public override Task<int> GetIdAsync(CancellationToken cancellationToken = default)
		{
			// Uses the loaded contact's ContactId rather than _contactId, and returns an already
			// completed task with no awaiting.
			return Task.FromResult(Contact.ContactId);
		}

		[TemplateTag("name")]
		public string Name
		{
			get
			{
				return Contact.Name;
			}
		}

		[TemplateTag("dept")]
		public string Deparment
		{
			get
			{
				return Contact.Department;
			}
		}

		[TemplateTag("ndep")]
		public string NameAndDeparment
		{
			get
			{
				// Joined with one space regardless of content; an empty department yields the name
				// followed by a trailing space.
				return Contact.Name + " " + Contact.Department;
			}
		}

		[TemplateTag("addr")]
		public string AddressLine1
		{
			get
			{
				// Person rule: with UsePersonAddress false and ContactId 12, the contact's value
				// is returned; with ContactId 0 and PersonId 5, the person's. A person with
				// PersonId 0 or less always falls through to the contact, even when its ContactId
				// is 0.
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressLine1;

				return Contact.AddressLine1;
			}
		}

		[TemplateTag("city")]
		public string PostalCity
		{
			get
			{
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressCity;

				return Contact.PostalAddressCity;
			}
		}

		[TemplateTag("cszc")]
		public string PostalCityFull
		{
			get
			{
				string csz;

				if (Person.UsePersonAddress || Person.ContactId == 0)
				{
					if (Person.PersonId > 0)
					{
						// Returned as is; unlike the contact branch below, there is no fallback to
						// a street address when it is empty.
						csz = Person.PostalAddressCityFull;
						return csz;
					}
				}

				// A null or empty postal value falls back to the contact's street city line, so a
				// contact with only a street address still fills this tag.
				csz = Contact.PostalAddressCityFull;
				if (string.IsNullOrEmpty(csz))
					csz = Contact.StreetAddressCityFull;

				return csz;
			}
		}

		[TemplateTag("cntr")]
		public string Country
		{
			get
			{
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.Country;

				return Contact.Country;
			}
		}

		[TemplateTag("cnt?")]
		public string Country2
		{
			get
			{
				// Same person rule as the Country tag, but reading the Country2 properties on both
				// sides.
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.Country2;

				return Contact.Country2;
			}
		}

		[TemplateTag("cnty")]
		public string County
		{
			get
			{
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressCounty;

				// The person branch reads the postal county while this branch reads the contact's
				// County property.
				return Contact.County;
			}
		}

		[TemplateTag("cicn")]
		public string CountryEnglish
		{
			get
			{
				// Contact-only; the person rule is not applied, so a person address in another
				// country does not change this value.
				return Contact.CountryEnglish;
			}
		}

		[TemplateTag("cozi")]
		public async Task<string> GetPostCodeAsync(CancellationToken cancellationToken = default)
		{
			// Person branch builds the zip with an optional country prefix; the contact branch
			// returns PostCode unchanged.
			if (Person.UsePersonAddress || Person.ContactId == 0)
			{
				if (Person.PersonId > 0)
				{
					var retval = string.Empty;

					// The country cache is fetched from the cache manager on each call, then used
					// to compare the person's country with the entry for ISO code "DE".
					var countryCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<CountryCache>(cancellationToken);
					var deCountry = countryCache.GetFromIso("DE");

					// The prefix is skipped for Germany and for country id 0. Example: ZipPrefix
					// "N" and zip "0150" give "N-0150"; a German person with zip "10115" gets
					// "10115".
					if (countryCache.GetFromId(Person.CountryId) != deCountry &&
						Person.CountryId != 0)
					{
						var sCR = await CountryRow.GetFromIdxCountryIdAsync(Person.CountryId, cancellationToken);
						// An empty ZipPrefix adds nothing, not even the hyphen, so the result is
						// just the zip.
						var zipPrefix = sCR.ZipPrefix.Length > 0 ? sCR.ZipPrefix + "-" : "";

						retval = retval = zipPrefix;
					}

					// The zip is appended after any prefix; when no prefix was chosen, retval is
					// still the empty string from its declaration.
					retval += Person.PostalAddressZip;
					return retval;
				}
			}

			return Contact.PostCode;
		}

		[TemplateTag("zipc")]
		public string PostalAddressZip
		{
			get
			{
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressZip;

				return Contact.PostalAddressZip;
			}
		}

		[TemplateTag("zici")]
		public string PostalAddressZipCity
		{
			get
			{
				// Person side joins zip and city with one space, e.g. "0150" and "Oslo" give "0150
				// Oslo"; the contact side uses its own combined property.
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressZip + " " + Person.PostalAddressCity;

				return Contact.PostalAddressZipCity;
			}
		}

		[TemplateTag("czip")]
		public async Task<string> GetCountyZipAsync(CancellationToken cancellationToken = default)
		{
			// Person branch yields text only for a country row whose EnglishName is exactly
			// "United Kingdom"; any other country, or no row, gives an empty string rather than
			// the zip.
			if (Person.UsePersonAddress || Person.ContactId == 0)
			{
				if (Person.PersonId > 0)
				{
					var sCR = await CountryRow.GetFromIdxCountryIdAsync(Person.CountryId, cancellationToken);
					var cozb = string.Empty;

					if (sCR != null && sCR.EnglishName == "United Kingdom")
					{
						cozb = Person.PostalAddressCounty;
						// The space is added only when a county exists. Example: "Kent" and "CT1
						// 2AA" give "Kent CT1 2AA"; an empty county gives "CT1 2AA".
						if (cozb.Length > 0)
							cozb += " ";
						cozb += Person.PostalAddressZip;
					}

					return cozb;
				}
			}

			return Contact.CountyZipUK;
		}

		[TemplateTag("zipp")]
		public string StreetAddressZip
		{
			get
			{
				// Contact-only street zip; compare the "szip" tag, which prefers the German street
				// zip.
				return Contact.StreetAddressZip;
			}
		}

		[TemplateTag("zino")]
		public async Task<string> GetPostalAddressPrefixAsync(CancellationToken cancellationToken = default)
		{
			if (Person.UsePersonAddress || Person.ContactId == 0)
			{
				if (Person.PersonId > 0)
				{
					// Person branch returns the raw ZipPrefix of the person's country row, without
					// the hyphen that the "cozi" tag adds.
					var sCR = await CountryRow.GetFromIdxCountryIdAsync(Person.CountryId, cancellationToken);
					return sCR.ZipPrefix;
				}
			}

			return Contact.PostalAddressPrefix;
		}

		[TemplateTag("cont")]
		public string OurContact
		{
			get
			{
				return Contact.OurContact;
			}
		}

		[TemplateTag("padr")]
		public string PostalAddressLine1
		{
			get
			{
				// Same person rule as "addr"; on the contact side this tag reads
				// PostalAddressLine1 rather than AddressLine1.
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressLine1;

				return Contact.PostalAddressLine1;
			}
		}

		[TemplateTag("pad2")]
		public string PostalAddressLine2
		{
			get
			{
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressLine2;

				return Contact.PostalAddressLine2;
			}
		}

		[TemplateTag("pad3")]
		public string PostalAddressLine3
		{
			get
			{
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressLine3;

				return Contact.PostalAddressLine3;
			}
		}

		[TemplateTag("stat")]
		public string PostalAddressState
		{
			get
			{
				if (Person.UsePersonAddress || Person.ContactId == 0)
					if (Person.PersonId > 0)
						return Person.PostalAddressState;

				return Contact.PostalAddressState;
			}
		}

		/// <summary>
		/// The street-address tags from here on read the contact only; the person rule is never
		/// applied to them.
		/// </summary>
		[TemplateTag("sadr")]
		public string StreetAddressLine1
		{
			get
			{
				return Contact.StreetAddressLine1;
			}
		}

		[TemplateTag("sad2")]
		public string StreetAddressLine2
		{
			get
			{
				return Contact.StreetAddressLine2;
			}
		}

		[TemplateTag("sad3")]
		public string StreetAddressLine3
		{
			get
			{
				return Contact.StreetAddressLine3;
			}
		}

		[TemplateTag("scit")]
		public string StreetAddressCity
		{
			get
			{
				return Contact.StreetAddressCity;
			}
		}

		[TemplateTag("ssta")]
		public string StreetAddressState
		{
			get
			{
				return Contact.StreetAddressState;
			}
		}

		[TemplateTag("szip")]
		public string StreetAddressZipGerman
		{
			get
			{
				// Prefers the German-format street zip and falls back to the plain street zip when
				// it is null or empty.
				if( !string.IsNullOrEmpty(Contact.StreetAddressZipGerman ) )
					return Contact.StreetAddressZipGerman;
				
				return Contact.StreetAddressZip;
			}
		}

		[TemplateTag("sams")]
		public string PostalAddressLine1And3
		{
			get
			{
				if (Person.UsePersonAddress || Person.ContactId == 0)
				{
					if (Person.PersonId > 0)
					{
						var retval = string.Empty;

						retval = Person.PostalAddressLine1;
						if (retval.Length > 0 && Person.PostalAddressLine3.Length > 0)
							retval += ", ";
						retval += Person.PostalAddressLine3;

						return retval;
					}
				}

				return Contact.PostalAddressLine1And3;
			}
		}

		//UK/AU Address Format
		[TemplateTag("cozn")]
		public string LineFeedAustraliaUK
		{
			get
			{
				// Returns the contact's precomposed value; person addresses are not considered.
				return Contact.LineFeedAustraliaUK;
			}
		}

		//GER Address Format	
		[TemplateTag("cozg")]
		public string LineFeedGermany
		{
			get
			{
				return Contact.LineFeedGermany;
			}
		}
		/// <summary>
		/// From here every tag reads a single contact value with no person fallback.
		/// </summary>
		[TemplateTag("cate")]
		public string Category
		{
			get
			{
				return Contact.Category;
			}
		}

		[TemplateTag("busi")]
		public string Business
		{
			get
			{
				return Contact.Business;
			}
		}

		[TemplateTag("code")]
		public string Code
		{
			get
			{
				return Contact.Code;
			}
		}

		[TemplateTag("ccid")]
		public string CountryCode
		{
			get
			{
				return Contact.CountryCode;
			}
		}

		[TemplateTag("numb")]
		public string Number
		{
			get
			{
				return Contact.Number;
			}
		}

		[TemplateTag("orgn")]
		public string OrganisationNumber
		{
			get
			{
				return Contact.OrganisationNumber;
			}
		}

		/// <summary>
		/// Numeric id tags such as this one return int rather than string.
		/// </summary>
		[TemplateTag("cphi")]
		public int PhoneId
		{
			get
			{
				return Contact.PhoneId;
			}
		}

		[TemplateTag("cpho")]
		public string Phone
		{
			get
			{
				return Contact.Phone;
			}
		}

		[TemplateTag("cpht")]
		public string PhoneWithPrefix
		{
			get
			{
				// The formatter receives the current principal's home country id as well as the
				// contact's country id, so the same contact's number may render differently for
				// users with different home countries.
				return PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.GetHomeCountryId(),
							Contact.CountryId, Contact.Phone, false, false, false);  // Always display prefix? false
			}
		}

		[TemplateTag("maii")]
		public int EMailId
		{
			get
			{
				return Contact.EMailId;
			}
		}

		[TemplateTag("mail")]
		public string EMail
		{
			get
			{
				return Contact.EMail;
			}
		}

		[TemplateTag("cwwi")]
		public int WebId
		{
			get
			{
				return Contact.WebId;
			}
		}

		[TemplateTag("cwww")]
		public string Web
		{
			get
			{
				return Contact.Web;
			}
		}

		[TemplateTag("cwnp")]
		public string WebNoProtocol
		{
			get
			{
				// Uses the same Web value as "cwww" with its scheme removed by UrlFormatter.
				return UrlFormatter.StripUrlScheme(Contact.Web);
			}
		}

		[TemplateTag("cspi")]
		public int SupportPersonId
		{
			get
			{
				return Contact.SupportPersonId;
			}
		}

		[TemplateTag("cspn")]
		public async Task<string> GetSupportPersonNameAsync(CancellationToken cancellationToken = default)
		{
			// Runs a row lookup for the support person on each call; nothing is cached here, so
			// repeated use of this tag repeats the lookup.
			return (await PersonRow.GetFromIdxPersonIdAsync(Contact.SupportPersonId, cancellationToken)).GetFullName();
		}

		[TemplateTag("cs01")]
		public string UserDefinedFieldString1
		{
			get
			{
				// String tags cs01 to cs49 pass the tag's number as the index, so "cs07" reads
				// index 7; renumbering a property must keep tag and index equal.
				return Contact.GetUserDefinedString(1);
			}
		}

		[TemplateTag("cs02")]
		public string UserDefinedFieldString2
		{
			get
			{
				return Contact.GetUserDefinedString(2);
			}
		}

		[TemplateTag("cs03")]
		public string UserDefinedFieldString3
		{
			get
			{
				return Contact.GetUserDefinedString(3);
			}
		}

		[TemplateTag("cs04")]
		public string UserDefinedFieldString4
		{
			get
			{
				return Contact.GetUserDefinedString(4);
			}
		}

		[TemplateTag("cs05")]
		public string UserDefinedFieldString5
		{
			get
			{
				return Contact.GetUserDefinedString(5);
			}
		}

		[TemplateTag("cs06")]
		public string UserDefinedFieldString6
		{
			get
			{
				return Contact.GetUserDefinedString(6);
			}
		}

		[TemplateTag("cs07")]
		public string UserDefinedFieldString7
		{
			get
			{
				return Contact.GetUserDefinedString(7);
			}
		}

		[TemplateTag("cs08")]
		public string UserDefinedFieldString8
		{
			get
			{
				return Contact.GetUserDefinedString(8);
			}
		}

		[TemplateTag("cs09")]
		public string UserDefinedFieldString9
		{
			get
			{
				return Contact.GetUserDefinedString(9);
			}
		}

		[TemplateTag("cs10")]
		public string UserDefinedFieldString10
		{
			get
			{
				return Contact.GetUserDefinedString(10);
			}
		}

		[TemplateTag("cs11")]
		public string UserDefinedFieldString11
		{
			get
			{
				return Contact.GetUserDefinedString(11);
			}
		}

		[TemplateTag("cs12")]
		public string UserDefinedFieldString12
		{
			get
			{
				return Contact.GetUserDefinedString(12);
			}
		}

		[TemplateTag("cs13")]
		public string UserDefinedFieldString13
		{
			get
			{
				return Contact.GetUserDefinedString(13);
			}
		}

		[TemplateTag("cs14")]
		public string UserDefinedFieldString14
		{
			get
			{
				return Contact.GetUserDefinedString(14);
			}
		}

		[TemplateTag("cs15")]
		public string UserDefinedFieldString15
		{
			get
			{
				return Contact.GetUserDefinedString(15);
			}
		}

		[TemplateTag("cs16")]
		public string UserDefinedFieldString16
		{
			get
			{
				return Contact.GetUserDefinedString(16);
			}
		}

		[TemplateTag("cs17")]
		public string UserDefinedFieldString17
		{
			get
			{
				return Contact.GetUserDefinedString(17);
			}
		}

		[TemplateTag("cs18")]
		public string UserDefinedFieldString18
		{
			get
			{
				return Contact.GetUserDefinedString(18);
			}
		}

		[TemplateTag("cs19")]
		public string UserDefinedFieldString19
		{
			get
			{
				return Contact.GetUserDefinedString(19);
			}
		}

		[TemplateTag("cs20")]
		public string UserDefinedFieldString20
		{
			get
			{
				return Contact.GetUserDefinedString(20);
			}
		}

		[TemplateTag("cs21")]
		public string UserDefinedFieldString21
		{
			get
			{
				return Contact.GetUserDefinedString(21);
			}
		}

		[TemplateTag("cs22")]
		public string UserDefinedFieldString22
		{
			get
			{
				return Contact.GetUserDefinedString(22);
			}
		}

		[TemplateTag("cs23")]
		public string UserDefinedFieldString23
		{
			get
			{
				return Contact.GetUserDefinedString(23);
			}
		}

		[TemplateTag("cs24")]
		public string UserDefinedFieldString24
		{
			get
			{
				return Contact.GetUserDefinedString(24);
			}
		}

		[TemplateTag("cs25")]
		public string UserDefinedFieldString25
		{
			get
			{
				return Contact.GetUserDefinedString(25);
			}
		}

		[TemplateTag("cs26")]
		public string UserDefinedFieldString26
		{
			get
			{
				return Contact.GetUserDefinedString(26);
			}
		}

		[TemplateTag("cs27")]
		public string UserDefinedFieldString27
		{
			get
			{
				return Contact.GetUserDefinedString(27);
			}
		}

		[TemplateTag("cs28")]
		public string UserDefinedFieldString28
		{
			get
			{
				return Contact.GetUserDefinedString(28);
			}
		}

		[TemplateTag("cs29")]
		public string UserDefinedFieldString29
		{
			get
			{
				return Contact.GetUserDefinedString(29);
			}
		}

		[TemplateTag("cs30")]
		public string UserDefinedFieldString30
		{
			get
			{
				return Contact.GetUserDefinedString(30);
			}
		}

		[TemplateTag("cs31")]
		public string UserDefinedFieldString31
		{
			get
			{
				return Contact.GetUserDefinedString(31);
			}
		}

		[TemplateTag("cs32")]
		public string UserDefinedFieldString32
		{
			get
			{
				return Contact.GetUserDefinedString(32);
			}
		}

		[TemplateTag("cs33")]
		public string UserDefinedFieldString33
		{
			get
			{
				return Contact.GetUserDefinedString(33);
			}
		}

		[TemplateTag("cs34")]
		public string UserDefinedFieldString34
		{
			get
			{
				return Contact.GetUserDefinedString(34);
			}
		}

		[TemplateTag("cs35")]
		public string UserDefinedFieldString35
		{
			get
			{
				return Contact.GetUserDefinedString(35);
			}
		}

		[TemplateTag("cs36")]
		public string UserDefinedFieldString36
		{
			get
			{
				return Contact.GetUserDefinedString(36);
			}
		}

		[TemplateTag("cs37")]
		public string UserDefinedFieldString37
		{
			get
			{
				return Contact.GetUserDefinedString(37);
			}
		}

		[TemplateTag("cs38")]
		public string UserDefinedFieldString38
		{
			get
			{
				return Contact.GetUserDefinedString(38);
			}
		}

		[TemplateTag("cs39")]
		public string UserDefinedFieldString39
		{
			get
			{
				return Contact.GetUserDefinedString(39);
			}
		}

		[TemplateTag("cs40")]
		public string UserDefinedFieldString40
		{
			get
			{
				return Contact.GetUserDefinedString(40);
			}
		}

		[TemplateTag("cs41")]
		public string UserDefinedFieldString41
		{
			get
			{
				return Contact.GetUserDefinedString(41);
			}
		}

		[TemplateTag("cs42")]
		public string UserDefinedFieldString42
		{
			get
			{
				return Contact.GetUserDefinedString(42);
			}
		}

		[TemplateTag("cs43")]
		public string UserDefinedFieldString43
		{
			get
			{
				return Contact.GetUserDefinedString(43);
			}
		}

		[TemplateTag("cs44")]
		public string UserDefinedFieldString44
		{
			get
			{
				return Contact.GetUserDefinedString(44);
			}
		}

		[TemplateTag("cs45")]
		public string UserDefinedFieldString45
		{
			get
			{
				return Contact.GetUserDefinedString(45);
			}
		}

		[TemplateTag("cs46")]
		public string UserDefinedFieldString46
		{
			get
			{
				return Contact.GetUserDefinedString(46);
			}
		}

		[TemplateTag("cs47")]
		public string UserDefinedFieldString47
		{
			get
			{
				return Contact.GetUserDefinedString(47);
			}
		}

		[TemplateTag("cs48")]
		public string UserDefinedFieldString48
		{
			get
			{
				return Contact.GetUserDefinedString(48);
			}
		}

		[TemplateTag("cs49")]
		public string UserDefinedFieldString49
		{
			get
			{
				// The string series stops at index 49; there is no cs50 tag.
				return Contact.GetUserDefinedString(49);
			}
		}

		[TemplateTag("cf01")]
		public string UserDefinedFieldDecimal1
		{
			get
			{
				// Decimal tags cf01 to cf10 follow the same tag-number-to-index pattern, and the
				// value comes back already as a string from the contact.
				return Contact.GetUserDefinedDecimal(1);
			}
		}

		[TemplateTag("cf02")]
		public string UserDefinedFieldDecimal2
		{
			get
			{
				return Contact.GetUserDefinedDecimal(2);
			}
		}

		[TemplateTag("cf03")]
		public string UserDefinedFieldDecimal3
		{
			get
			{
				return Contact.GetUserDefinedDecimal(3);
			}
		}

		[TemplateTag("cf04")]
		public string UserDefinedFieldDecimal4
		{
			get
			{
				return Contact.GetUserDefinedDecimal(4);
			}
		}

		[TemplateTag("cf05")]
		public string UserDefinedFieldDecimal5
		{
			get
			{
				return Contact.GetUserDefinedDecimal(5);
			}
		}

		[TemplateTag("cf06")]
		public string UserDefinedFieldDecimal6
		{
			get
			{
				return Contact.GetUserDefinedDecimal(6);
			}
		}

		[TemplateTag("cf07")]
		public string UserDefinedFieldDecimal7
		{
			get
			{
				return Contact.GetUserDefinedDecimal(7);
			}
		}

		[TemplateTag("cf08")]
		public string UserDefinedFieldDecimal8
		{
			get
			{
				return Contact.GetUserDefinedDecimal(8);
			}
		}

		[TemplateTag("cf09")]
		public string UserDefinedFieldDecimal9
		{
			get
			{
				return Contact.GetUserDefinedDecimal(9);
			}
		}

		[TemplateTag("cf10")]
		public string UserDefinedFieldDecimal10
		{
			get
			{
				return Contact.GetUserDefinedDecimal(10);
			}
		}

		/// <summary>
		/// Integer tags cl01 to cl60 follow the same pattern and also return strings.
		/// </summary>
		[TemplateTag("cl01")]
		public string UserDefinedFieldInt1
		{
			get
			{
				return Contact.GetUserDefinedInt(1);
			}
		}

		[TemplateTag("cl02")]
		public string UserDefinedFieldInt2
		{
			get
			{
				return Contact.GetUserDefinedInt(2);
			}
		}

		[TemplateTag("cl03")]
		public string UserDefinedFieldInt3
		{
			get
			{
				return Contact.GetUserDefinedInt(3);
			}
		}

		[TemplateTag("cl04")]
		public string UserDefinedFieldInt4
		{
			get
			{
				return Contact.GetUserDefinedInt(4);
			}
		}

		[TemplateTag("cl05")]
		public string UserDefinedFieldInt5
		{
			get
			{
				return Contact.GetUserDefinedInt(5);
			}
		}

		[TemplateTag("cl06")]
		public string UserDefinedFieldInt6
		{
			get
			{
				return Contact.GetUserDefinedInt(6);
			}
		}

		[TemplateTag("cl07")]
		public string UserDefinedFieldInt7
		{
			get
			{
				return Contact.GetUserDefinedInt(7);
			}
		}

		[TemplateTag("cl08")]
		public string UserDefinedFieldInt8
		{
			get
			{
				return Contact.GetUserDefinedInt(8);
			}
		}

		[TemplateTag("cl09")]
		public string UserDefinedFieldInt9
		{
			get
			{
				return Contact.GetUserDefinedInt(9);
			}
		}

		[TemplateTag("cl10")]
		public string UserDefinedFieldInt10
		{
			get
			{
				return Contact.GetUserDefinedInt(10);
			}
		}

		[TemplateTag("cl11")]
		public string UserDefinedFieldInt11
		{
			get
			{
				return Contact.GetUserDefinedInt(11);
			}
		}

		[TemplateTag("cl12")]
		public string UserDefinedFieldInt12
		{
			get
			{
				return Contact.GetUserDefinedInt(12);
			}
		}

		[TemplateTag("cl13")]
		public string UserDefinedFieldInt13
		{
			get
			{
				return Contact.GetUserDefinedInt(13);
			}
		}

		[TemplateTag("cl14")]
		public string UserDefinedFieldInt14
		{
			get
			{
				return Contact.GetUserDefinedInt(14);
			}
		}

		[TemplateTag("cl15")]
		public string UserDefinedFieldInt15
		{
			get
			{
				return Contact.GetUserDefinedInt(15);
			}
		}

		[TemplateTag("cl16")]
		public string UserDefinedFieldInt16
		{
			get
			{
				return Contact.GetUserDefinedInt(16);
			}
		}

		[TemplateTag("cl17")]
		public string UserDefinedFieldInt17
		{
			get
			{
				return Contact.GetUserDefinedInt(17);
			}
		}

		[TemplateTag("cl18")]
		public string UserDefinedFieldInt18
		{
			get
			{
				return Contact.GetUserDefinedInt(18);
			}
		}

		[TemplateTag("cl19")]
		public string UserDefinedFieldInt19
		{
			get
			{
				return Contact.GetUserDefinedInt(19);
			}
		}

		[TemplateTag("cl20")]
		public string UserDefinedFieldInt20
		{
			get
			{
				return Contact.GetUserDefinedInt(20);
			}
		}

		[TemplateTag("cl21")]
		public string UserDefinedFieldInt21
		{
			get
			{
				return Contact.GetUserDefinedInt(21);
			}
		}

		[TemplateTag("cl22")]
		public string UserDefinedFieldInt22
		{
			get
			{
				return Contact.GetUserDefinedInt(22);
			}
		}

		[TemplateTag("cl23")]
		public string UserDefinedFieldInt23
		{
			get
			{
				return Contact.GetUserDefinedInt(23);
			}
		}

		[TemplateTag("cl24")]
		public string UserDefinedFieldInt24
		{
			get
			{
				return Contact.GetUserDefinedInt(24);
			}
		}

		[TemplateTag("cl25")]
		public string UserDefinedFieldInt25
		{
			get
			{
				return Contact.GetUserDefinedInt(25);
			}
		}

		[TemplateTag("cl26")]
		public string UserDefinedFieldInt26
		{
			get
			{
				return Contact.GetUserDefinedInt(26);
			}
		}

		[TemplateTag("cl27")]
		public string UserDefinedFieldInt27
		{
			get
			{
				return Contact.GetUserDefinedInt(27);
			}
		}

		[TemplateTag("cl28")]
		public string UserDefinedFieldInt28
		{
			get
			{
				return Contact.GetUserDefinedInt(28);
			}
		}

		[TemplateTag("cl29")]
		public string UserDefinedFieldInt29
		{
			get
			{
				return Contact.GetUserDefinedInt(29);
			}
		}

		[TemplateTag("cl30")]
		public string UserDefinedFieldInt30
		{
			get
			{
				return Contact.GetUserDefinedInt(30);
			}
		}

		[TemplateTag("cl31")]
		public string UserDefinedFieldInt31
		{
			get
			{
				return Contact.GetUserDefinedInt(31);
			}
		}

		[TemplateTag("cl32")]
		public string UserDefinedFieldInt32
		{
			get
			{
				return Contact.GetUserDefinedInt(32);
			}
		}

		[TemplateTag("cl33")]
		public string UserDefinedFieldInt33
		{
			get
			{
				return Contact.GetUserDefinedInt(33);
			}
		}

		[TemplateTag("cl34")]
		public string UserDefinedFieldInt34
		{
			get
			{
				return Contact.GetUserDefinedInt(34);
			}
		}

		[TemplateTag("cl35")]
		public string UserDefinedFieldInt35
		{
			get
			{
				return Contact.GetUserDefinedInt(35);
			}
		}

		[TemplateTag("cl36")]
		public string UserDefinedFieldInt36
		{
			get
			{
				return Contact.GetUserDefinedInt(36);
			}
		}

		[TemplateTag("cl37")]
		public string UserDefinedFieldInt37
		{
			get
			{
				return Contact.GetUserDefinedInt(37);
			}
		}

		[TemplateTag("cl38")]
		public string UserDefinedFieldInt38
		{
			get
			{
				return Contact.GetUserDefinedInt(38);
			}
		}

		[TemplateTag("cl39")]
		public string UserDefinedFieldInt39
		{
			get
			{
				return Contact.GetUserDefinedInt(39);
			}
		}

		[TemplateTag("cl40")]
		public string UserDefinedFieldInt40
		{
			get
			{
				return Contact.GetUserDefinedInt(40);
			}
		}

		[TemplateTag("cl41")]
		public string UserDefinedFieldInt41
		{
			get
			{
				return Contact.GetUserDefinedInt(41);
			}
		}

		[TemplateTag("cl42")]
		public string UserDefinedFieldInt42
		{
			get
			{
				return Contact.GetUserDefinedInt(42);
			}
		}

		[TemplateTag("cl43")]
		public string UserDefinedFieldInt43
		{
			get
			{
				return Contact.GetUserDefinedInt(43);
			}
		}

		[TemplateTag("cl44")]
		public string UserDefinedFieldInt44
		{
			get
			{
				return Contact.GetUserDefinedInt(44);
			}
		}

		[TemplateTag("cl45")]
		public string UserDefinedFieldInt45
		{
			get
			{
				return Contact.GetUserDefinedInt(45);
			}
		}

		[TemplateTag("cl46")]
		public string UserDefinedFieldInt46
		{
			get
			{
				return Contact.GetUserDefinedInt(46);
			}
		}

		[TemplateTag("cl47")]
		public string UserDefinedFieldInt47
		{
			get
			{
				return Contact.GetUserDefinedInt(47);
			}
		}

		[TemplateTag("cl48")]
		public string UserDefinedFieldInt48
		{
			get
			{
				return Contact.GetUserDefinedInt(48);
			}
		}

		[TemplateTag("cl49")]
		public string UserDefinedFieldInt49
		{
			get
			{
				return Contact.GetUserDefinedInt(49);
			}
		}

		[TemplateTag("cl50")]
		public string UserDefinedFieldInt50
		{
			get
			{
				return Contact.GetUserDefinedInt(50);
			}
		}

		[TemplateTag("cl51")]
		public string UserDefinedFieldInt51
		{
			get
			{
				return Contact.GetUserDefinedInt(51);
			}
		}

		[TemplateTag("cl52")]
		public string UserDefinedFieldInt52
		{
			get
			{
				return Contact.GetUserDefinedInt(52);
			}
		}

		[TemplateTag("cl53")]
		public string UserDefinedFieldInt53
		{
			get
			{
				return Contact.GetUserDefinedInt(53);
			}
		}

		[TemplateTag("cl54")]
		public string UserDefinedFieldInt54
		{
			get
			{
				return Contact.GetUserDefinedInt(54);
			}
		}

		[TemplateTag("cl55")]
		public string UserDefinedFieldInt55
		{
			get
			{
				return Contact.GetUserDefinedInt(55);
			}
		}

		[TemplateTag("cl56")]
		public string UserDefinedFieldInt56
		{
			get
			{
				return Contact.GetUserDefinedInt(56);
			}
		}

		[TemplateTag("cl57")]
		public string UserDefinedFieldInt57
		{
			get
			{
				return Contact.GetUserDefinedInt(57);
			}
		}

		[TemplateTag("cl58")]
		public string UserDefinedFieldInt58
		{
			get
			{
				return Contact.GetUserDefinedInt(58);
			}
		}

		[TemplateTag("cl59")]
		public string UserDefinedFieldInt59
		{
			get
			{
				return Contact.GetUserDefinedInt(59);
			}
		}

		[TemplateTag("cl60")]
		public string UserDefinedFieldInt60
		{
			get
			{
				// Index 60 is the highest integer field exposed by these tags.
				return Contact.GetUserDefinedInt(60);
			}
		}
	}
}
