/*
 * Exposes a person's data as template tags: each member carries a TemplateTag code and returns a
 * value read from the Person record that PersonVariables holds. Several members fall back to the
 * Contact record when the person's own value is empty or zero. The "...WithPrefix" members pass a
 * number, a country id and the current principal's home country to PhoneFormatter. The attention
 * salutation is the one involved path. It looks up MrMrs in a cached list and may expand that list
 * item's tooltip as a nested template through Generator. A static semaphore, an AsyncLocal flag
 * and a factory-made DatabaseContextBool together keep that expansion from recursing or blocking
 * on itself.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Cache;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;
using ZenreTix.IO;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// CurrentPersonVariables
    /// </summary>
    public class CurrentPersonVariables : PersonVariables
    {
        /// <summary>
        /// Single-permit gate. Because it is static, every CurrentPersonVariables instance in the
        /// process shares it, so attention salutations are built one at a time. A nested call on
        /// the same async flow would wait on a permit its own caller holds; atsaExpanding stops
        /// that before the wait.
        /// </summary>
        private static readonly SemaphoreSlim atsaLock = new(1, 1);

        /// <summary>
        /// Set while a call chain expands an attention-salutation tooltip, so an "atsa" nested in
        /// that tooltip returns at once instead of waiting for the lock its own chain holds.
        /// </summary>
        private static readonly AsyncLocal<bool> atsaExpanding = new AsyncLocal<bool>();

        /// <summary>
        /// Both constructors only forward to PersonVariables, which supplies the Person and Contact
        /// records every tag below reads. No field of this class is set here.
        /// </summary>
        public CurrentPersonVariables(int personId, int contactId) : base(personId, contactId) { }
        public CurrentPersonVariables(IPersonInfo4 personInfo) : base(personInfo) { }

        /// <summary>
        /// Returns an already completed task holding Person.PersonId, so awaiting it does no I/O.
        /// </summary>
        [TemplateTag("atid")] // data type: Integer  --  Sample: 25
        public override Task<int> GetIdAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(Person.PersonId);
        }
        /// <summary>
        /// Yields an associate name only when the person is linked to an associate; any other
        /// person gives an empty string.
        /// </summary>
        [TemplateTag("attl")] // data type: String  --  Sample: alfa
        public string LoginName
        {
            get
            {
                // The associate cache is fetched from the cache manager on every read. The person
                // id is first tested for an associate link, then mapped to an associate id, and
                // that associate's Name is returned.
                var assocCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();
                if (assocCache.IsPersonAssociate(Person.PersonId, false))
                {                    
                    return assocCache.GetAssociate(assocCache.GetPersonAssociateId(Person.PersonId)).Name;
                }
                return String.Empty;
            }
        }

        [TemplateTag("atmr")] // data type: String  --  Sample: Mr
        public string MrMrs
        {
            get { return Person.MrMrs; }
        }

        /// <summary>
        /// Reads the third postal address line, the same field the apa3 tag returns, so the two
        /// tags always agree.
        /// </summary>
        [TemplateTag("atms")]
        public string MailStop
        {
            get { return Person.PostalAddressLine3; }
        }

        /// <summary>
        /// Returns the first character of the first name plus a period, e.g. "Alfa" gives "A.". The
        /// length test keeps Substring(0, 1) from throwing on an empty name, which instead gives an
        /// empty string rather than a lone period.
        /// </summary>
        [TemplateTag("ati.")] // data type: String  --  Sample: A.
        public string FirstNameInitialStop
        {
            get {
                if (Person.FirstName.Length > 0)
                {
                    return Person.FirstName.Substring(0, 1) + ".";
                }
                return String.Empty;
            }
        }
        /// <summary>
        /// Same initial without the period: "Alfa" gives "A" and an empty first name gives an empty
        /// string.
        /// </summary>
        [TemplateTag("atin")] // data type: String  --  Sample: A
        public string FirstNameInitial
        {
            get {
                if (Person.FirstName.Length > 0)
                {
                    return Person.FirstName.Substring(0, 1);
                }
                return String.Empty;
            }
        }
        [TemplateTag("atfn")] // data type: String  --  Sample: Alfa
        public string FirstName
        {
            get { return Person.FirstName; }
        }
        [TemplateTag("atmn")]
        public string MiddleName
        {
            get { return Person.MiddleName; }
        }
        [TemplateTag("atm?")] // data type: String  --  Sample: Middle
        public string MiddleName2
        {
            get { return Person.MiddleName2; }
        }
        [TemplateTag("atln")] // data type: String  --  Sample: Beta
        public string LastName
        {
            get { return Person.LastName; }
        }

        /// <summary>
        /// Passes on the string Person holds; no date parsing or formatting is done here.
        /// </summary>
        [TemplateTag("abdt")] // data type: String  --  Sample: 24.11.1963
        public string DateOfBirth
        {
            get { return Person.DateOfBirth; }
        }

        [TemplateTag("atti")] // data type: String  --  Sample: Dr.
        public string Title
        {
            get { return Person.Title; }
        }

        [TemplateTag("asal")] // data type: String  --  Sample: Mr. Alfa Beta
        public string Salutation
        {
            get { return Person.Salutation; }
        }

        /// <summary>
        /// Builds the attention salutation from the person's MrMrs value. A value that names a list
        /// item uses that item's tooltip, expanded as a template when it holds tag markers. A value
        /// missing from the list is joined with the last name. An empty result becomes the last
        /// name alone. A call made during an expansion on the same flow, or while the recurrence
        /// flag is set, returns an empty string.
        /// </summary>
        [TemplateTag("atsa")]
        public async Task<string> GetAttentionSalutationAsync(CancellationToken cancellationToken)
        {
            // Starts empty so both early exits, the nested call and the already-set recurrence
            // flag, return "" rather than a partial result.
            var attentionSalutation = string.Empty;
            // The AsyncLocal value set below flows into the awaited Generator call. A tag nested
            // in the tooltip therefore sees true here and leaves before trying to take atsaLock,
            // which its own outer call still holds.
            if (atsaExpanding.Value)
            {
                return attentionSalutation;
            }
            // If the token is cancelled while waiting, the exception leaves before the try, so no
            // Release runs for a permit that was never taken.
            await atsaLock.WaitAsync(cancellationToken);
            try
            {
                // The protector comes from the factory, not from new. Its Flag only stops re-entry
                // when nested calls receive the same instance, independent of the async flow that
                // atsaExpanding follows.
                var recurrenceProtector = ClassFactory.Create<DatabaseContextBool>();
                // When Flag is already true the whole block is skipped and the method returns the
                // empty string, without the last-name fallback.
                if (recurrenceProtector.Flag == false)
                {
                    try
                    {
                        // Both guards are set before the first await, so the generation started
                        // further down already sees them.
                        recurrenceProtector.Flag = true;
                        atsaExpanding.Value = true;
                        // MrMrs is read once and serves as the default result, the list lookup key
                        // and the text joined with the last name.
                        var mrMrsLocal = MrMrs;
                        attentionSalutation = mrMrsLocal;
                        // Fetches the MrMrs list cache with the caller's token, so cancellation
                        // can end the method here. The finally blocks then clear the guards and
                        // release the lock.
                        var cache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<Cache.MDOListTableMrMrsCache>(cancellationToken);
                        // A name not found in the list yields a placeholder element whose Id is 0,
                        // which the rest of the method treats as "no list item".
                        var item = cache.GetItemByName(mrMrsLocal) ?? new Cache.MDOListTableCacheBase.MDOCacheElement { Id = 0, };

                        // A saved person (PersonId > 0) with an empty MrMrs is forced to id 0
                        // whatever the lookup returned, so an empty key never selects a list
                        // tooltip. A person whose id is 0 keeps the looked-up id.
                        var mrMrsId = (Person.PersonId > 0 && String.IsNullOrEmpty(mrMrsLocal)) ? 0 : item.Id;
                        // Example: MrMrs "Mr" found with Id 3 and tooltip "Dear Mr." returns "Dear
                        // Mr.". An item whose tooltip is empty leaves the result empty, so the
                        // last-name fallback further down applies.
                        if (mrMrsId != 0)
                        {
                            attentionSalutation = item.Tooltip;
                            // Expansion runs only when both '<' and '>' occur after the first
                            // character. For "Dear <atln>", IndexOf("<") is 5, so the tooltip is
                            // generated. A tooltip without markers is returned as literal text.
                            if (!String.IsNullOrEmpty(attentionSalutation) && attentionSalutation.IndexOf("<") > 0 && attentionSalutation.IndexOf(">") > 0)
                            {
                                // The nested template gets the current contact id and person id.
                                // The project id and the other numeric arguments are passed as 0.
                                int contactId = Contact.ContactId, personId = Person.PersonId;
                                int projectId = 0;                                
                                TemplateVariables tv = new TemplateVariables(17, contactId, personId, 0, 0, 0, 0, projectId);
                                // Generation runs on this async flow, so any "atsa" inside the
                                // tooltip hits the atsaExpanding check and contributes an empty
                                // string instead of recursing into this method.
                                attentionSalutation = await Generator.GetGenerator(attentionSalutation, tv).GenerateAsync(cancellationToken);
                            }
                        }
                        else if (mrMrsId == 0 && !String.IsNullOrEmpty(attentionSalutation)) // Using Mr./Ms. as if it is a Mr. or Ms. element
                        {
                            // Reached when MrMrs is not a list item; e.g. MrMrs "Herr" with last
                            // name "Beta" gives "Herr Beta".
                            attentionSalutation += " ";
                            attentionSalutation += LastName;
                        }
                        // Final fallback: an empty MrMrs, or a tooltip that is empty or expands to
                        // nothing, leaves only the last name, e.g. "Beta".
                        if (String.IsNullOrEmpty(attentionSalutation))
                        {
                            attentionSalutation = LastName;
                        }
                    }
                    finally
                    {
                        // Runs even when the cache fetch or the generation throws or is cancelled,
                        // so a failure never leaves either guard set for later calls.
                        recurrenceProtector.Flag = false;
                        atsaExpanding.Value = false;
                    }
                }
            }
            finally
            {
                // Matches the successful WaitAsync. Without it, every later attention salutation
                // in the process would wait forever.
                atsaLock.Release();
            }
            return attentionSalutation;
        }

        [TemplateTag("atpo")]
        public string Position
        {
            get { return Person.Position; }
        }

        [TemplateTag("actr")] // data type: String  --  Sample: Norway
        public string Country
        {
            get { return Person.Country; }
        }
        [TemplateTag("acid")] // data type: String  --  Sample: NOR
        public string CountryCode
        {
            get { return Person.CountryCode; }
        }

        [TemplateTag("apad")]
        public string PostalAddressLine1
        {
            get { return Person.PostalAddressLine1; }
        }

        [TemplateTag("apa2")]
        public string PostalAddressLine2
        {
            get { return Person.PostalAddressLine2; }
        }

        [TemplateTag("apa3")]
        public string PostalAddressLine3
        {
            get { return Person.PostalAddressLine3; }
        }

        [TemplateTag("asta")]
        public string PostalAddressState
        {
            get { return Person.PostalAddressState; }
        }

        [TemplateTag("acit")]
        public string PostalAddressCity
        {
            get { return Person.PostalAddressCity; }
        }

        [TemplateTag("azip")]
        public string PostalAddressZip
        {
            get { return Person.PostalAddressZip; }
        }

        /// <summary>
        /// Returns the person's office phone id when it is non-zero, otherwise the contact's phone
        /// id; both zero gives 0.
        /// </summary>
        [TemplateTag("phoi")]
        public int PhoneId
        {
            get
            {
                if (Person.OfficePhoneId != 0)
                {
                    return Person.OfficePhoneId;
                }
                else
                {
                    return Contact.PhoneId;
                }
            }
        }

        /// <summary>
        /// The same fallback applied to the number text: person office phone, then contact phone,
        /// then empty. Only non-empty text counts as present.
        /// </summary>
        [TemplateTag("phon")]
        public string Phone
        {
            get
            {
                if (Person.OfficePhone.Length > 0)
                {
                    return Person.OfficePhone;
                }
                else if (Contact.Phone.Length > 0)
                {
                    return Contact.Phone;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// Always returns an empty string; no person or contact data is read.
        /// </summary>
        [TemplateTag("pho2")] // data type: String  --  Sample: Phone
        public string Phone2
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Takes the number and its country id from the same record, so a contact phone is
        /// formatted with the contact's country, not the person's. With neither phone set, the
        /// formatter receives an empty number and country id 0.
        /// </summary>
        [TemplateTag("phot")]
        public string PhoneWithPrefix
        {
            get
            {
                string phoneNumber = String.Empty;
                int countryId = 0;
                if (Person.OfficePhone.Length > 0)
                {
                    phoneNumber = Person.OfficePhone;
                    countryId = Person.CountryId;
                }
                else if (Contact.Phone.Length > 0)
                {
                    phoneNumber = Contact.Phone;
                    countryId = Contact.CountryId;
                }

                // The current principal's home country id is the first argument. The same three
                // false flags are passed to every PhoneFormatter call in this class.
                return PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.GetHomeCountryId(),
                    countryId, phoneNumber, false, false, false);
            }
        }

        /// <summary>
        /// Person fax text only. Unlike faxn, there is no fallback to the contact.
        /// </summary>
        [TemplateTag("atfa")]
        public string PersonFax
        {
            get { return Person.Fax; }
        }
        /// <summary>
        /// Person fax id only. Unlike faxi, a zero id stays zero.
        /// </summary>
        [TemplateTag("atfi")]
        public int PersonFaxId
        {
            get { return Person.FaxId; }
        }
        [TemplateTag("faxi")] // data type: Integer  --  Sample: 17
        public int FaxId
        {
            // Returns the person's fax id when it is non-zero, otherwise the contact's.
            get
            {
                if (Person.FaxId != 0)
                {
                    return Person.FaxId;
                }
                else
                {
                    return Contact.FaxId;
                }
            }
        }

        [TemplateTag("faxn")]
        public string Fax
        {
            // The text fallback: person fax, then contact fax, then empty.
            get
            {
                if (Person.Fax.Length > 0)
                {
                    return Person.Fax;
                }
                else if (Contact.Fax.Length > 0)
                {
                    return Contact.Fax;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        [TemplateTag("faxs")] // data type: Integer  --  Sample: 23334881
        public string FaxFormatted
        {
            // Chooses by the stripped forms, person first and then contact, so the record picked
            // can differ from faxn when only one record has a stripped value filled in.
            get
            {
                if (Person.FaxStripped.Length > 0)
                {
                    return Person.FaxStripped;
                }
                else if (Contact.FaxStripped.Length > 0)
                {
                    return Contact.FaxStripped;
                }
                
                return String.Empty;
            }
        }

        /// <summary>
        /// Person dedicated office phone number.
        /// </summary>
        [TemplateTag("aphi")]
        public int PhoneNumberId
        {
            // Unlike phoi, this never falls back to the contact's phone id.
            get { return Person.OfficePhoneId; }
        }
        [TemplateTag("apho")]
        public string PhoneNumber
        {
            // Person office phone only; phon falls back to the contact.
            get { return Person.OfficePhone; }
        }

        [TemplateTag("apht")]
        public string PhoneNumberWithPrefix
        {
            // Always uses the person's country and office phone. When that phone is empty the
            // formatter gets an empty number, with no contact fallback as in phot.
            get { return PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.GetHomeCountryId(), Person.CountryId, Person.OfficePhone, false, false, false); }
        }
        /// <summary>
        /// Person dedicated phone number.
        /// </summary>
        [TemplateTag("atpi")]
        public int MobilePhoneNumberId
        {
            // Person mobile phone id only, with no fallback.
            get { return Person.MobilePhoneId; }
        }

        [TemplateTag("atpc")]
        public string MobilePhoneNumber
        {
            get { return Person.MobilePhone; }
        }

        [TemplateTag("atpm")]
        public string MobilePhoneNumberWithPrefix
        {
            // Formats the person's mobile number with the person's country id, with no fallback to
            // any other number.
            get { return PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.GetHomeCountryId(), Person.CountryId, Person.MobilePhone, false, false, false); }
        }

        /// <summary>
        /// Person dedicated "home" phone number.
        /// </summary>
        [TemplateTag("atph")]
        public string HomePhoneNumber
        {
            get { return Person.PrivatePhone; }
        }

        [TemplateTag("atpt")]
        public string HomePhoneNumberWithPrefix
        {
            // Formats the person's private phone with the person's country id, in the same way as
            // the mobile and pager variants.
            get { return PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.GetHomeCountryId(), Person.CountryId, Person.PrivatePhone, false, false, false); }
        }

        [TemplateTag("atpj")]
        public int HomePhoneNumberId
        {
            get { return Person.PrivatePhoneId; }
        }

        [TemplateTag("atpk")]
        public int PagerId
        {
            get { return Person.PagerId; }
        }
        [TemplateTag("atpp")]
        public string PagerPhoneNumber
        {
            get { return Person.Pager; }
        }

        [TemplateTag("atpl")]
        public string PagerPhoneNumberWithPrefix
        {
            // Formats the pager number with the person's country id; an empty pager value is
            // passed to the formatter as is.
            get { return PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.GetHomeCountryId(), Person.CountryId, Person.Pager, false, false, false); }
        }

        [TemplateTag("acnt")]
        public string PostalAddressCounty
        {
            get { return Person.PostalAddressCounty; }
        }

        [TemplateTag("city")]
        public string PostalCity
        {
            // Uses the person's city only when the person uses their own address or has no
            // contact, and only for a saved person (PersonId > 0). Every other case returns the
            // contact's city. Example: UsePersonAddress false and ContactId 12 gives the contact's
            // city. A new person with UsePersonAddress set also gives the contact's city. acit, by
            // contrast, always returns the person's city.
            get
            {
                if (Person.UsePersonAddress || Person.ContactId == 0)
                {
                    if (Person.PersonId > 0)
                    {
                        return Person.PostalAddressCity;
                    }
                }
                                
                // returns the contact values
                return Contact.PostalAddressCity;
            }
        }

        // Combines addressCity,state&zip
        // <acsz>,0014,0011,0020
        [TemplateTag("acsz")]
        public string PostalAddressFull
        {
            get
            {
                // Builds "City, State Zip" from the person's fields only, never the contact's.
                // "Springfield", "IL", "62701" gives "Springfield, IL 62701", and an empty city
                // gives "IL 62701".
                string addressFull = Person.PostalAddressCity;
                if (addressFull.Length > 0)
                {
                    addressFull += ", ";
                }
                addressFull += Person.PostalAddressState;
                // Tests the whole string built so far, so a space goes before the zip whenever a
                // city or a state was added.
                if (addressFull.Length > 0)
                {
                    addressFull += " ";
                }
                addressFull += Person.PostalAddressZip;

                return addressFull;
            }
        }

        [TemplateTag("act?")] // data type: String  --  Sample: Norge
        public string Country2
        {
            get { return Person.Country2; }
        }
        [TemplateTag("actg")] // data type: String  --  Sample: Norwegen
        public string LineFeedGermany
        {
            get { return Person.LineFeedGermany; }
        }
        /// <summary>
        /// pos1 to pos3 always return an empty string; the tags resolve but carry no data.
        /// </summary>
        [TemplateTag("pos1")] // data type: String  --  Sample: 1
        public string Pos1
        {
            get { return ""; }
        }
        [TemplateTag("pos2")] // data type: String  --  Sample: 2
        public string Pos2
        {
            get { return ""; }
        }
        [TemplateTag("pos3")] // data type: String  --  Sample: 3
        public string Pos3
        {
            get { return ""; }
        }

        [TemplateTag("aret")] // data type: String  --  Sample: Not retired
        public string Retired
        {
            // A Person that does not implement IPersonInfo2 counts as not retired. The result is
            // one of two fixed English strings, not a boolean.
            get {
                if (((Person as IPersonInfo2)?.Retired ?? false) == false)
                {
                    return "Not retired";
                }
                else
                {
                    return "Retired";
                }
            }
        }

        [TemplateTag("apli")]
        public int PreferredLanguageId
        {
            // Returns 0 when Person does not implement IPersonInfo2; the same default applies to
            // the service priority and service contact id below.
            get { return (Person as IPersonInfo2)?.PreferredLanguageId ?? 0; }
        }

        [TemplateTag("acat")]
        public string Category
        {
            get { return Person.Category; }
        }

        [TemplateTag("abus")]
        public string Business
        {
            get { return Person.Business; }
        }

        [TemplateTag("aspr")]
        public int ServicePriority
        {
            get { return (Person as IPersonInfo2)?.ServicePriority ?? 0; }
        }

        [TemplateTag("asci")]
        public int ServiceContactId
        {
            get { return (Person as IPersonInfo2)?.ServiceContactId ?? 0; }
        }

        [TemplateTag("ascn")]
        public string ServiceContactName
        {
            // With no ?? default here, a Person that does not implement IPersonInfo2 yields null
            // rather than an empty string.
            get { return (Person as IPersonInfo2)?.ServiceContactName; }
        }

        [TemplateTag("as01")] // data type: String  --  Sample: String 1
        public string UserDefinedFieldString1
        {
            // as01 to as49 pass indexes 1 to 49 to GetUserDefinedString. When adding or
            // renumbering a tag, keep its number equal to the index it passes.
            get { return Person.GetUserDefinedString(1); }
        }
        [TemplateTag("as02")] // data type: String  --  Sample: String 2
        public string UserDefinedFieldString2
        {
            get { return Person.GetUserDefinedString(2); }
        }
        [TemplateTag("as03")] // data type: String  --  Sample: String 3
        public string UserDefinedFieldString3
        {
            get { return Person.GetUserDefinedString(3); }
        }
        [TemplateTag("as04")] // data type: String  --  Sample: String 4
        public string UserDefinedFieldString4
        {
            get { return Person.GetUserDefinedString(4); }
        }
        [TemplateTag("as05")] // data type: String  --  Sample: String 5
        public string UserDefinedFieldString5
        {
            get { return Person.GetUserDefinedString(5); }
        }
        [TemplateTag("as06")] // data type: String  --  Sample: String 6
        public string UserDefinedFieldString6
        {
            get { return Person.GetUserDefinedString(6); }
        }
        [TemplateTag("as07")] // data type: String  --  Sample: String 7
        public string UserDefinedFieldString7
        {
            get { return Person.GetUserDefinedString(7); }
        }
        [TemplateTag("as08")] // data type: String  --  Sample: String 8
        public string UserDefinedFieldString8
        {
            get { return Person.GetUserDefinedString(8); }
        }
        [TemplateTag("as09")] // data type: String  --  Sample: String 9
        public string UserDefinedFieldString9
        {
            get { return Person.GetUserDefinedString(9); }
        }
        [TemplateTag("as10")] // data type: String  --  Sample: String 10
        public string UserDefinedFieldString10
        {
            get { return Person.GetUserDefinedString(10); }
        }
        [TemplateTag("as11")] // data type: String  --  Sample: String 11
        public string UserDefinedFieldString11
        {
            get { return Person.GetUserDefinedString(11); }
        }
        [TemplateTag("as12")] // data type: String  --  Sample: String 12
        public string UserDefinedFieldString12
        {
            get { return Person.GetUserDefinedString(12); }
        }
        [TemplateTag("as13")] // data type: String  --  Sample: String 13
        public string UserDefinedFieldString13
        {
            get { return Person.GetUserDefinedString(13); }
        }
        [TemplateTag("as14")] // data type: String  --  Sample: String 14
        public string UserDefinedFieldString14
        {
            get { return Person.GetUserDefinedString(14); }
        }
        [TemplateTag("as15")] // data type: String  --  Sample: String 15
        public string UserDefinedFieldString15
        {
            get { return Person.GetUserDefinedString(15); }
        }
        [TemplateTag("as16")] // data type: String  --  Sample: String 16
        public string UserDefinedFieldString16
        {
            get { return Person.GetUserDefinedString(16); }
        }
        [TemplateTag("as17")] // data type: String  --  Sample: String 17
        public string UserDefinedFieldString17
        {
            get { return Person.GetUserDefinedString(17); }
        }
        [TemplateTag("as18")] // data type: String  --  Sample: String 18
        public string UserDefinedFieldString18
        {
            get { return Person.GetUserDefinedString(18); }
        }
        [TemplateTag("as19")] // data type: String  --  Sample: String 19
        public string UserDefinedFieldString19
        {
            get { return Person.GetUserDefinedString(19); }
        }
        [TemplateTag("as20")] // data type: String  --  Sample: String 20
        public string UserDefinedFieldString20
        {
            get { return Person.GetUserDefinedString(20); }
        }
        [TemplateTag("as21")] // data type: String  --  Sample: String 21
        public string UserDefinedFieldString21
        {
            get { return Person.GetUserDefinedString(21); }
        }
        [TemplateTag("as22")] // data type: String  --  Sample: String 22
        public string UserDefinedFieldString22
        {
            get { return Person.GetUserDefinedString(22); }
        }
        [TemplateTag("as23")] // data type: String  --  Sample: String 23
        public string UserDefinedFieldString23
        {
            get { return Person.GetUserDefinedString(23); }
        }
        [TemplateTag("as24")] // data type: String  --  Sample: String 24
        public string UserDefinedFieldString24
        {
            get { return Person.GetUserDefinedString(24); }
        }
        [TemplateTag("as25")] // data type: String  --  Sample: String 25
        public string UserDefinedFieldString25
        {
            get { return Person.GetUserDefinedString(25); }
        }
        [TemplateTag("as26")] // data type: String  --  Sample: String 26
        public string UserDefinedFieldString26
        {
            get { return Person.GetUserDefinedString(26); }
        }
        [TemplateTag("as27")] // data type: String  --  Sample: String 27
        public string UserDefinedFieldString27
        {
            get { return Person.GetUserDefinedString(27); }
        }
        [TemplateTag("as28")] // data type: String  --  Sample: String 28
        public string UserDefinedFieldString28
        {
            get { return Person.GetUserDefinedString(28); }
        }
        [TemplateTag("as29")] // data type: String  --  Sample: String 29
        public string UserDefinedFieldString29
        {
            get { return Person.GetUserDefinedString(29); }
        }
        [TemplateTag("as30")] // data type: String  --  Sample: String 30
        public string UserDefinedFieldString30
        {
            get { return Person.GetUserDefinedString(30); }
        }
        [TemplateTag("as31")] // data type: String  --  Sample: String 31
        public string UserDefinedFieldString31
        {
            get { return Person.GetUserDefinedString(31); }
        }
        [TemplateTag("as32")] // data type: String  --  Sample: String 32
        public string UserDefinedFieldString32
        {
            get { return Person.GetUserDefinedString(32); }
        }
        [TemplateTag("as33")] // data type: String  --  Sample: String 33
        public string UserDefinedFieldString33
        {
            get { return Person.GetUserDefinedString(33); }
        }
        [TemplateTag("as34")] // data type: String  --  Sample: String 34
        public string UserDefinedFieldString34
        {
            get { return Person.GetUserDefinedString(34); }
        }
        [TemplateTag("as35")] // data type: String  --  Sample: String 35
        public string UserDefinedFieldString35
        {
            get { return Person.GetUserDefinedString(35); }
        }
        [TemplateTag("as36")] // data type: String  --  Sample: String 36
        public string UserDefinedFieldString36
        {
            get { return Person.GetUserDefinedString(36); }
        }
        [TemplateTag("as37")] // data type: String  --  Sample: String 37
        public string UserDefinedFieldString37
        {
            get { return Person.GetUserDefinedString(37); }
        }
        [TemplateTag("as38")] // data type: String  --  Sample: String 38
        public string UserDefinedFieldString38
        {
            get { return Person.GetUserDefinedString(38); }
        }
        [TemplateTag("as39")] // data type: String  --  Sample: String 39
        public string UserDefinedFieldString39
        {
            get { return Person.GetUserDefinedString(39); }
        }
        [TemplateTag("as40")] // data type: String  --  Sample: String 40
        public string UserDefinedFieldString40
        {
            get { return Person.GetUserDefinedString(40); }
        }
        [TemplateTag("as41")] // data type: String  --  Sample: String 41
        public string UserDefinedFieldString41
        {
            get { return Person.GetUserDefinedString(41); }
        }
        [TemplateTag("as42")] // data type: String  --  Sample: String 42
        public string UserDefinedFieldString42
        {
            get { return Person.GetUserDefinedString(42); }
        }
        [TemplateTag("as43")] // data type: String  --  Sample: String 43
        public string UserDefinedFieldString43
        {
            get { return Person.GetUserDefinedString(43); }
        }
        [TemplateTag("as44")] // data type: String  --  Sample: String 44
        public string UserDefinedFieldString44
        {
            get { return Person.GetUserDefinedString(44); }
        }
        [TemplateTag("as45")] // data type: String  --  Sample: String 45
        public string UserDefinedFieldString45
        {
            get { return Person.GetUserDefinedString(45); }
        }
        [TemplateTag("as46")] // data type: String  --  Sample: String 46
        public string UserDefinedFieldString46
        {
            get { return Person.GetUserDefinedString(46); }
        }
        [TemplateTag("as47")] // data type: String  --  Sample: String 47
        public string UserDefinedFieldString47
        {
            get { return Person.GetUserDefinedString(47); }
        }
        [TemplateTag("as48")] // data type: String  --  Sample: String 48
        public string UserDefinedFieldString48
        {
            get { return Person.GetUserDefinedString(48); }
        }
        [TemplateTag("as49")] // data type: String  --  Sample: String 49
        public string UserDefinedFieldString49
        {
            get { return Person.GetUserDefinedString(49); }
        }
        // Declaring String instead of double so that Template element returns an empty string instead of "0"
        [TemplateTag("af01")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble1
        {
            // af01 to af10 pass indexes 1 to 10 to GetUserDefinedDecimal, whose string result is
            // returned unchanged.
            get { return Person.GetUserDefinedDecimal(1); }
        }
        [TemplateTag("af02")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble2
        {
            get { return Person.GetUserDefinedDecimal(2); }
        }
        [TemplateTag("af03")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble3
        {
            get { return Person.GetUserDefinedDecimal(3); }
        }
        [TemplateTag("af04")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble4
        {
            get { return Person.GetUserDefinedDecimal(4); }
        }
        [TemplateTag("af05")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble5
        {
            get { return Person.GetUserDefinedDecimal(5); }
        }
        [TemplateTag("af06")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble6
        {
            get { return Person.GetUserDefinedDecimal(6); }
        }
        [TemplateTag("af07")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble7
        {
            get { return Person.GetUserDefinedDecimal(7); }
        }
        [TemplateTag("af08")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble8
        {
            get { return Person.GetUserDefinedDecimal(8); }
        }
        [TemplateTag("af09")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble9
        {
            get { return Person.GetUserDefinedDecimal(9); }
        }
        [TemplateTag("af10")] // data type: Floating-point  --  Sample: 123.45
        public string UserDefinedFieldDouble10
        {
            get { return Person.GetUserDefinedDecimal(10); }
        }
        [TemplateTag("al01")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt1
        {
            // al01 to al60 pass indexes 1 to 60 to GetUserDefinedInt. These are also typed string
            // and return that method's text unchanged.
            get { return Person.GetUserDefinedInt(1); }
        }
        [TemplateTag("al02")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt2
        {
            get { return Person.GetUserDefinedInt(2); }
        }
        [TemplateTag("al03")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt3
        {
            get { return Person.GetUserDefinedInt(3); }
        }
        [TemplateTag("al04")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt4
        {
            get { return Person.GetUserDefinedInt(4); }
        }
        [TemplateTag("al05")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt5
        {
            get { return Person.GetUserDefinedInt(5); }
        }
        [TemplateTag("al06")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt6
        {
            get { return Person.GetUserDefinedInt(6); }
        }
        [TemplateTag("al07")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt7
        {
            get { return Person.GetUserDefinedInt(7); }
        }
        [TemplateTag("al08")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt8
        {
            get { return Person.GetUserDefinedInt(8); }
        }
        [TemplateTag("al09")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt9
        {
            get { return Person.GetUserDefinedInt(9); }
        }
        [TemplateTag("al10")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt10
        {
            get { return Person.GetUserDefinedInt(10); }
        }
        [TemplateTag("al11")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt11
        {
            get { return Person.GetUserDefinedInt(11); }
        }
        [TemplateTag("al12")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt12
        {
            get { return Person.GetUserDefinedInt(12); }
        }
        [TemplateTag("al13")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt13
        {
            get { return Person.GetUserDefinedInt(13); }
        }
        [TemplateTag("al14")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt14
        {
            get { return Person.GetUserDefinedInt(14); }
        }
        [TemplateTag("al15")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt15
        {
            get { return Person.GetUserDefinedInt(15); }
        }
        [TemplateTag("al16")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt16
        {
            get { return Person.GetUserDefinedInt(16); }
        }
        [TemplateTag("al17")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt17
        {
            get { return Person.GetUserDefinedInt(17); }
        }
        [TemplateTag("al18")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt18
        {
            get { return Person.GetUserDefinedInt(18); }
        }
        [TemplateTag("al19")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt19
        {
            get { return Person.GetUserDefinedInt(19); }
        }
        [TemplateTag("al20")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt20
        {
            get { return Person.GetUserDefinedInt(20); }
        }
        [TemplateTag("al21")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt21
        {
            get { return Person.GetUserDefinedInt(21); }
        }
        [TemplateTag("al22")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt22
        {
            get { return Person.GetUserDefinedInt(22); }
        }
        [TemplateTag("al23")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt23
        {
            get { return Person.GetUserDefinedInt(23); }
        }
        [TemplateTag("al24")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt24
        {
            get { return Person.GetUserDefinedInt(24); }
        }
        [TemplateTag("al25")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt25
        {
            get { return Person.GetUserDefinedInt(25); }
        }
        [TemplateTag("al26")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt26
        {
            get { return Person.GetUserDefinedInt(26); }
        }
        [TemplateTag("al27")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt27
        {
            get { return Person.GetUserDefinedInt(27); }
        }
        [TemplateTag("al28")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt28
        {
            get { return Person.GetUserDefinedInt(28); }
        }
        [TemplateTag("al29")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt29
        {
            get { return Person.GetUserDefinedInt(29); }
        }
        [TemplateTag("al30")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt30
        {
            get { return Person.GetUserDefinedInt(30); }
        }
        [TemplateTag("al31")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt31
        {
            get { return Person.GetUserDefinedInt(31); }
        }
        [TemplateTag("al32")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt32
        {
            get { return Person.GetUserDefinedInt(32); }
        }
        [TemplateTag("al33")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt33
        {
            get { return Person.GetUserDefinedInt(33); }
        }
        [TemplateTag("al34")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt34
        {
            get { return Person.GetUserDefinedInt(34); }
        }
        [TemplateTag("al35")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt35
        {
            get { return Person.GetUserDefinedInt(35); }
        }
        [TemplateTag("al36")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt36
        {
            get { return Person.GetUserDefinedInt(36); }
        }
        [TemplateTag("al37")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt37
        {
            get { return Person.GetUserDefinedInt(37); }
        }
        [TemplateTag("al38")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt38
        {
            get { return Person.GetUserDefinedInt(38); }
        }
        [TemplateTag("al39")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt39
        {
            get { return Person.GetUserDefinedInt(39); }
        }
        [TemplateTag("al40")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt40
        {
            get { return Person.GetUserDefinedInt(40); }
        }
        [TemplateTag("al41")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt41
        {
            get { return Person.GetUserDefinedInt(41); }
        }
        [TemplateTag("al42")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt42
        {
            get { return Person.GetUserDefinedInt(42); }
        }
        [TemplateTag("al43")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt43
        {
            get { return Person.GetUserDefinedInt(43); }
        }
        [TemplateTag("al44")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt44
        {
            get { return Person.GetUserDefinedInt(44); }
        }
        [TemplateTag("al45")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt45
        {
            get { return Person.GetUserDefinedInt(45); }
        }
        [TemplateTag("al46")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt46
        {
            get { return Person.GetUserDefinedInt(46); }
        }
        [TemplateTag("al47")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt47
        {
            get { return Person.GetUserDefinedInt(47); }
        }
        [TemplateTag("al48")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt48
        {
            get { return Person.GetUserDefinedInt(48); }
        }
        [TemplateTag("al49")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt49
        {
            get { return Person.GetUserDefinedInt(49); }
        }
        [TemplateTag("al50")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt50
        {
            get { return Person.GetUserDefinedInt(50); }
        }

        [TemplateTag("al51")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt51
        {
            // From al51 on, the same pattern continues through index 60, the highest integer field
            // exposed.
            get { return Person.GetUserDefinedInt(51); }
        }

        [TemplateTag("al52")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt52
        {
            get { return Person.GetUserDefinedInt(52); }
        }

        [TemplateTag("al53")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt53
        {
            get { return Person.GetUserDefinedInt(53); }
        }

        [TemplateTag("al54")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt54
        {
            get { return Person.GetUserDefinedInt(54); }
        }

        [TemplateTag("al55")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt55
        {
            get { return Person.GetUserDefinedInt(55); }
        }

        [TemplateTag("al56")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt56
        {
            get { return Person.GetUserDefinedInt(56); }
        }

        [TemplateTag("al57")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt57
        {
            get { return Person.GetUserDefinedInt(57); }
        }

        [TemplateTag("al58")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt58
        {
            get { return Person.GetUserDefinedInt(58); }
        }

        [TemplateTag("al59")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt59
        {
            get { return Person.GetUserDefinedInt(59); }
        }

        [TemplateTag("al60")] // data type: Number  --  Sample: 1
        public string UserDefinedFieldInt60
        {
            get { return Person.GetUserDefinedInt(60); }
        }
        

        [TemplateTag("amai")]
        public string Email
        {
            // Person e-mail only; atem falls back to the contact.
            get { return Person.EMail; }
        }

        [TemplateTag("achi")] // data type: Integer  --  Sample: 19245
        public int ChatAddressId
        {
            // Person chat address id only; no contact value is consulted for any of the chat, VoIP
            // or URL tags.
            get { return Person.ChatId; }
        }

        [TemplateTag("acha")]
        public string ChatAddress
        {
            get { return Person.Chat; }
        }

        [TemplateTag("achp")]
        public string ChatAddressProtocol
        {
            get { return Person.ChatProtocol; }
        }

        [TemplateTag("avoi")] // data type: Integer  --  Sample: 19245
        public int VoipId
        {
            get { return Person.VoipId; }
        }

        [TemplateTag("avoa")]
        public string Voip
        {
            get { return Person.Voip; }
        }

        [TemplateTag("avos")]
        public string VoipService
        {
            get { return Person.VoipService; }
        }

        [TemplateTag("awwi")] // data type: Integer  --  Sample: 19245
        public int UrlId
        {
            get { return Person.UrlId; }
        }

        [TemplateTag("awww")] // data type: String
        public string Url
        {
            get { return Person.Url; }
        }

        [TemplateTag("awnp")]
        public string UrlNoProtocol
        {
            // Strips the scheme from the person's URL through UrlFormatter; awww returns the URL
            // unchanged.
            get { return UrlFormatter.StripUrlScheme(Person.Url); }
        }

        [TemplateTag("atei")] // data type: Integer  --  Sample: 19245
        public int Email2Id
        {
            get
            {
                // Returns the person's e-mail id when it is non-zero, otherwise the contact's.
                if (Person.EMailId != 0)
                {
                    return Person.EMailId;
                }
                else
                {
                    return Contact.EMailId;
                }
            }
        }

        [TemplateTag("atem")]
        public string Email2
        {
            get
            {
                // Uses IsNullOrEmpty, so a null person e-mail also falls back to the contact's
                // address, which is returned as is, even if empty.
                var thisEmail = Person.EMail;
                if (string.IsNullOrEmpty(thisEmail))
                {
                    thisEmail = Contact.EMail;
                }

                return thisEmail;
            }
        }

        [TemplateTag("amid")] // data type: Integer  --  Sample: 19245
        public int EmailId
        {
            // Person e-mail id only; atei falls back to the contact.
            get { return Person.EMailId; }
        }

        [TemplateTag("anum")]
        public string Number
        {
            get { return Person.PersonNumber; }
        }

        [TemplateTag("adep")]
        public string Department
        {
            get
            {
                // A person whose id is 0 gets an empty department even when the contact has one. A
                // saved person without a department of their own inherits the contact's.
                if (Person.PersonId != 0)
                {
                    if (!string.IsNullOrEmpty(Person.Department))
                    {
                        return Person.Department;
                    }
                    return Contact.Department;
                }
                return string.Empty;
            }
        }

        [TemplateTag("asmu")] // data type: String
        public async Task<string> GetSubscriptionManagementUrlAsync(CancellationToken cancellationToken = default)
        {
            // Passes the person id and the CurrentUiCulture held by the base class to
            // CustomerService, then returns the awaited URL unchanged.
            return await CustomerService.GetSubscriptionManagementUrlAsync(Person.PersonId, CurrentUiCulture, cancellationToken);
        }

        /// <summary>
        /// Holder for the recurrence flag read by GetAttentionSalutationAsync. Instances are
        /// obtained through ClassFactory.Create, and the flag only guards re-entry when nested
        /// calls receive the same instance.
        /// </summary>
        [SoInject("Database")]
        class DatabaseContextBool
        {
            /// <summary>
            /// True only while an attention salutation is being built; the finally block in
            /// GetAttentionSalutationAsync clears it again.
            /// </summary>
            public bool Flag;
        }
    }
}
