/*
 * Answers the interface properties used by document and mail-merge tags with text and ids drawn
 * from one person entity. The entity is either handed in or loaded by id the first time any
 * property reaches the Person getter, and every other member reads through that getter. Missing
 * text becomes an empty string and missing ids become 0, so callers can insert results without
 * null checks. Multi-valued data such as phones, e-mails, chat, internet phones and URLs is
 * reduced to the first entry of each list. User-defined fields are read either by field number
 * through a shared UDefInfoProvider or by prog id through the person's own helper.
 */
namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Cache;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Rows;
    // The entities of this namespace, not the carriers of the same names elsewhere.
    using Person = ZenreTix.CRM.Entities.Person;
    using System;

    /// <summary>
    /// The person data the document and mail-merge tags read, taken from a person entity that is
    /// loaded on first use.
    /// </summary>
    public class PersonInfoProvider : IPersonInfo4, IPersonInfo3, IPersonInfo2, IPersonInfo
    {
        /// <summary>
        /// Holds 0 until an id is known: either it is given to the id constructor, or the Person
        /// getter copies it from an entity that was passed in.
        /// </summary>
        private int _personId;
        /// <summary>
        /// Once set, the same entity serves every later property read, so the id lookup happens at
        /// most once per instance.
        /// </summary>
        private Person _person;
        /// <summary>
        /// Used only by the field-number overloads of the user-defined getters; the prog-id
        /// overloads use the person's own UdefHelper instead.
        /// </summary>
        private UDefInfoProvider _udefHelper = new UDefInfoProvider();

        /// <summary>
        /// The id stays 0 here and is filled in on the first read of Person.
        /// </summary>
        internal PersonInfoProvider(Person person)
        {
            _person = person;
        }

        /// <summary>
        /// Nothing is loaded yet; the first property read triggers the lookup.
        /// </summary>
        internal PersonInfoProvider(int personId)
        {
            _personId = personId;
        }

        public Person Person
        {
            get
            {
                // Loads the person lazily from the id given in the constructor. An id of 0
                // produces a new, unsaved person instead of a lookup.
                if (_person == null)
                {
                    if (_personId == 0)
                    {
                        _person = Person.CreateNew();
                    }
                    else
                    {
                        _person = new Person.IdxPersonId(_personId);
                    }
                }
                else if (_personId == 0)
                {
                    // This copies the id of an entity passed to the constructor. For an unsaved
                    // person whose id is still 0, the copy repeats on every read until the entity
                    // gets an id.
                    _personId = _person.PersonId;
                }

                return _person;
            }
        }

        private AddressRow Address
        {
            get
            {
                return this.Person.Address;
            }
        }

        private CountryRow CountryRow
        {
            get
            {
                // Null when the user may not read the person's country.
                return this.Person.Country;
            }
        }

        /// <summary>
        /// Goes through the entity rather than _personId, so even an instance built from an id
        /// loads the person on first read.
        /// </summary>
        public int PersonId
        {
            get
            {
                return this.Person.PersonId;
            }
        }

        public int AssociateId
        {
            get
            {
                // Ids such as this one come straight from the entity's row and are 0 when the row
                // holds no link.
                return this.Person.Row.AssociateId;
            }
        }

        public int ContactId
        {
            get
            {
                return this.Person.Row.ContactId;
            }
        }

        public string Department
        {
            get
            {
                return this.Person.Department ?? string.Empty;
            }
        }

        public string MrMrs
        {
            get
            {
                return this.Person.Mrmrs ?? string.Empty;
            }
        }

        public string FirstName
        {
            get
            {
                return this.Person.Firstname ?? string.Empty;
            }
        }

        public string MiddleName
        {
            get
            {
                return this.Person.MiddleName ?? string.Empty;
            }
        }

        /// <summary>The person has one middle name field only; MiddleName2 always returns an empty string.</summary>
        public string MiddleName2
        {
            get
            {
                return string.Empty;
            }
        }

        public string LastName
        {
            get
            {
                return this.Person.Lastname ?? string.Empty;
            }
        }

        public string PersonNumber
        {
            get
            {
                return this.Person.PersonNumber ?? string.Empty;
            }
        }

        public string Title
        {
            get
            {
                return this.Person.Title ?? string.Empty;
            }
        }

        public string Salutation
        {
            get
            {
                return this.Person.Salutation ?? string.Empty;
            }
        }

        public string Position
        {
            get
            {
                if (this.Person.Position != null)
                {
                    // The position's list name goes through GetListName; with no position set the
                    // result is empty.
                    return InfoProviderHelper.GetListName(this.Person.Position.Name);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The birth date as a short date; empty when any of year, month or day is not set.
        /// </summary>
        public string DateOfBirth
        {
            get
            {
                int year = this.Person.YearOfBirth;
                int month = this.Person.MonthOfBirth;
                int day = this.Person.DayOfBirth;

                // The && order matters: DaysInMonth is only called after the month is known to be
                // 1 to 12 and the year positive, since it throws outside its range. For example,
                // year 2001, month 2 and day 29 fail the day check, because February 2001 has 28
                // days, so the result is empty.
                if (year > 0 && month >= 1 && month <= 12 && day >= 1 && day <= DateTime.DaysInMonth(year, month))
                {
                    // ToShortDateString formats with the current thread's culture, so the tag text
                    // follows the user's date settings.
                    return new DateTime(year, month, day).ToShortDateString();
                }

                return string.Empty;
            }
        }

        public string MobilePhone
        {
            get
            {
                // The string and id getters for each phone type both go through the first row of
                // the same collection, so a number and its id always belong together.
                return GetFirstNumber(this.Person.MobilePhones);
            }
        }

        public int MobilePhoneId
        {
            get
            {
                return GetFirstNumberId(this.Person.MobilePhones);
            }
        }

        public string OfficePhone
        {
            get
            {
                return GetFirstNumber(this.Person.OfficePhones);
            }
        }

        public int OfficePhoneId
        {
            get
            {
                return GetFirstNumberId(this.Person.OfficePhones);
            }
        }

        public string Fax
        {
            get
            {
                return GetFirstNumber(this.Person.Faxes);
            }
        }

        public int FaxId
        {
            get
            {
                return GetFirstNumberId(this.Person.Faxes);
            }
        }

        public string FaxStripped
        {
            get
            {
                // Built on Fax, so the result is empty when the person has no fax number.
                return InfoProviderHelper.StripPhoneNumber(this.Fax);
            }
        }

        public string PrivatePhone
        {
            get
            {
                return GetFirstNumber(this.Person.PrivatePhones);
            }
        }

        public int PrivatePhoneId
        {
            get
            {
                return GetFirstNumberId(this.Person.PrivatePhones);
            }
        }

        public string Pager
        {
            get
            {
                return GetFirstNumber(this.Person.Pagers);
            }
        }

        public int PagerId
        {
            get
            {
                return GetFirstNumberId(this.Person.Pagers);
            }
        }

        public int EMailId
        {
            get
            {
                // E-mail, chat and internet phone addresses all share the EmailRow shape. For each
                // kind, the address, the id and, where read, the protocol are taken from the first
                // row.
                EmailRow email = GetFirstAddress(this.Person.Emails);
                return email != null ? email.EmailId : 0;
            }
        }

        public string EMail
        {
            get
            {
                EmailRow email = GetFirstAddress(this.Person.Emails);
                return email != null ? email.EmailAddress : string.Empty;
            }
        }

        public int ChatId
        {
            get
            {
                EmailRow chat = GetFirstAddress(this.Person.ChatEmails);
                return chat != null ? chat.EmailId : 0;
            }
        }

        public string Chat
        {
            get
            {
                EmailRow chat = GetFirstAddress(this.Person.ChatEmails);
                return chat != null ? chat.EmailAddress : string.Empty;
            }
        }

        public string ChatProtocol
        {
            get
            {
                EmailRow chat = GetFirstAddress(this.Person.ChatEmails);
                return chat != null ? chat.Protocol : string.Empty;
            }
        }

        public int VoipId
        {
            get
            {
                // Blocks until the asynchronous lookup completes, and each of the three internet
                // phone properties performs its own lookup.
                EmailRow voip = GetFirstAddress(this.Person.GetInternetPhonesAsync().GetAwaiter().GetResult());
                return voip != null ? voip.EmailId : 0;
            }
        }

        public string Voip
        {
            get
            {
                EmailRow voip = GetFirstAddress(this.Person.GetInternetPhonesAsync().GetAwaiter().GetResult());
                return voip != null ? voip.EmailAddress : string.Empty;
            }
        }

        public string VoipService
        {
            get
            {
                // Internet phone addresses are stored as e-mail rows, the service in their
                // protocol.
                EmailRow voip = GetFirstAddress(this.Person.GetInternetPhonesAsync().GetAwaiter().GetResult());
                return voip != null ? voip.Protocol : string.Empty;
            }
        }

        public string Url
        {
            get
            {
                // Only the first URL is used; an empty or null list gives an empty string here and
                // 0 from UrlId.
                if (this.Person.Urls != null && this.Person.Urls.Count > 0)
                {
                    return this.Person.Urls[0].UrlAddress;
                }

                return string.Empty;
            }
        }

        public int UrlId
        {
            get
            {
                if (this.Person.Urls != null && this.Person.Urls.Count > 0)
                {
                    return this.Person.Urls[0].UrlId;
                }

                return 0;
            }
        }

        public bool Nomailing
        {
            get
            {
                // Stored as a number, so any nonzero value counts as true; the same holds for
                // UsePersonAddress and Retired.
                return this.Person.Nomailing != 0;
            }
        }

        public bool UsePersonAddress
        {
            get
            {
                return this.Person.Usepersonaddress != 0;
            }
        }

        public string PostalAddressLine1
        {
            get
            {
                return this.Address.Address1 ?? string.Empty;
            }
        }

        /// <summary>
        /// The first address line followed by the second and third, joined with ", ".
        /// </summary>
        public string PostalAddressLine1Extended
        {
            get
            {
                string line = InfoProviderHelper.Join(this.PostalAddressLine1, this.PostalAddressLine2, ", ");
                return InfoProviderHelper.Join(line, this.PostalAddressLine3, ", ");
            }
        }

        public string PostalAddressLine2
        {
            get
            {
                return this.Address.Address2 ?? string.Empty;
            }
        }

        public string PostalAddressLine3
        {
            get
            {
                return this.Address.Address3 ?? string.Empty;
            }
        }

        public string PostalAddressCity
        {
            get
            {
                return this.Address.City ?? string.Empty;
            }
        }

        /// <summary>
        /// The city line as the address layout of the person's country writes it, with zip code and
        /// state where the layout puts them.
        /// </summary>
        public string PostalAddressCityFull
        {
            get
            {
                // Formats the complete address by the country's layout and returns only the line
                // labelled "City", so zip code and state appear only where that layout places
                // them.
                return InfoProviderHelper.GetFormattedLine(AddressFormatter.FormatPerson(this.Person), "City");
            }
        }

        public string PostalAddressZip
        {
            get
            {
                return this.Address.Zipcode ?? string.Empty;
            }
        }

        public string PostalAddressState
        {
            get
            {
                return this.Address.State ?? string.Empty;
            }
        }

        public string PostalAddressCounty
        {
            get
            {
                return this.Address.County ?? string.Empty;
            }
        }

        /// <summary>
        /// The state, only for the countries whose addresses carry one (the United States, Canada
        /// and Australia); empty for others.
        /// </summary>
        public string PostalAddressStateAmericaCanadaAustralia
        {
            get
            {
                string code = this.CountryCode;
                // The comparison is exact and case-sensitive against uppercase codes; an
                // unreadable country gives an empty code and so an empty state.
                if (code == "US" || code == "CA" || code == "AU")
                {
                    return this.PostalAddressState;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// A line feed for persons in Germany; empty for other countries.
        /// </summary>
        public string LineFeedGermany
        {
            get
            {
                if (this.CountryCode == "DE")
                {
                    // A bare line feed, not Environment.NewLine, is returned regardless of
                    // platform.
                    return "\n";
                }

                return string.Empty;
            }
        }

        public string Country
        {
            get
            {
                if (this.CountryRow != null)
                {
                    return InfoProviderHelper.GetListName(this.CountryRow.Name);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The country name only for a person abroad: empty when the person is in the user's home
        /// country.
        /// </summary>
        public string Country2
        {
            get
            {
                // CountryId comes from the row and does not depend on the country being readable.
                // A person in the user's home country gets an empty string, and anyone else gets
                // Country, which is still empty when the country row is withheld.
                if (this.CountryId == SoContext.CurrentPrincipal.GetHomeCountryId())
                {
                    return string.Empty;
                }

                return this.Country;
            }
        }

        /// <summary>
        /// The ISO 3166 two-letter code of the person's country, e.g. "NO".
        /// </summary>
        public string CountryCode
        {
            get
            {
                if (this.CountryRow != null)
                {
                    // Abbrev2 is read from the country row, and a null value becomes an empty
                    // string.
                    return this.CountryRow.Abbrev2 ?? string.Empty;
                }

                return string.Empty;
            }
        }

        public int CountryId
        {
            get
            {
                return this.Person.Row.CountryId;
            }
        }

        public bool Retired
        {
            get
            {
                return this.Person.Retired != 0;
            }
        }

        public int PreferredLanguageId
        {
            get
            {
                return this.Person.Row.SupportLanguageId;
            }
        }

        public string PreferredLanguageName
        {
            get
            {
                // The language lookup is skipped for ids of 0 or below and blocks until the
                // asynchronous read completes; a missing language row also yields an empty string.
                if (this.Person.Row.SupportLanguageId > 0)
                {
                    CustLangRow language = CustLangRow.GetFromIdxCustLangIdAsync(this.Person.Row.SupportLanguageId).GetAwaiter().GetResult();
                    if (language != null)
                    {
                        return InfoProviderHelper.GetListName(language.Name);
                    }
                }

                return string.Empty;
            }
        }

        public int ServicePriority
        {
            get
            {
                return this.Person.Row.TicketPriorityId;
            }
        }

        public int ServiceContactId
        {
            get
            {
                return this.Person.Row.SupportAssociateId;
            }
        }

        public string ServiceContactName
        {
            get
            {
                if (this.Person.Row.SupportAssociateId != 0)
                {
                    // An associate id of 0 means no service contact, so the cache is only asked
                    // for a nonzero id.
                    return AssociateCache.GetCurrent().GetAssociateFullName(this.Person.Row.SupportAssociateId);
                }

                return string.Empty;
            }
        }

        public string Category
        {
            get
            {
                if (this.Person.Category != null)
                {
                    return InfoProviderHelper.GetListName(this.Person.Category.Name);
                }

                return string.Empty;
            }
        }

        public string Business
        {
            get
            {
                if (this.Person.Business != null)
                {
                    return InfoProviderHelper.GetListName(this.Person.Business.Name);
                }

                return string.Empty;
            }
        }

        public string GetUserDefinedDecimal(int fieldNo)
        {
            // The field-number overloads pass the small udef set with its id; the string overload
            // also passes the large set and its second id, so string fields are found in either
            // set.
            return InfoProviderHelper.GetUserDefinedDecimal(_udefHelper, this.Person.UdefSmall, this.Person.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedInt(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedInt(_udefHelper, this.Person.UdefSmall, this.Person.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedString(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedString(_udefHelper, this.Person.UdefSmall, this.Person.Row.UserdefId, this.Person.UdefLarge, this.Person.Row.Userdef2Id, fieldNo);
        }

        public double GetUserDefinedDecimal(string progId)
        {
            // The prog-id overloads return typed values rather than strings and leave the lookup
            // to the person's UdefHelper.
            return InfoProviderHelper.GetUserDefinedDecimal(this.Person.UdefHelper, progId);
        }

        public int GetUserDefinedInt(string progId)
        {
            return InfoProviderHelper.GetUserDefinedInt(this.Person.UdefHelper, progId);
        }

        public string GetUserDefinedString(string progId)
        {
            return InfoProviderHelper.GetUserDefinedString(this.Person.UdefHelper, progId);
        }

        /// <summary>
        /// Because the attribute marks use as an error, direct calls fail to compile; a call that
        /// still reaches it at run time, such as through the interface, throws.
        /// </summary>
        [Obsolete("FAD international addresses are handled through a separate system, see FadTags.cs", true)]
        public string GetInternationalAddress(int lineNo)
        {
            throw new NotImplementedException("FAD international addresses are handled through a separate system, see FadTags.cs");
        }

        /// <summary>
        /// A null or empty collection gives an empty string, matching the empty-string convention
        /// of the text properties.
        /// </summary>
        private static string GetFirstNumber(PhoneRows phones)
        {
            // The first number in rank order is the one the tags show.
            if (phones != null && phones.Count > 0)
            {
                return phones[0].Phone;
            }

            return string.Empty;
        }

        /// <summary>
        /// A null or empty collection gives 0, the same value the id properties use for "none".
        /// </summary>
        private static int GetFirstNumberId(PhoneRows phones)
        {
            if (phones != null && phones.Count > 0)
            {
                return phones[0].PhoneId;
            }

            return 0;
        }

        /// <summary>
        /// Returns null rather than an empty string, so each caller picks its own default: 0 for
        /// ids and an empty string for text.
        /// </summary>
        private static EmailRow GetFirstAddress(EmailRows addresses)
        {
            if (addresses != null && addresses.Count > 0)
            {
                return addresses[0];
            }

            return null;
        }
    }
}
