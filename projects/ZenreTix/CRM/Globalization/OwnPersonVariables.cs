/*
 * Exposes one person record, and the contact that person belongs to, as named template values, so
 * that templates can fill short tag placeholders with that person's data. Each property carries a
 * TemplateTag attribute, and its getter reads directly from the Person or Contact objects it
 * reaches through the PersonVariables base, or derives a value from them. Nothing is stored in
 * this class, so every read reflects those objects at the moment of the call. Associate lookups go
 * through an AssociateCache that is fetched from the ICacheManager created by ClassFactory and
 * keyed by the person's id. The prefixed phone tags combine a number, the record's country and the
 * current principal's home country through PhoneFormatter, and the user-defined tags pass a fixed
 * slot index to the Person or Contact accessors.
 */
using ZenreTix.Configuration;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services.Internal;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Util;
using System;
using System.Security;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// Template variable set for a person, with tags for the person's own fields (mostly "au",
    /// "uf", "ul" and "us" prefixes) and for the linked contact (mostly "o" prefixes). Each getter
    /// works on demand, so the values follow whatever Person and Contact hold when the template is
    /// rendered, not when the object was constructed.
    /// </summary>
    public class OwnPersonVariables : PersonVariables
    {
        /// <summary>
        /// Passes only the person id to the base, which decides how Person and Contact are
        /// resolved. No contact id is supplied here, so any contact data comes from whatever the
        /// base does with this person.
        /// </summary>
        public OwnPersonVariables(int personId) : base(personId)
        { }

        /// <summary>
        /// Passes both ids to the base. Use this overload when the contact is already known, so
        /// that the "o" tags and the contact-based address fallbacks read from the given contact.
        /// </summary>
        public OwnPersonVariables(int personId, int contactId) : base(personId, contactId)
        { }

        /// <summary>
        /// Returns an already completed task holding Person.PersonId, so there is no asynchronous
        /// work and the cancellation token is not consulted. Because the value is the person's id
        /// rather than the contact's, callers that identify this variable set by its id get the
        /// person.
        /// </summary>
        public override Task<int> GetIdAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult<int>(Person.PersonId);
        }

        /// <summary>
        /// Resolves the associate linked to the person and yields that associate's Name, or an
        /// empty string when the person has no associate. The name of the property does not
        /// describe the value: what comes back is the Name field of the associate record.
        /// </summary>
        [TemplateTag("alid")]
        public string UserId
        {
            get
            {
                // The cache manager and associate cache are obtained again on every read; nothing
                // is held in a field, so repeated template tags repeat the lookup.
                AssociateCache cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();
                // An associate id of 0 is the "no associate" marker, checked on the next line; any
                // other value is passed to GetAssociate.
                var associateId = cache.GetPersonAssociateId(Person.PersonId);

                // For example, a person mapped to associate 15 returns
                // cache.GetAssociate(15).Name, while a person mapped to 0 returns an empty string
                // without calling GetAssociate.
                return associateId == 0 ? string.Empty : cache.GetAssociate(associateId).Name;
            }
        }

        /// <summary>
        /// Yields the associate's UserName, with two fallbacks: an empty string when the person has
        /// no associate, and the UserId property (the associate's Name) when UserName is null or
        /// empty.
        /// </summary>
        [TemplateTag("alun")]
        public string UserName
        {
            get
            {
                var cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();
                var associateId = cache.GetPersonAssociateId(Person.PersonId);

                // The same 0-means-none rule as UserId. Keeping the check here stops GetAssociate
                // from being called with 0.
                if (associateId != 0)
                {
                    string name = cache.GetAssociate(associateId).UserName;
                    // The fallback reads this.UserId, which fetches the cache and the associate a
                    // second time. For example, associate 15 with an empty UserName and the Name
                    // "Sales" yields "Sales".
                    return String.IsNullOrEmpty(name) ? this.UserId : name;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Simple pass-through to the person's Title. The tags below that only forward a single
        /// Person field follow the same pattern and add no formatting.
        /// </summary>
        [TemplateTag("atit")]
        public string Title
        {
            get { return Person.Title; }
        }

        /// <summary>
        /// The "auac" tag returns Person.Salutation, not a field called AcademicTitle, so a change
        /// to the salutation is what alters this tag's output.
        /// </summary>
        [TemplateTag("auac")]
        public string AcademicTitle
        {
            get { return Person.Salutation; }
        }

        /// <summary>
        /// Returned as the string Person.DateOfBirth already holds. Any date formatting therefore
        /// comes from Person, not from this getter.
        /// </summary>
        [TemplateTag("aubd")]
        public string DateOfBirth
        {
            get { return Person.DateOfBirth; }
        }

        /// <summary>
        /// Picks the source address for the city. The person's own postal city is used when
        /// UsePersonAddress is set or when the person has no contact (ContactId 0); otherwise the
        /// contact's city is used. For example, UsePersonAddress false and ContactId 42 yields
        /// Contact.PostalAddressCity, while ContactId 0 yields Person.PostalAddressCity whatever
        /// the flag says.
        /// </summary>
        [TemplateTag("auci")]
        public string PersonPostalAddressCity
        {
            get
            {
                // Checking ContactId == 0 here means a person without a contact never reaches the
                // Contact branch.
                if (Person.UsePersonAddress || Person.ContactId == 0)
                    return Person.PostalAddressCity;

                return Contact.PostalAddressCity;
            }
        }

        [TemplateTag("aucn")]
        public string PersonCountry
        {
            get { return Person.Country; }
        }

        /// <summary>
        /// Same source choice as the "auci" tag, but returns the combined city, state and zip line
        /// (PostalAddressCityFull) from either Person or Contact. The two tags must keep matching
        /// conditions, or the city and the full city line of one letter could come from different
        /// addresses.
        /// </summary>
        [TemplateTag("aucs")]
        public string PersonPostalAddressCityStateZip
        {
            get
            {
                if (Person.UsePersonAddress || Person.ContactId == 0)
                    return Person.PostalAddressCityFull;

                return Contact.PostalAddressCityFull;
            }
        }

        /// <summary>
        /// Unlike the city tags, the county always comes from Person, with no contact fallback,
        /// even when the person has no county and UsePersonAddress is false.
        /// </summary>
        [TemplateTag("aucy")]
        public string PostalAddressCounty
        {
            get { return Person.PostalAddressCounty; }
        }

        /// <summary>
        /// Raw fax number as stored on the person; the "audi" tag below is the formatted variant of
        /// the same value.
        /// </summary>
        [TemplateTag("audf")]
        public string PersonFax
        {
            get { return Person.Fax; }
        }

        /// <summary>
        /// Formats the person's fax for display. The first argument is the current principal's home
        /// country, the second the person's country and the third the stored number. Since the home
        /// country comes from whoever is signed in, the same person can render differently for
        /// different users.
        /// </summary>
        [TemplateTag("audi")]
        public string PersonFaxWithPrefix
        {
            get
            {
                return PhoneFormatter.GetLongDisplayNumber(
                    SoContext.CurrentPrincipal.GetHomeCountryId(),
                    this.Person.CountryId,
                    this.Person.Fax);
            }
        }

        /// <summary>
        /// Returns Person.OfficePhone unformatted; "audl" passes the same number through
        /// PhoneFormatter.
        /// </summary>
        [TemplateTag("audp")]
        public string PersonPhone
        {
            get { return Person.OfficePhone; }
        }

        /// <summary>
        /// Same three-argument formatting as the fax tag, applied to OfficePhone. The country used
        /// for the number is the person's CountryId, not the contact's.
        /// </summary>
        [TemplateTag("audl")]
        public string PersonPhoneWithPrefix
        {
            get
            {
                return PhoneFormatter.GetLongDisplayNumber(
                    SoContext.CurrentPrincipal.GetHomeCountryId(),
                    this.Person.CountryId,
                    this.Person.OfficePhone);
            }
        }

        /// <summary>
        /// Person-level e-mail; the contact's e-mail is exposed separately under "oema".
        /// </summary>
        [TemplateTag("auem")]
        public string PersonEMail
        {
            get { return Person.EMail; }
        }

        [TemplateTag("aumr")]
        public string MrMrs
        {
            get { return Person.MrMrs; }
        }

        /// <summary>
        /// Returns PostalAddressLine3, the same value that "aup3" returns further down, so both
        /// tags always print identical text.
        /// </summary>
        [TemplateTag("aums")]
        public string PersonMailStop
        {
            get { return Person.PostalAddressLine3; }
        }

        [TemplateTag("aunm")]
        public string PersonNumber
        {
            get { return Person.PersonNumber; }
        }

        [TemplateTag("aup1")]
        public string PersonPostalAddressLine1
        {
            get { return Person.PostalAddressLine1; }
        }

        [TemplateTag("aup2")]
        public string PersonPostalAddressLine2
        {
            get { return Person.PostalAddressLine2; }
        }

        [TemplateTag("aup3")]
        public string PersonPostalAddressLine3
        {
            get { return Person.PostalAddressLine3; }
        }

        /// <summary>
        /// Raw mobile number; "aupm" is the formatted form.
        /// </summary>
        [TemplateTag("aupc")]
        public string PersonMobilePhone
        {
            get { return Person.MobilePhone; }
        }

        /// <summary>
        /// Same formatting inputs as the other prefixed person phones: the current principal's home
        /// country, Person.CountryId and, here, MobilePhone.
        /// </summary>
        [TemplateTag("aupm")]
        public string PersonMobilePhoneWithPrefix
        {
            get
            {
                return PhoneFormatter.GetLongDisplayNumber(
                    SoContext.CurrentPrincipal.GetHomeCountryId(),
                    this.Person.CountryId,
                    this.Person.MobilePhone);
            }
        }

        /// <summary>
        /// Raw private phone; "aupl" below formats it.
        /// </summary>
        [TemplateTag("auph")]
        public string PersonPrivatePhone
        {
            get { return Person.PrivatePhone; }
        }

        /// <summary>
        /// Formats PrivatePhone with the same home country and person country inputs as the other
        /// prefixed person phones.
        /// </summary>
        [TemplateTag("aupl")]
        public string PersonPrivatePhoneWithPrefix
        {
            get
            {
                return PhoneFormatter.GetLongDisplayNumber(
                    SoContext.CurrentPrincipal.GetHomeCountryId(),
                    this.Person.CountryId,
                    this.Person.PrivatePhone);
            }
        }

        [TemplateTag("aupo")]
        public string PersonPosition
        {
            get { return Person.Position; }
        }

        /// <summary>
        /// Raw pager number; "aupt" below is its formatted variant.
        /// </summary>
        [TemplateTag("aupp")]
        public string PersonPager
        {
            get { return Person.Pager; }
        }

        /// <summary>
        /// Pager formatting follows the same rule as the other person phones, so a change to how
        /// the home country is obtained affects all five prefixed phone tags alike.
        /// </summary>
        [TemplateTag("aupt")]
        public string PersonPagerWithPrefix
        {
            get
            {
                return PhoneFormatter.GetLongDisplayNumber(
                    SoContext.CurrentPrincipal.GetHomeCountryId(),
                    this.Person.CountryId,
                    this.Person.Pager);
            }
        }

        /// <summary>
        /// State and zip come straight from Person with no contact fallback, unlike "aucs", which
        /// takes the combined line from Contact when the person's address is not in use.
        /// </summary>
        [TemplateTag("aust")]
        public string PersonPostalAddressState
        {
            get { return Person.PostalAddressState; }
        }

        [TemplateTag("auzi")]
        public string PersonPostalAddressZip
        {
            get { return Person.PostalAddressZip; }
        }


        /// <summary>
        /// Builds the name from first, middle and last name through
        /// PersonNameFormatter.GetFullName. The order and spacing, and how an empty middle name is
        /// treated, are decided by that formatter, not here.
        /// </summary>
        [TemplateTag("auth")]
        public string FullName
        {
            get
            {
                return PersonNameFormatter.GetFullName(
                    this.Person.FirstName,
                    this.Person.MiddleName,
                    this.Person.LastName);
            }
        }


        /// <summary>
        /// Returns the raw associate id mapped to the person, using the same cache lookup as
        /// UserId; 0 means the person has no associate, matching the check in the UserId and
        /// UserName getters.
        /// </summary>
        [TemplateTag("aaid")]
        public int AssociateId
        {
            get { return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetPersonAssociateId(Person.PersonId); }
        }

        /// <summary>
        /// Person user-defined decimal slots. The two-digit suffix of each "ufNN" tag is the index
        /// passed to GetUserDefinedDecimal, covering 1 to 10, and the value is returned as a
        /// string.
        /// </summary>
        [TemplateTag("uf01")]
        public string PersonUserDefinedFieldDecimal1
        {
            get { return Person.GetUserDefinedDecimal(1); }
        }

        [TemplateTag("uf02")]
        public string PersonUserDefinedFieldDecimal2
        {
            get { return Person.GetUserDefinedDecimal(2); }
        }

        [TemplateTag("uf03")]
        public string PersonUserDefinedFieldDecimal3
        {
            get { return Person.GetUserDefinedDecimal(3); }
        }

        [TemplateTag("uf04")]
        public string PersonUserDefinedFieldDecimal4
        {
            get { return Person.GetUserDefinedDecimal(4); }
        }

        [TemplateTag("uf05")]
        public string PersonUserDefinedFieldDecimal5
        {
            get { return Person.GetUserDefinedDecimal(5); }
        }

        /// <summary>
        /// Slot 6 of the person decimal range. Each getter hard-codes its index, so renumbering a
        /// tag without changing the argument would point it at another slot.
        /// </summary>
        [TemplateTag("uf06")]
        public string PersonUserDefinedFieldDecimal6
        {
            get { return Person.GetUserDefinedDecimal(6); }
        }

        [TemplateTag("uf07")]
        public string PersonUserDefinedFieldDecimal7
        {
            get { return Person.GetUserDefinedDecimal(7); }
        }

        [TemplateTag("uf08")]
        public string PersonUserDefinedFieldDecimal8
        {
            get { return Person.GetUserDefinedDecimal(8); }
        }

        [TemplateTag("uf09")]
        public string PersonUserDefinedFieldDecimal9
        {
            get { return Person.GetUserDefinedDecimal(9); }
        }

        [TemplateTag("uf10")]
        public string PersonUserDefinedFieldDecimal10
        {
            get { return Person.GetUserDefinedDecimal(10); }
        }

        /// <summary>
        /// Person user-defined integer slots. The "ulNN" suffix equals the index given to
        /// GetUserDefinedInt, from 1 through 60, and each result is already a string.
        /// </summary>
        [TemplateTag("ul01")]
        public string PersonUserDefinedFieldInt1
        {
            get { return Person.GetUserDefinedInt(1); }
        }

        [TemplateTag("ul02")]
        public string PersonUserDefinedFieldInt2
        {
            get { return Person.GetUserDefinedInt(2); }
        }

        [TemplateTag("ul03")]
        public string PersonUserDefinedFieldInt3
        {
            get { return Person.GetUserDefinedInt(3); }
        }

        [TemplateTag("ul04")]
        public string PersonUserDefinedFieldInt4
        {
            get { return Person.GetUserDefinedInt(4); }
        }

        [TemplateTag("ul05")]
        public string PersonUserDefinedFieldInt5
        {
            get { return Person.GetUserDefinedInt(5); }
        }

        [TemplateTag("ul06")]
        public string PersonUserDefinedFieldInt6
        {
            get { return Person.GetUserDefinedInt(6); }
        }

        [TemplateTag("ul07")]
        public string PersonUserDefinedFieldInt7
        {
            get { return Person.GetUserDefinedInt(7); }
        }

        [TemplateTag("ul08")]
        public string PersonUserDefinedFieldInt8
        {
            get { return Person.GetUserDefinedInt(8); }
        }

        [TemplateTag("ul09")]
        public string PersonUserDefinedFieldInt9
        {
            get { return Person.GetUserDefinedInt(9); }
        }

        [TemplateTag("ul10")]
        public string PersonUserDefinedFieldInt10
        {
            get { return Person.GetUserDefinedInt(10); }
        }

        /// <summary>
        /// From "ul11" on, the suffix stays two digits and still maps one to one, so "ul11" reads
        /// slot 11.
        /// </summary>
        [TemplateTag("ul11")]
        public string PersonUserDefinedFieldInt11
        {
            get { return Person.GetUserDefinedInt(11); }
        }

        [TemplateTag("ul12")]
        public string PersonUserDefinedFieldInt12
        {
            get { return Person.GetUserDefinedInt(12); }
        }

        [TemplateTag("ul13")]
        public string PersonUserDefinedFieldInt13
        {
            get { return Person.GetUserDefinedInt(13); }
        }

        [TemplateTag("ul14")]
        public string PersonUserDefinedFieldInt14
        {
            get { return Person.GetUserDefinedInt(14); }
        }

        [TemplateTag("ul15")]
        public string PersonUserDefinedFieldInt15
        {
            get { return Person.GetUserDefinedInt(15); }
        }

        [TemplateTag("ul16")]
        public string PersonUserDefinedFieldInt16
        {
            get { return Person.GetUserDefinedInt(16); }
        }

        [TemplateTag("ul17")]
        public string PersonUserDefinedFieldInt17
        {
            get { return Person.GetUserDefinedInt(17); }
        }

        [TemplateTag("ul18")]
        public string PersonUserDefinedFieldInt18
        {
            get { return Person.GetUserDefinedInt(18); }
        }

        [TemplateTag("ul19")]
        public string PersonUserDefinedFieldInt19
        {
            get { return Person.GetUserDefinedInt(19); }
        }

        [TemplateTag("ul20")]
        public string PersonUserDefinedFieldInt20
        {
            get { return Person.GetUserDefinedInt(20); }
        }

        [TemplateTag("ul21")]
        public string PersonUserDefinedFieldInt21
        {
            get { return Person.GetUserDefinedInt(21); }
        }

        [TemplateTag("ul22")]
        public string PersonUserDefinedFieldInt22
        {
            get { return Person.GetUserDefinedInt(22); }
        }

        [TemplateTag("ul23")]
        public string PersonUserDefinedFieldInt23
        {
            get { return Person.GetUserDefinedInt(23); }
        }

        [TemplateTag("ul24")]
        public string PersonUserDefinedFieldInt24
        {
            get { return Person.GetUserDefinedInt(24); }
        }

        [TemplateTag("ul25")]
        public string PersonUserDefinedFieldInt25
        {
            get { return Person.GetUserDefinedInt(25); }
        }

        [TemplateTag("ul26")]
        public string PersonUserDefinedFieldInt26
        {
            get { return Person.GetUserDefinedInt(26); }
        }

        [TemplateTag("ul27")]
        public string PersonUserDefinedFieldInt27
        {
            get { return Person.GetUserDefinedInt(27); }
        }

        [TemplateTag("ul28")]
        public string PersonUserDefinedFieldInt28
        {
            get { return Person.GetUserDefinedInt(28); }
        }

        [TemplateTag("ul29")]
        public string PersonUserDefinedFieldInt29
        {
            get { return Person.GetUserDefinedInt(29); }
        }

        /// <summary>
        /// "ul30" reads slot 30, the midpoint of the person integer range; the pattern continues
        /// unchanged up to "ul60".
        /// </summary>
        [TemplateTag("ul30")]
        public string PersonUserDefinedFieldInt30
        {
            get { return Person.GetUserDefinedInt(30); }
        }

        [TemplateTag("ul31")]
        public string PersonUserDefinedFieldInt31
        {
            get { return Person.GetUserDefinedInt(31); }
        }

        [TemplateTag("ul32")]
        public string PersonUserDefinedFieldInt32
        {
            get { return Person.GetUserDefinedInt(32); }
        }

        [TemplateTag("ul33")]
        public string PersonUserDefinedFieldInt33
        {
            get { return Person.GetUserDefinedInt(33); }
        }

        [TemplateTag("ul34")]
        public string PersonUserDefinedFieldInt34
        {
            get { return Person.GetUserDefinedInt(34); }
        }

        [TemplateTag("ul35")]
        public string PersonUserDefinedFieldInt35
        {
            get { return Person.GetUserDefinedInt(35); }
        }

        [TemplateTag("ul36")]
        public string PersonUserDefinedFieldInt36
        {
            get { return Person.GetUserDefinedInt(36); }
        }

        [TemplateTag("ul37")]
        public string PersonUserDefinedFieldInt37
        {
            get { return Person.GetUserDefinedInt(37); }
        }

        [TemplateTag("ul38")]
        public string PersonUserDefinedFieldInt38
        {
            get { return Person.GetUserDefinedInt(38); }
        }

        [TemplateTag("ul39")]
        public string PersonUserDefinedFieldInt39
        {
            get { return Person.GetUserDefinedInt(39); }
        }

        [TemplateTag("ul40")]
        public string PersonUserDefinedFieldInt40
        {
            get { return Person.GetUserDefinedInt(40); }
        }

        [TemplateTag("ul41")]
        public string PersonUserDefinedFieldInt41
        {
            get { return Person.GetUserDefinedInt(41); }
        }

        [TemplateTag("ul42")]
        public string PersonUserDefinedFieldInt42
        {
            get { return Person.GetUserDefinedInt(42); }
        }

        [TemplateTag("ul43")]
        public string PersonUserDefinedFieldInt43
        {
            get { return Person.GetUserDefinedInt(43); }
        }

        [TemplateTag("ul44")]
        public string PersonUserDefinedFieldInt44
        {
            get { return Person.GetUserDefinedInt(44); }
        }

        [TemplateTag("ul45")]
        public string PersonUserDefinedFieldInt45
        {
            get { return Person.GetUserDefinedInt(45); }
        }

        [TemplateTag("ul46")]
        public string PersonUserDefinedFieldInt46
        {
            get { return Person.GetUserDefinedInt(46); }
        }

        [TemplateTag("ul47")]
        public string PersonUserDefinedFieldInt47
        {
            get { return Person.GetUserDefinedInt(47); }
        }

        [TemplateTag("ul48")]
        public string PersonUserDefinedFieldInt48
        {
            get { return Person.GetUserDefinedInt(48); }
        }

        [TemplateTag("ul49")]
        public string PersonUserDefinedFieldInt49
        {
            get { return Person.GetUserDefinedInt(49); }
        }

        [TemplateTag("ul50")]
        public string PersonUserDefinedFieldInt50
        {
            get { return Person.GetUserDefinedInt(50); }
        }

        [TemplateTag("ul51")]
        public string PersonUserDefinedFieldInt51
        {
            get { return Person.GetUserDefinedInt(51); }
        }

        [TemplateTag("ul52")]
        public string PersonUserDefinedFieldInt52
        {
            get { return Person.GetUserDefinedInt(52); }
        }

        [TemplateTag("ul53")]
        public string PersonUserDefinedFieldInt53
        {
            get { return Person.GetUserDefinedInt(53); }
        }

        [TemplateTag("ul54")]
        public string PersonUserDefinedFieldInt54
        {
            get { return Person.GetUserDefinedInt(54); }
        }

        [TemplateTag("ul55")]
        public string PersonUserDefinedFieldInt55
        {
            get { return Person.GetUserDefinedInt(55); }
        }

        [TemplateTag("ul56")]
        public string PersonUserDefinedFieldInt56
        {
            get { return Person.GetUserDefinedInt(56); }
        }

        [TemplateTag("ul57")]
        public string PersonUserDefinedFieldInt57
        {
            get { return Person.GetUserDefinedInt(57); }
        }

        [TemplateTag("ul58")]
        public string PersonUserDefinedFieldInt58
        {
            get { return Person.GetUserDefinedInt(58); }
        }

        [TemplateTag("ul59")]
        public string PersonUserDefinedFieldInt59
        {
            get { return Person.GetUserDefinedInt(59); }
        }

        /// <summary>
        /// "ul60" is the highest person integer slot in this class; the contact integer tags "ol01"
        /// to "ol60" cover the same index range.
        /// </summary>
        [TemplateTag("ul60")]
        public string PersonUserDefinedFieldInt60
        {
            get { return Person.GetUserDefinedInt(60); }
        }

        /// <summary>
        /// Person user-defined string slots. The "usNN" suffix is the index passed to
        /// GetUserDefinedString, from 1 through 49.
        /// </summary>
        [TemplateTag("us01")]
        public string PersonUserDefinedFieldString1
        {
            get { return Person.GetUserDefinedString(1); }
        }

        [TemplateTag("us02")]
        public string PersonUserDefinedFieldString2
        {
            get { return Person.GetUserDefinedString(2); }
        }

        [TemplateTag("us03")]
        public string PersonUserDefinedFieldString3
        {
            get { return Person.GetUserDefinedString(3); }
        }

        [TemplateTag("us04")]
        public string PersonUserDefinedFieldString4
        {
            get { return Person.GetUserDefinedString(4); }
        }

        [TemplateTag("us05")]
        public string PersonUserDefinedFieldString5
        {
            get { return Person.GetUserDefinedString(5); }
        }

        [TemplateTag("us06")]
        public string PersonUserDefinedFieldString6
        {
            get { return Person.GetUserDefinedString(6); }
        }

        [TemplateTag("us07")]
        public string PersonUserDefinedFieldString7
        {
            get { return Person.GetUserDefinedString(7); }
        }

        [TemplateTag("us08")]
        public string PersonUserDefinedFieldString8
        {
            get { return Person.GetUserDefinedString(8); }
        }

        [TemplateTag("us09")]
        public string PersonUserDefinedFieldString9
        {
            get { return Person.GetUserDefinedString(9); }
        }

        [TemplateTag("us10")]
        public string PersonUserDefinedFieldString10
        {
            get { return Person.GetUserDefinedString(10); }
        }

        [TemplateTag("us11")]
        public string PersonUserDefinedFieldString11
        {
            get { return Person.GetUserDefinedString(11); }
        }

        [TemplateTag("us12")]
        public string PersonUserDefinedFieldString12
        {
            get { return Person.GetUserDefinedString(12); }
        }

        [TemplateTag("us13")]
        public string PersonUserDefinedFieldString13
        {
            get { return Person.GetUserDefinedString(13); }
        }

        [TemplateTag("us14")]
        public string PersonUserDefinedFieldString14
        {
            get { return Person.GetUserDefinedString(14); }
        }

        [TemplateTag("us15")]
        public string PersonUserDefinedFieldString15
        {
            get { return Person.GetUserDefinedString(15); }
        }

        [TemplateTag("us16")]
        public string PersonUserDefinedFieldString16
        {
            get { return Person.GetUserDefinedString(16); }
        }

        [TemplateTag("us17")]
        public string PersonUserDefinedFieldString17
        {
            get { return Person.GetUserDefinedString(17); }
        }

        [TemplateTag("us18")]
        public string PersonUserDefinedFieldString18
        {
            get { return Person.GetUserDefinedString(18); }
        }

        [TemplateTag("us19")]
        public string PersonUserDefinedFieldString19
        {
            get { return Person.GetUserDefinedString(19); }
        }

        /// <summary>
        /// "us20" reads slot 20; the following string tags keep the same tag-to-index mapping.
        /// </summary>
        [TemplateTag("us20")]
        public string PersonUserDefinedFieldString20
        {
            get { return Person.GetUserDefinedString(20); }
        }

        [TemplateTag("us21")]
        public string PersonUserDefinedFieldString21
        {
            get { return Person.GetUserDefinedString(21); }
        }

        [TemplateTag("us22")]
        public string PersonUserDefinedFieldString22
        {
            get { return Person.GetUserDefinedString(22); }
        }

        [TemplateTag("us23")]
        public string PersonUserDefinedFieldString23
        {
            get { return Person.GetUserDefinedString(23); }
        }

        [TemplateTag("us24")]
        public string PersonUserDefinedFieldString24
        {
            get { return Person.GetUserDefinedString(24); }
        }

        [TemplateTag("us25")]
        public string PersonUserDefinedFieldString25
        {
            get { return Person.GetUserDefinedString(25); }
        }

        [TemplateTag("us26")]
        public string PersonUserDefinedFieldString26
        {
            get { return Person.GetUserDefinedString(26); }
        }

        [TemplateTag("us27")]
        public string PersonUserDefinedFieldString27
        {
            get { return Person.GetUserDefinedString(27); }
        }

        [TemplateTag("us28")]
        public string PersonUserDefinedFieldString28
        {
            get { return Person.GetUserDefinedString(28); }
        }

        [TemplateTag("us29")]
        public string PersonUserDefinedFieldString29
        {
            get { return Person.GetUserDefinedString(29); }
        }

        [TemplateTag("us30")]
        public string PersonUserDefinedFieldString30
        {
            get { return Person.GetUserDefinedString(30); }
        }

        [TemplateTag("us31")]
        public string PersonUserDefinedFieldString31
        {
            get { return Person.GetUserDefinedString(31); }
        }

        [TemplateTag("us32")]
        public string PersonUserDefinedFieldString32
        {
            get { return Person.GetUserDefinedString(32); }
        }

        [TemplateTag("us33")]
        public string PersonUserDefinedFieldString33
        {
            get { return Person.GetUserDefinedString(33); }
        }

        [TemplateTag("us34")]
        public string PersonUserDefinedFieldString34
        {
            get { return Person.GetUserDefinedString(34); }
        }

        [TemplateTag("us35")]
        public string PersonUserDefinedFieldString35
        {
            get { return Person.GetUserDefinedString(35); }
        }

        [TemplateTag("us36")]
        public string PersonUserDefinedFieldString36
        {
            get { return Person.GetUserDefinedString(36); }
        }

        [TemplateTag("us37")]
        public string PersonUserDefinedFieldString37
        {
            get { return Person.GetUserDefinedString(37); }
        }

        [TemplateTag("us38")]
        public string PersonUserDefinedFieldString38
        {
            get { return Person.GetUserDefinedString(38); }
        }

        [TemplateTag("us39")]
        public string PersonUserDefinedFieldString39
        {
            get { return Person.GetUserDefinedString(39); }
        }

        [TemplateTag("us40")]
        public string PersonUserDefinedFieldString40
        {
            get { return Person.GetUserDefinedString(40); }
        }

        [TemplateTag("us41")]
        public string PersonUserDefinedFieldString41
        {
            get { return Person.GetUserDefinedString(41); }
        }

        [TemplateTag("us42")]
        public string PersonUserDefinedFieldString42
        {
            get { return Person.GetUserDefinedString(42); }
        }

        [TemplateTag("us43")]
        public string PersonUserDefinedFieldString43
        {
            get { return Person.GetUserDefinedString(43); }
        }

        [TemplateTag("us44")]
        public string PersonUserDefinedFieldString44
        {
            get { return Person.GetUserDefinedString(44); }
        }

        [TemplateTag("us45")]
        public string PersonUserDefinedFieldString45
        {
            get { return Person.GetUserDefinedString(45); }
        }

        [TemplateTag("us46")]
        public string PersonUserDefinedFieldString46
        {
            get { return Person.GetUserDefinedString(46); }
        }

        [TemplateTag("us47")]
        public string PersonUserDefinedFieldString47
        {
            get { return Person.GetUserDefinedString(47); }
        }

        [TemplateTag("us48")]
        public string PersonUserDefinedFieldString48
        {
            get { return Person.GetUserDefinedString(48); }
        }

        /// <summary>
        /// "us49" is the last person string slot declared here; no "us50" tag exists in this class.
        /// </summary>
        [TemplateTag("us49")]
        public string PersonUserDefinedFieldString49
        {
            get { return Person.GetUserDefinedString(49); }
        }

        /// <summary>
        /// Same value that GetIdAsync wraps in a task, exposed as an int tag.
        /// </summary>
        [TemplateTag("auid")]
        public int PersonId
        {
            get { return Person.PersonId; }
        }

        /// <summary>
        /// The contact tags start here. They read Contact directly, with no check for ContactId 0,
        /// so their output for a person without a contact depends on what the base supplies as
        /// Contact.
        /// </summary>
        [TemplateTag("ocid")]
        public string CountryCode
        {
            get { return Contact.CountryCode; }
        }

        [TemplateTag("ocit")]
        public string ContactPostalAddressCity
        {
            get { return Contact.PostalAddressCity; }
        }

        [TemplateTag("ocnr")]
        public string Country
        {
            get { return Contact.Country; }
        }

        /// <summary>
        /// Returns Contact.County, a different field from the person's PostalAddressCounty under
        /// "aucy".
        /// </summary>
        [TemplateTag("ocnt")]
        public string County
        {
            get { return Contact.County; }
        }

        /// <summary>
        /// Always the contact's combined city line, whereas "aucs" switches to the person's line
        /// when UsePersonAddress is set or no contact exists.
        /// </summary>
        [TemplateTag("ocsz")]
        public string PostalAddressCityStateZip
        {
            get { return Contact.PostalAddressCityFull; }
        }

        /// <summary>
        /// Returns Contact.CountyZipUK under the "oczi" tag.
        /// </summary>
        [TemplateTag("oczi")]
        public string PostalAddressCountyZip
        {
            get { return Contact.CountyZipUK; }
        }

        [TemplateTag("odep")]
        public string Department
        {
            get { return Contact.Department; }
        }

        [TemplateTag("oema")]
        public string EMail
        {
            get { return Contact.EMail; }
        }

        [TemplateTag("ofax")]
        public string Fax
        {
            get { return Contact.Fax; }
        }

        /// <summary>
        /// Chat, VoIP and URL details each come as an id, a value and a qualifier (protocol or
        /// service) read straight from Person.
        /// </summary>
        [TemplateTag("aucd")]
        public int PersonChatAddressId
        {
            get { return Person.ChatId; }
        }

        [TemplateTag("auca")]
        public string PersonChatAddress
        {
            get { return Person.Chat; }
        }

        [TemplateTag("aucp")]
        public string PersonChatAddressProtocol
        {
            get { return Person.ChatProtocol; }
        }

        [TemplateTag("auvi")]
        public int PersonVoipId
        {
            get { return Person.VoipId; }
        }

        [TemplateTag("auvo")]
        public string PersonVoip
        {
            get { return Person.Voip; }
        }

        [TemplateTag("auvs")]
        public string PersonVoipService
        {
            get { return Person.VoipService; }
        }

        [TemplateTag("auwi")]
        public int PersonUrlId
        {
            get { return Person.UrlId; }
        }

        /// <summary>
        /// The full URL as stored; "auwn" returns the same value with its scheme removed.
        /// </summary>
        [TemplateTag("auww")]
        public string PersonUrl
        {
            get { return Person.Url; }
        }

        [TemplateTag("auwn")]
        public string PersonUrlNoProtocol
        {
            get { return UrlFormatter.StripUrlScheme(Person.Url); }
        }

        /// <summary>
        /// From here the tags return the contact's name, organisation number and postal lines, each
        /// a single Contact field.
        /// </summary>
        [TemplateTag("onam")]
        public string Name
        {
            get { return Contact.Name; }
        }

        [TemplateTag("oorg")]
        public string OrgNumber
        {
            get { return Contact.OrganisationNumber; }
        }

        [TemplateTag("opad")]
        public string PostalAddress1
        {
            get { return Contact.PostalAddressLine1; }
        }

        [TemplateTag("opa2")]
        public string PostalAddress2
        {
            get { return Contact.PostalAddressLine2; }
        }

        [TemplateTag("opa3")]
        public string PostalAddress3
        {
            get { return Contact.PostalAddressLine3; }
        }

        /// <summary>
        /// Raw contact phone; "ophi" below formats it.
        /// </summary>
        [TemplateTag("opho")]
        public string Phone
        {
            get { return Contact.Phone; }
        }

        /// <summary>
        /// Formats the contact phone with the current principal's home country and the contact's
        /// own CountryId, unlike the person phone tags, which use Person.CountryId.
        /// </summary>
        [TemplateTag("ophi")]
        public string PhoneWithPrefix
        {
            get
            {
                return PhoneFormatter.GetLongDisplayNumber(
                    SoContext.CurrentPrincipal.GetHomeCountryId(),
                    this.Contact.CountryId,
                    this.Contact.Phone);
            }
        }

        /// <summary>
        /// Returns the first street address line of the contact, not a postal line.
        /// </summary>
        [TemplateTag("osad")]
        public string StreeAddress
        {
            get { return Contact.StreetAddressLine1; }
        }

        [TemplateTag("osct")]
        public string StreetAddressCity
        {
            get { return Contact.StreetAddressCity; }
        }

        /// <summary>
        /// Contact postal state; the person's state is exposed separately under "aust".
        /// </summary>
        [TemplateTag("osta")]
        public string PostalAddressState
        {
            get { return Contact.PostalAddressState; }
        }

        [TemplateTag("oszi")]
        public string StreetAddressZip
        {
            get { return Contact.StreetAddressZip; }
        }

        /// <summary>
        /// Exposes Contact.ContactId under the owner company tag, so the number is the id of the
        /// linked contact record.
        /// </summary>
        [TemplateTag("owid")]
        public int OwnerCompanyId
        {
            get { return Contact.ContactId; }
        }

        [TemplateTag("owww")]
        public string Web
        {
            get { return Contact.Web; }
        }

        /// <summary>
        /// Same scheme stripping as "auwn", applied to Contact.Web.
        /// </summary>
        [TemplateTag("ownp")]
        public string WebNoProtocol
        {
            get { return UrlFormatter.StripUrlScheme(Contact.Web); }
        }

        [TemplateTag("ozip")]
        public string PostalAddressZip
        {
            get { return Contact.PostalAddressZip; }
        }

        /// <summary>
        /// Contact user-defined decimal slots 1 to 10, mirroring the person "uf" tags but reading
        /// Contact.GetUserDefinedDecimal.
        /// </summary>
        [TemplateTag("of01")]
        public string UserDefinedFieldDecimal1
        {
            get { return Contact.GetUserDefinedDecimal(1); }
        }

        [TemplateTag("of02")]
        public string UserDefinedFieldDecimal2
        {
            get { return Contact.GetUserDefinedDecimal(2); }
        }

        [TemplateTag("of03")]
        public string UserDefinedFieldDecimal3
        {
            get { return Contact.GetUserDefinedDecimal(3); }
        }

        [TemplateTag("of04")]
        public string UserDefinedFieldDecimal4
        {
            get { return Contact.GetUserDefinedDecimal(4); }
        }

        /// <summary>
        /// The "of05" tag reads slot 5, like its neighbours, even though this property name has no
        /// digit.
        /// </summary>
        [TemplateTag("of05")]
        public string UserDefinedFieldDecimal
        {
            get { return Contact.GetUserDefinedDecimal(5); }
        }

        [TemplateTag("of06")]
        public string UserDefinedFieldDecimal6
        {
            get { return Contact.GetUserDefinedDecimal(6); }
        }

        [TemplateTag("of07")]
        public string UserDefinedFieldDecimal7
        {
            get { return Contact.GetUserDefinedDecimal(7); }
        }

        [TemplateTag("of08")]
        public string UserDefinedFieldDecimal8
        {
            get { return Contact.GetUserDefinedDecimal(8); }
        }

        [TemplateTag("of09")]
        public string UserDefinedFieldDecimal9
        {
            get { return Contact.GetUserDefinedDecimal(9); }
        }

        [TemplateTag("of10")]
        public string UserDefinedFieldDecimal10
        {
            get { return Contact.GetUserDefinedDecimal(10); }
        }

        /// <summary>
        /// Contact user-defined integer slots 1 to 60; the "olNN" suffix is the index given to
        /// Contact.GetUserDefinedInt.
        /// </summary>
        [TemplateTag("ol01")]
        public string UserDefinedFieldInt1
        {
            get { return Contact.GetUserDefinedInt(1); }
        }

        [TemplateTag("ol02")]
        public string UserDefinedFieldInt2
        {
            get { return Contact.GetUserDefinedInt(2); }
        }

        [TemplateTag("ol03")]
        public string UserDefinedFieldInt3
        {
            get { return Contact.GetUserDefinedInt(3); }
        }

        [TemplateTag("ol04")]
        public string UserDefinedFieldInt4
        {
            get { return Contact.GetUserDefinedInt(4); }
        }

        [TemplateTag("ol05")]
        public string UserDefinedFieldInt5
        {
            get { return Contact.GetUserDefinedInt(5); }
        }

        [TemplateTag("ol06")]
        public string UserDefinedFieldInt6
        {
            get { return Contact.GetUserDefinedInt(6); }
        }

        [TemplateTag("ol07")]
        public string UserDefinedFieldInt7
        {
            get { return Contact.GetUserDefinedInt(7); }
        }

        [TemplateTag("ol08")]
        public string UserDefinedFieldInt8
        {
            get { return Contact.GetUserDefinedInt(8); }
        }

        [TemplateTag("ol09")]
        public string UserDefinedFieldInt9
        {
            get { return Contact.GetUserDefinedInt(9); }
        }

        [TemplateTag("ol10")]
        public string UserDefinedFieldInt10
        {
            get { return Contact.GetUserDefinedInt(10); }
        }

        [TemplateTag("ol11")]
        public string UserDefinedFieldInt11
        {
            get { return Contact.GetUserDefinedInt(11); }
        }

        [TemplateTag("ol12")]
        public string UserDefinedFieldInt12
        {
            get { return Contact.GetUserDefinedInt(12); }
        }

        [TemplateTag("ol13")]
        public string UserDefinedFieldInt13
        {
            get { return Contact.GetUserDefinedInt(13); }
        }

        [TemplateTag("ol14")]
        public string UserDefinedFieldInt14
        {
            get { return Contact.GetUserDefinedInt(14); }
        }

        [TemplateTag("ol15")]
        public string UserDefinedFieldInt15
        {
            get { return Contact.GetUserDefinedInt(15); }
        }

        [TemplateTag("ol16")]
        public string UserDefinedFieldInt16
        {
            get { return Contact.GetUserDefinedInt(16); }
        }

        [TemplateTag("ol17")]
        public string UserDefinedFieldInt17
        {
            get { return Contact.GetUserDefinedInt(17); }
        }

        [TemplateTag("ol18")]
        public string UserDefinedFieldInt18
        {
            get { return Contact.GetUserDefinedInt(18); }
        }

        [TemplateTag("ol19")]
        public string UserDefinedFieldInt19
        {
            get { return Contact.GetUserDefinedInt(19); }
        }

        [TemplateTag("ol20")]
        public string UserDefinedFieldInt20
        {
            get { return Contact.GetUserDefinedInt(20); }
        }

        [TemplateTag("ol21")]
        public string UserDefinedFieldInt21
        {
            get { return Contact.GetUserDefinedInt(21); }
        }

        [TemplateTag("ol22")]
        public string UserDefinedFieldInt22
        {
            get { return Contact.GetUserDefinedInt(22); }
        }

        [TemplateTag("ol23")]
        public string UserDefinedFieldInt23
        {
            get { return Contact.GetUserDefinedInt(23); }
        }

        [TemplateTag("ol24")]
        public string UserDefinedFieldInt24
        {
            get { return Contact.GetUserDefinedInt(24); }
        }

        [TemplateTag("ol25")]
        public string UserDefinedFieldInt25
        {
            get { return Contact.GetUserDefinedInt(25); }
        }

        [TemplateTag("ol26")]
        public string UserDefinedFieldInt26
        {
            get { return Contact.GetUserDefinedInt(26); }
        }

        [TemplateTag("ol27")]
        public string UserDefinedFieldInt27
        {
            get { return Contact.GetUserDefinedInt(27); }
        }

        [TemplateTag("ol28")]
        public string UserDefinedFieldInt28
        {
            get { return Contact.GetUserDefinedInt(28); }
        }

        [TemplateTag("ol29")]
        public string UserDefinedFieldInt29
        {
            get { return Contact.GetUserDefinedInt(29); }
        }

        /// <summary>
        /// "ol30" reads contact slot 30; the range continues in the same way through "ol60".
        /// </summary>
        [TemplateTag("ol30")]
        public string UserDefinedFieldInt30
        {
            get { return Contact.GetUserDefinedInt(30); }
        }

        [TemplateTag("ol31")]
        public string UserDefinedFieldInt31
        {
            get { return Contact.GetUserDefinedInt(31); }
        }

        [TemplateTag("ol32")]
        public string UserDefinedFieldInt32
        {
            get { return Contact.GetUserDefinedInt(32); }
        }

        [TemplateTag("ol33")]
        public string UserDefinedFieldInt33
        {
            get { return Contact.GetUserDefinedInt(33); }
        }

        [TemplateTag("ol34")]
        public string UserDefinedFieldInt34
        {
            get { return Contact.GetUserDefinedInt(34); }
        }

        [TemplateTag("ol35")]
        public string UserDefinedFieldInt35
        {
            get { return Contact.GetUserDefinedInt(35); }
        }

        [TemplateTag("ol36")]
        public string UserDefinedFieldInt36
        {
            get { return Contact.GetUserDefinedInt(36); }
        }

        [TemplateTag("ol37")]
        public string UserDefinedFieldInt37
        {
            get { return Contact.GetUserDefinedInt(37); }
        }

        [TemplateTag("ol38")]
        public string UserDefinedFieldInt38
        {
            get { return Contact.GetUserDefinedInt(38); }
        }

        [TemplateTag("ol39")]
        public string UserDefinedFieldInt39
        {
            get { return Contact.GetUserDefinedInt(39); }
        }

        [TemplateTag("ol40")]
        public string UserDefinedFieldInt40
        {
            get { return Contact.GetUserDefinedInt(40); }
        }

        [TemplateTag("ol41")]
        public string UserDefinedFieldInt41
        {
            get { return Contact.GetUserDefinedInt(41); }
        }

        [TemplateTag("ol42")]
        public string UserDefinedFieldInt42
        {
            get { return Contact.GetUserDefinedInt(42); }
        }

        [TemplateTag("ol43")]
        public string UserDefinedFieldInt43
        {
            get { return Contact.GetUserDefinedInt(43); }
        }

        [TemplateTag("ol44")]
        public string UserDefinedFieldInt44
        {
            get { return Contact.GetUserDefinedInt(44); }
        }

        [TemplateTag("ol45")]
        public string UserDefinedFieldInt45
        {
            get { return Contact.GetUserDefinedInt(45); }
        }

        [TemplateTag("ol46")]
        public string UserDefinedFieldInt46
        {
            get { return Contact.GetUserDefinedInt(46); }
        }

        [TemplateTag("ol47")]
        public string UserDefinedFieldInt47
        {
            get { return Contact.GetUserDefinedInt(47); }
        }

        [TemplateTag("ol48")]
        public string UserDefinedFieldInt48
        {
            get { return Contact.GetUserDefinedInt(48); }
        }

        [TemplateTag("ol49")]
        public string UserDefinedFieldInt49
        {
            get { return Contact.GetUserDefinedInt(49); }
        }

        [TemplateTag("ol50")]
        public string UserDefinedFieldInt50
        {
            get { return Contact.GetUserDefinedInt(50); }
        }

        [TemplateTag("ol51")]
        public string UserDefinedFieldInt51
        {
            get { return Contact.GetUserDefinedInt(51); }
        }

        [TemplateTag("ol52")]
        public string UserDefinedFieldInt52
        {
            get { return Contact.GetUserDefinedInt(52); }
        }

        [TemplateTag("ol53")]
        public string UserDefinedFieldInt53
        {
            get { return Contact.GetUserDefinedInt(53); }
        }

        [TemplateTag("ol54")]
        public string UserDefinedFieldInt54
        {
            get { return Contact.GetUserDefinedInt(54); }
        }

        [TemplateTag("ol55")]
        public string UserDefinedFieldInt55
        {
            get { return Contact.GetUserDefinedInt(55); }
        }

        [TemplateTag("ol56")]
        public string UserDefinedFieldInt56
        {
            get { return Contact.GetUserDefinedInt(56); }
        }

        [TemplateTag("ol57")]
        public string UserDefinedFieldInt57
        {
            get { return Contact.GetUserDefinedInt(57); }
        }

        [TemplateTag("ol58")]
        public string UserDefinedFieldInt58
        {
            get { return Contact.GetUserDefinedInt(58); }
        }

        [TemplateTag("ol59")]
        public string UserDefinedFieldInt59
        {
            get { return Contact.GetUserDefinedInt(59); }
        }

        /// <summary>
        /// "ol60" closes the contact integer range, matching "ul60" on the person side.
        /// </summary>
        [TemplateTag("ol60")]
        public string UserDefinedFieldInt60
        {
            get { return Contact.GetUserDefinedInt(60); }
        }

        /// <summary>
        /// Contact user-defined string slots 1 to 49; the "osNN" suffix is the index passed to
        /// Contact.GetUserDefinedString.
        /// </summary>
        [TemplateTag("os01")]
        public string UserDefinedFieldString1
        {
            get { return Contact.GetUserDefinedString(1); }
        }

        [TemplateTag("os02")]
        public string UserDefinedFieldString2
        {
            get { return Contact.GetUserDefinedString(2); }
        }

        [TemplateTag("os03")]
        public string UserDefinedFieldString3
        {
            get { return Contact.GetUserDefinedString(3); }
        }

        [TemplateTag("os04")]
        public string UserDefinedFieldString4
        {
            get { return Contact.GetUserDefinedString(4); }
        }

        [TemplateTag("os05")]
        public string UserDefinedFieldString5
        {
            get { return Contact.GetUserDefinedString(5); }
        }

        [TemplateTag("os06")]
        public string UserDefinedFieldString6
        {
            get { return Contact.GetUserDefinedString(6); }
        }

        [TemplateTag("os07")]
        public string UserDefinedFieldString7
        {
            get { return Contact.GetUserDefinedString(7); }
        }

        [TemplateTag("os08")]
        public string UserDefinedFieldString8
        {
            get { return Contact.GetUserDefinedString(8); }
        }

        [TemplateTag("os09")]
        public string UserDefinedFieldString9
        {
            get { return Contact.GetUserDefinedString(9); }
        }

        [TemplateTag("os10")]
        public string UserDefinedFieldString10
        {
            get { return Contact.GetUserDefinedString(10); }
        }

        [TemplateTag("os11")]
        public string UserDefinedFieldString11
        {
            get { return Contact.GetUserDefinedString(11); }
        }

        [TemplateTag("os12")]
        public string UserDefinedFieldString12
        {
            get { return Contact.GetUserDefinedString(12); }
        }

        [TemplateTag("os13")]
        public string UserDefinedFieldString13
        {
            get { return Contact.GetUserDefinedString(13); }
        }

        [TemplateTag("os14")]
        public string UserDefinedFieldString14
        {
            get { return Contact.GetUserDefinedString(14); }
        }

        [TemplateTag("os15")]
        public string UserDefinedFieldString15
        {
            get { return Contact.GetUserDefinedString(15); }
        }

        [TemplateTag("os16")]
        public string UserDefinedFieldString16
        {
            get { return Contact.GetUserDefinedString(16); }
        }

        [TemplateTag("os17")]
        public string UserDefinedFieldString17
        {
            get { return Contact.GetUserDefinedString(17); }
        }

        [TemplateTag("os18")]
        public string UserDefinedFieldString18
        {
            get { return Contact.GetUserDefinedString(18); }
        }

        [TemplateTag("os19")]
        public string UserDefinedFieldString19
        {
            get { return Contact.GetUserDefinedString(19); }
        }

        [TemplateTag("os20")]
        public string UserDefinedFieldString20
        {
            get { return Contact.GetUserDefinedString(20); }
        }

        [TemplateTag("os21")]
        public string UserDefinedFieldString21
        {
            get { return Contact.GetUserDefinedString(21); }
        }

        [TemplateTag("os22")]
        public string UserDefinedFieldString22
        {
            get { return Contact.GetUserDefinedString(22); }
        }

        [TemplateTag("os23")]
        public string UserDefinedFieldString23
        {
            get { return Contact.GetUserDefinedString(23); }
        }

        [TemplateTag("os24")]
        public string UserDefinedFieldString24
        {
            get { return Contact.GetUserDefinedString(24); }
        }

        [TemplateTag("os25")]
        public string UserDefinedFieldString25
        {
            get { return Contact.GetUserDefinedString(25); }
        }

        [TemplateTag("os26")]
        public string UserDefinedFieldString26
        {
            get { return Contact.GetUserDefinedString(26); }
        }

        [TemplateTag("os27")]
        public string UserDefinedFieldString27
        {
            get { return Contact.GetUserDefinedString(27); }
        }

        [TemplateTag("os28")]
        public string UserDefinedFieldString28
        {
            get { return Contact.GetUserDefinedString(28); }
        }

        [TemplateTag("os29")]
        public string UserDefinedFieldString29
        {
            get { return Contact.GetUserDefinedString(29); }
        }

        /// <summary>
        /// "os30" reads contact string slot 30, under the same tag-to-index rule as the rest of the
        /// block.
        /// </summary>
        [TemplateTag("os30")]
        public string UserDefinedFieldString30
        {
            get { return Contact.GetUserDefinedString(30); }
        }

        [TemplateTag("os31")]
        public string UserDefinedFieldString31
        {
            get { return Contact.GetUserDefinedString(31); }
        }

        [TemplateTag("os32")]
        public string UserDefinedFieldString32
        {
            get { return Contact.GetUserDefinedString(32); }
        }

        [TemplateTag("os33")]
        public string UserDefinedFieldString33
        {
            get { return Contact.GetUserDefinedString(33); }
        }

        [TemplateTag("os34")]
        public string UserDefinedFieldString34
        {
            get { return Contact.GetUserDefinedString(34); }
        }

        [TemplateTag("os35")]
        public string UserDefinedFieldString35
        {
            get { return Contact.GetUserDefinedString(35); }
        }

        [TemplateTag("os36")]
        public string UserDefinedFieldString36
        {
            get { return Contact.GetUserDefinedString(36); }
        }

        [TemplateTag("os37")]
        public string UserDefinedFieldString37
        {
            get { return Contact.GetUserDefinedString(37); }
        }

        [TemplateTag("os38")]
        public string UserDefinedFieldString38
        {
            get { return Contact.GetUserDefinedString(38); }
        }

        [TemplateTag("os39")]
        public string UserDefinedFieldString39
        {
            get { return Contact.GetUserDefinedString(39); }
        }

        [TemplateTag("os40")]
        public string UserDefinedFieldString40
        {
            get { return Contact.GetUserDefinedString(40); }
        }

        [TemplateTag("os41")]
        public string UserDefinedFieldString41
        {
            get { return Contact.GetUserDefinedString(41); }
        }

        [TemplateTag("os42")]
        public string UserDefinedFieldString42
        {
            get { return Contact.GetUserDefinedString(42); }
        }

        [TemplateTag("os43")]
        public string UserDefinedFieldString43
        {
            get { return Contact.GetUserDefinedString(43); }
        }

        [TemplateTag("os44")]
        public string UserDefinedFieldString44
        {
            get { return Contact.GetUserDefinedString(44); }
        }

        [TemplateTag("os45")]
        public string UserDefinedFieldString45
        {
            get { return Contact.GetUserDefinedString(45); }
        }

        [TemplateTag("os46")]
        public string UserDefinedFieldString46
        {
            get { return Contact.GetUserDefinedString(46); }
        }

        [TemplateTag("os47")]
        public string UserDefinedFieldString47
        {
            get { return Contact.GetUserDefinedString(47); }
        }

        [TemplateTag("os48")]
        public string UserDefinedFieldString48
        {
            get { return Contact.GetUserDefinedString(48); }
        }

        /// <summary>
        /// "os49" is the last contact string slot, the same upper bound as the person "us" tags.
        /// </summary>
        [TemplateTag("os49")]
        public string UserDefinedFieldString49
        {
            get { return Contact.GetUserDefinedString(49); }
        }
    }
}
