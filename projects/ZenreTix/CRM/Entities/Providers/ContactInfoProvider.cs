namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Cache;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Rows;
    // The entities of this namespace, not the carriers of the same names elsewhere.
    using Contact = ZenreTix.CRM.Entities.Contact;
    using System;

    /// <summary>
    /// The company data the document and mail-merge tags read, taken from a contact entity that is
    /// loaded on first use.
    /// </summary>
    public class ContactInfoProvider : IContactInfo2, IContactInfo
    {
        private int _contactId;
        private Contact _contact;
        private UDefInfoProvider _udefHelper = new UDefInfoProvider();

        internal ContactInfoProvider(Contact contact)
        {
            _contact = contact;
        }

        internal ContactInfoProvider(int contactId)
        {
            _contactId = contactId;
        }

        public Contact Contact
        {
            get
            {
                // Loads the contact lazily from the id given in the constructor. An id of 0
                // produces a new, unsaved contact instead of a lookup.
                if (_contact == null)
                {
                    if (_contactId == 0)
                    {
                        _contact = Contact.CreateNew();
                    }
                    else
                    {
                        _contact = new Contact.IdxContactId(_contactId);
                    }
                }
                else if (_contactId == 0)
                {
                    _contactId = _contact.ContactId;
                }

                return _contact;
            }
        }

        private CountryRow CountryRow
        {
            get
            {
                // Null when the user may not read the contact's country.
                return this.Contact.Country;
            }
        }

        private FormattedAddress FormattedAddress
        {
            get
            {
                // Formatted by the layout of the contact's country on every read: callers may
                // replace the addresses or the country of the contact (the quote delivery and
                // invoice addresses) after this provider was made.
                return AddressFormatter.FormatContact(this.CountryId, this.Contact.PostalAddress, this.Contact.StreetAddress);
            }
        }

        public int ContactId
        {
            get
            {
                return this.Contact.ContactId;
            }
        }

        public string Name
        {
            get
            {
                return this.Contact.Name ?? string.Empty;
            }
        }

        public string Department
        {
            get
            {
                return this.Contact.Department ?? string.Empty;
            }
        }

        public string OrganisationNumber
        {
            get
            {
                return this.Contact.OrgNr ?? string.Empty;
            }
        }

        public string Phone
        {
            get
            {
                // The first phone in rank order is the contact's main phone.
                if (this.Contact.Phones != null && this.Contact.Phones.Count > 0)
                {
                    return this.Contact.Phones[0].Phone;
                }

                return string.Empty;
            }
        }

        public int PhoneId
        {
            get
            {
                if (this.Contact.Phones != null && this.Contact.Phones.Count > 0)
                {
                    return this.Contact.Phones[0].PhoneId;
                }

                return 0;
            }
        }

        public string Fax
        {
            get
            {
                if (this.Contact.Faxes != null && this.Contact.Faxes.Count > 0)
                {
                    return this.Contact.Faxes[0].Phone;
                }

                return string.Empty;
            }
        }

        public int FaxId
        {
            get
            {
                if (this.Contact.Faxes != null && this.Contact.Faxes.Count > 0)
                {
                    return this.Contact.Faxes[0].PhoneId;
                }

                return 0;
            }
        }

        public string FaxStripped
        {
            get
            {
                return InfoProviderHelper.StripPhoneNumber(this.Fax);
            }
        }

        public string EMail
        {
            get
            {
                if (this.Contact.Emails != null && this.Contact.Emails.Count > 0)
                {
                    return this.Contact.Emails[0].EmailAddress;
                }

                return string.Empty;
            }
        }

        public int EMailId
        {
            get
            {
                if (this.Contact.Emails != null && this.Contact.Emails.Count > 0)
                {
                    return this.Contact.Emails[0].EmailId;
                }

                return 0;
            }
        }

        public string Web
        {
            get
            {
                if (this.Contact.Urls != null && this.Contact.Urls.Count > 0)
                {
                    return this.Contact.Urls[0].UrlAddress;
                }

                return string.Empty;
            }
        }

        public int WebId
        {
            get
            {
                if (this.Contact.Urls != null && this.Contact.Urls.Count > 0)
                {
                    return this.Contact.Urls[0].UrlId;
                }

                return 0;
            }
        }

        /// <summary>
        /// The first address line: the postal one, or the street one when the contact has no postal
        /// address line.
        /// </summary>
        public string AddressLine1
        {
            get
            {
                string line = this.PostalAddressLine1;
                if (line.Length == 0)
                {
                    line = this.StreetAddressLine1;
                }

                return line;
            }
        }

        public string PostalAddressLine1
        {
            get
            {
                return this.Contact.PostalAddress.Address1 ?? string.Empty;
            }
        }

        public string PostalAddressLine2
        {
            get
            {
                return this.Contact.PostalAddress.Address2 ?? string.Empty;
            }
        }

        public string PostalAddressLine3
        {
            get
            {
                return this.Contact.PostalAddress.Address3 ?? string.Empty;
            }
        }

        public string PostalAddressCity
        {
            get
            {
                return this.Contact.PostalAddress.City ?? string.Empty;
            }
        }

        /// <summary>
        /// The postal city line as the country's address layout writes it, with zip code and state
        /// where the layout puts them.
        /// </summary>
        public string PostalAddressCityFull
        {
            get
            {
                return InfoProviderHelper.GetFormattedLine(this.FormattedAddress, "PostalCity");
            }
        }

        public string PostalAddressZip
        {
            get
            {
                return this.Contact.PostalAddress.Zipcode ?? string.Empty;
            }
        }

        /// <summary>
        /// The zip code prefix of the contact's country.
        /// </summary>
        public string PostalAddressPrefix
        {
            get
            {
                if (this.CountryRow != null)
                {
                    return this.CountryRow.ZipPrefix ?? string.Empty;
                }

                return string.Empty;
            }
        }

        public string PostalAddressState
        {
            get
            {
                return this.Contact.PostalAddress.State ?? string.Empty;
            }
        }

        public string PostalAddressZipCity
        {
            get
            {
                return this.PostalAddressZip + " " + this.PostalAddressCity;
            }
        }

        public string PostalAddressCounty
        {
            get
            {
                return this.Contact.PostalAddress.County ?? string.Empty;
            }
        }

        public string StreetAddressLine1
        {
            get
            {
                return this.Contact.StreetAddress.Address1 ?? string.Empty;
            }
        }

        public string StreetAddressLine2
        {
            get
            {
                return this.Contact.StreetAddress.Address2 ?? string.Empty;
            }
        }

        public string StreetAddressLine3
        {
            get
            {
                return this.Contact.StreetAddress.Address3 ?? string.Empty;
            }
        }

        public string StreetAddressCityFull
        {
            get
            {
                return InfoProviderHelper.GetFormattedLine(this.FormattedAddress, "StreetCity");
            }
        }

        public string StreetAddressCity
        {
            get
            {
                return this.Contact.StreetAddress.City ?? string.Empty;
            }
        }

        public string StreetAddressZip
        {
            get
            {
                return this.Contact.StreetAddress.Zipcode ?? string.Empty;
            }
        }

        /// <summary>
        /// The street zip code in the German way, with the country's zip prefix in front
        /// ("D-12345"). Empty when the country has no prefix or there is no street zip code; the
        /// tags then fall back to the plain street zip code.
        /// </summary>
        public string StreetAddressZipGerman
        {
            get
            {
                string prefix = this.PostalAddressPrefix;
                string zip = this.StreetAddressZip;
                if (prefix.Length > 0 && zip.Length > 0)
                {
                    return prefix + "-" + zip;
                }

                return string.Empty;
            }
        }

        public string PostalAddressLine1And3
        {
            get
            {
                return InfoProviderHelper.Join(this.PostalAddressLine1, this.PostalAddressLine3, ", ");
            }
        }

        public string StreetAddressState
        {
            get
            {
                return this.Contact.StreetAddress.State ?? string.Empty;
            }
        }

        /// <summary>
        /// A line feed for contacts in the United Kingdom or Australia, whose address layout puts
        /// the county and zip code on a line of their own; empty for other countries.
        /// </summary>
        public string LineFeedAustraliaUK
        {
            get
            {
                string englishName = this.CountryEnglish;
                if (englishName == "United Kingdom" || englishName == "Australia")
                {
                    return "\n";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// A line feed for contacts in Germany; empty for other countries.
        /// </summary>
        public string LineFeedGermany
        {
            get
            {
                if (this.CountryCode == "DE")
                {
                    return "\n";
                }

                return string.Empty;
            }
        }

        public string Category
        {
            get
            {
                if (this.Contact.Category != null)
                {
                    return InfoProviderHelper.GetListName(this.Contact.Category.Name);
                }

                return string.Empty;
            }
        }

        public string Business
        {
            get
            {
                if (this.Contact.Business != null)
                {
                    return InfoProviderHelper.GetListName(this.Contact.Business.Name);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The ISO 3166 two-letter code of the contact's country, e.g. "NO".
        /// </summary>
        public string CountryCode
        {
            get
            {
                if (this.CountryRow != null)
                {
                    return this.CountryRow.Abbrev2 ?? string.Empty;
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
        /// The country name only for a contact abroad: empty when the contact is in the user's home
        /// country.
        /// </summary>
        public string Country2
        {
            get
            {
                if (this.CountryId == SoContext.CurrentPrincipal.GetHomeCountryId())
                {
                    return string.Empty;
                }

                return this.Country;
            }
        }

        /// <summary>
        /// The id of the contact's country; a country row put on the contact in its place (the
        /// country of a quote delivery or invoice address) gives its own id.
        /// </summary>
        public int CountryId
        {
            get
            {
                if (this.CountryRow != null && this.CountryRow.CountryId != 0)
                {
                    return this.CountryRow.CountryId;
                }

                return this.Contact.Row.CountryId;
            }
        }

        public string CountryEnglish
        {
            get
            {
                if (this.CountryRow != null)
                {
                    return this.CountryRow.EnglishName ?? string.Empty;
                }

                return string.Empty;
            }
        }

        public string County
        {
            get
            {
                return this.PostalAddressCounty;
            }
        }

        /// <summary>
        /// The postal zip code, with the country's zip prefix and a hyphen in front for countries
        /// other than Germany, e.g. "N-0151"; as the person address does it in ContactTags.
        /// </summary>
        public string PostCode
        {
            get
            {
                string retval = string.Empty;
                if (this.CountryId != 0 && this.CountryCode != "DE")
                {
                    string zipPrefix = this.PostalAddressPrefix;
                    retval = zipPrefix.Length > 0 ? zipPrefix + "-" : string.Empty;
                }

                return retval + this.PostalAddressZip;
            }
        }

        /// <summary>
        /// County and zip code for a contact in the United Kingdom ("Kent ME1 1AA"), empty for any
        /// other country; as the person address does it in ContactTags.
        /// </summary>
        public string CountyZipUK
        {
            get
            {
                if (this.CountryEnglish == "United Kingdom")
                {
                    return InfoProviderHelper.Join(this.PostalAddressCounty, this.PostalAddressZip, " ");
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The full name of our contact, the associate who owns the company.
        /// </summary>
        public string OurContact
        {
            get
            {
                if (this.Contact.Row.AssociateId != 0)
                {
                    return AssociateCache.GetCurrent().GetAssociateFullName(this.Contact.Row.AssociateId);
                }

                return string.Empty;
            }
        }

        public string Code
        {
            get
            {
                return this.Contact.Number1 ?? string.Empty;
            }
        }

        public string Number
        {
            get
            {
                return this.Contact.Number2 ?? string.Empty;
            }
        }

        public int SupportPersonId
        {
            get
            {
                return this.Contact.Row.SupportPersonId;
            }
        }

        public string GetUserDefinedDecimal(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedDecimal(_udefHelper, this.Contact.UdefSmall, this.Contact.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedInt(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedInt(_udefHelper, this.Contact.UdefSmall, this.Contact.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedString(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedString(_udefHelper, this.Contact.UdefSmall, this.Contact.Row.UserdefId, this.Contact.UdefLarge, this.Contact.Row.Userdef2Id, fieldNo);
        }

        public double GetUserDefinedDecimal(string progId)
        {
            return InfoProviderHelper.GetUserDefinedDecimal(this.Contact.UdefHelper, progId);
        }

        public int GetUserDefinedInt(string progId)
        {
            return InfoProviderHelper.GetUserDefinedInt(this.Contact.UdefHelper, progId);
        }

        public string GetUserDefinedString(string progId)
        {
            return InfoProviderHelper.GetUserDefinedString(this.Contact.UdefHelper, progId);
        }

        [Obsolete("FAD international addresses are handled through a separate system, see FadTags.cs", true)]
        public string GetInternationalAddress(int lineNo)
        {
            throw new NotImplementedException("FAD international addresses are handled through a separate system, see FadTags.cs");
        }
    }
}
