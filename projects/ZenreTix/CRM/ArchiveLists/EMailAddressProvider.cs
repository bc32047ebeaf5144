/*
 * Builds archive-list rowsets of e-mail addresses. EMailAddressProvider merges two sub-providers,
 * one for person addresses and one for contact addresses, and points each row's link hint at the
 * address. The shared base keys rows by the email table's id and declares the emailMatch
 * restriction. Each subclass joins its own person or contact table and, after the query is built,
 * turns that restriction into a LIKE filter limited to EmailType.Email addresses. The person
 * provider reads text containing a space as a first name plus a last name; otherwise the text is
 * matched as a prefix of the address or a name.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provide rowsets for EMail
    /// </summary>
    [ArchiveProvider("EmailAddress", 1073741823)]
    public class EMailAddressProvider : MultiQueryProviderBase
    {
        /// <summary> 
        /// Name for this provider
        /// </summary>
        public const string ProviderName = "EmailAddress";

        /// <summary> 
        /// Constructor. Creates all extenders for QueryProvider, and registers QueryProvider's table. 
        /// </summary>
        public EMailAddressProvider()
        {
            // Sub-providers are created by their registered names, which match the ArchiveProvider
            // attributes of the two providers below.
            AddSubProvider(ArchiveProviderFactory.Create("emailpersonaddress"));
            AddSubProvider(ArchiveProviderFactory.Create("emailcontactaddress"));    
        }

        protected override void InnerPopulateRow(ArchiveRow row)
        {
            // The base fills the row first, so the link hint changed on the next lines is the one
            // it produced.
            base.InnerPopulateRow(row);

            // Uses CollectionOps.ReplaceNamedValue to set email_id in the existing hint to the row
            // key; for row key 42 the hint carries email_id=42, and nav=EmailAddress is then put
            // in front.
            var linkhint = CollectionOps.ReplaceNamedValue(row.LinkHint, "email_id", row.RowKey.ToString());
            row.LinkHint = "nav=EmailAddress&" + linkhint;
        }
    }

    public class EmailAddressProviderBase : TypedQueryProviderBase<ArchiveRow, EmailEmailExtender>
    {
        public const string EmailMatchRestriction = "emailMatch";
        /// <summary>
        /// Column for the emailMatch restriction only; each subclass's PostProcessQuery reads its
        /// scalar value and builds the filter by hand instead of letting it map to a field.
        /// </summary>
        protected ArchiveColumnInfo _colEmailMatch = new ArchiveColumnInfo(EmailMatchRestriction, EmailMatchRestriction, "Restriction only: (partial) email / person / contact to match", "string", false, false, "10%", "string");


        /// <summary> 
        /// Constructor. Creates all extenders for QueryProvider, and registers QueryProvider's table. 
        /// </summary>
        public EmailAddressProviderBase()
            : base(new ArchiveRowTypeInfo("email", "email", false))
        {
        }

        public override void InnerMapFields()
        {
            base.InnerMapFields();
            EmailTableInfo et = BaseExtender.TableToExtend as EmailTableInfo;

            // Row keys come from the email table's id, which InnerPopulateRow above then copies
            // into email_id.
            MapIdField(et.EmailId);
        }

    }

    [ArchiveProvider("emailpersonaddress", 1073741823)]
    public class EmailPersonAddressProvider : EmailAddressProviderBase
    {
        public const string ProviderName = "emailpersonaddress";

        private EmailMatchPersonExtender _emailPerson = null;
        protected const string _personEntity = "person";

        public EmailPersonAddressProvider()
            : base()
        {
            _emailPerson = new EmailMatchPersonExtender();
            // Adding the person extender to the base extender joins the person table, so its first
            // and last name fields can be used in PostProcessQuery.
            base.BaseExtender.AddExtensionProvider(_emailPerson);
            RegisterEntity(new ArchiveRowTypeInfo(_personEntity,"[SR_PL_PERSONS]", "", true, true));
        }

        /// <summary> 
        /// Handles SP-only restrictions and other incompatibilities. 
        /// </summary>
        /// <remarks> 
        /// Examples: Person Name filter. 
        /// </remarks>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            if (RestrictionHelper.HasRestriction(EmailMatchRestriction))
            {
                string s = RestrictionHelper.GetRestriction(EmailMatchRestriction).ScalarValue;
                string firstname = string.Empty, lastname = string.Empty;  

                // A space splits the text into first and last name: "john sm" gives "john%" and
                // "sm%". Only the first two parts are used, so in "a b c" the "c" is ignored.
                if (s.Contains(" "))
                {
                    string[] split = s.Split(' ');
                    firstname = split[0] + "%";
                    lastname = split[1] + "%";
                }

                // Any % typed by the user is removed and one is appended, making a prefix match:
                // "jo%hn" becomes "john%".
                s = s.Replace("%", string.Empty) + "%";
                EmailTableInfo et = BaseExtender.TableToExtend as EmailTableInfo;
                PersonTableInfo pt = _emailPerson.TableToExtend as PersonTableInfo;
                Restriction r = null;

                // In the name-pair case both names must match and the address itself is not
                // searched; otherwise the prefix may match the address, the first name or the last
                // name.
                if (firstname != string.Empty && lastname != string.Empty)
                {
                    r =  pt.Firstname.Like(firstname).And(pt.Lastname.Like(lastname));
                }
                else
                {
                    r = et.EmailAddress.Like(s).Or(pt.Firstname.Like(s)).Or(pt.Lastname.Like(s));
                }

                // Applies to both branches, so only addresses of EmailType.Email are listed
                // whatever the search text.
                r = r.And(et.Type.Equal(S.Parameter(EmailType.Email)));



                // The filter is added with AND to whatever restrictions the query already has.
                RootQuery.Query.RestrictionAnd(r);
            }
        }
    }

    /// <summary>
    /// The contact twin of <see cref="EmailPersonAddressProvider"/>: the e-mail addresses of contacts.
    /// </summary>
    [ArchiveProvider("emailcontactaddress", 1073741823)]
    public class EmailContactAddressProvider : EmailAddressProviderBase
    {
        public const string ProviderName = "emailcontactaddress";

        private EmailMatchContactExtender _emailContact = null;
        protected const string _contactEntity = "contact";

        public EmailContactAddressProvider()
            : base()
        {
            _emailContact = new EmailMatchContactExtender();
            base.BaseExtender.AddExtensionProvider(_emailContact);
            RegisterEntity(new ArchiveRowTypeInfo(_contactEntity, "[SR_PL_CONTACTS]", "", true, true));
        }

        /// <summary>
        /// The match: the address or the contact's name begins with the text; only addresses of EmailType.Email.
        /// </summary>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            if (RestrictionHelper.HasRestriction(EmailMatchRestriction))
            {
                // Same prefix rule as the person provider but without the first/last name split:
                // the text is matched against the address or the contact's single Name field,
                // again only for EmailType.Email.
                string s = RestrictionHelper.GetRestriction(EmailMatchRestriction).ScalarValue.Replace("%", string.Empty) + "%";
                EmailTableInfo et = BaseExtender.TableToExtend as EmailTableInfo;
                ContactTableInfo ct = _emailContact.TableToExtend as ContactTableInfo;
                RootQuery.Query.RestrictionAnd(et.EmailAddress.Like(s).Or(ct.Name.Like(s)).And(et.Type.Equal(S.Parameter(EmailType.Email))));
            }
        }
    }
}
