/*
 * Supplies several database-backed lists: persons for lookup, a person's and company's phone
 * numbers, a person's or company's e-mail-typed addresses, and persons with an e-mail address.
 * Each AnyTableListProviderBase subclass fills the same hooks. GetMainQuery picks the columns,
 * SetSearchRestriction adds the filters, OnRead turns one row into an ISoListItem, and TableInfo
 * names the main table. PersonPhoneProvider keeps country ids in fields set by
 * SetSearchRestriction and read by OnRead, so the restriction step must run before rows are read.
 * PersonWithMailListProvider extends its base person list by adding an e-mail column, a left join
 * and a name suffix.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM.Forms;
using S = ZenreTix.Data.S;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Text;
using ZenreTix.CRM.SqlHelper;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Rows;
using ZenreTix.Globalization;
using ZenreTix.ISam;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logging;
using ZenreTix.Data.ExtensionMethods;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("locatePerson")]
    class LocatePersonProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "locatePerson";

        /// <summary>
        /// Table descriptors supply the typed fields used in the query, the join and the reader
        /// lookups.
        /// </summary>
        PersonTableInfo _personTableInfo = TablesInfo.GetPersonTableInfo();
        ContactTableInfo _contactTableInfo = TablesInfo.GetContactTableInfo();

        internal LocatePersonProvider() { }
        protected override void Init()
        {
        }


        protected override Select GetMainQuery()
        {
            Select select = S.NewSelect();

            select.ReturnFields.Add(_personTableInfo.PersonId, _personTableInfo.Title, _personTableInfo.Mrmrs, _personTableInfo.Firstname, _personTableInfo.MiddleName, _personTableInfo.Lastname, _personTableInfo.ContactId, _contactTableInfo.Name);
            // Retired persons are always excluded, whatever the search value.
            select.RestrictionAnd(_personTableInfo.Retired.Equal(S.Parameter(0)));
            // The left outer join keeps persons without a company; the company-name suffix in
            // OnRead is then skipped.
            select.JoinRestriction.LeftOuterJoin(_personTableInfo.ContactId.Equal(_contactTableInfo.ContactId));

            return select;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            ContactPersonSearchHelper.ModifyPersonSearchRestriction(sql, _personTableInfo, searchValue);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            int personId = reader.GetInt32(_personTableInfo.PersonId);
            int contactId = reader.GetInt32(_personTableInfo.ContactId);
            string name = PersonNameFormatter.GetFullName(reader.GetString(_personTableInfo.Firstname),
                reader.GetString(_personTableInfo.MiddleName),
                reader.GetString(_personTableInfo.Lastname));
            string styleHint = string.Empty;

            // A person who is the current user's associate is styled "Associate_Current", any
            // other associate "associate", and a non-associate person has no style hint.
            int associateId = AssociateCache.GetCurrent().GetPersonAssociateId(personId);
            if (associateId == SoContext.CurrentPrincipal.AssociateId)
                styleHint = "Associate_Current";
            else if (associateId != 0)
                styleHint = "associate";

            // The company name is added as "Full Name (Company)" only when the person has a
            // company and that company's name is not empty.
            if (contactId != 0)
            {
                string contactName = reader.GetString(_contactTableInfo.Name);
                if (!string.IsNullOrEmpty(contactName))
                    name = string.Format("{0} ({1})", name, contactName);
            }

            // Ranks run on from lastRank, so items keep the order they were read in; the item
            // carries "{person_id=N}" as its extra text.
            return new SoListItem(personId, name, "{person_id=" + personId + "}", (short)(lastRank + 1), false, "Person", 0, styleHint, string.Empty, string.Empty, "");
        }

        protected override TableInfo TableInfo
        {
            get { return _personTableInfo; }
        }
    }

    /// <summary>
    /// Provides a list of phone numbers for contacts
    /// </summary>
    /// 
    [MDOProviderPlugin(ContactPhoneProvider.ProviderName)]
    public class ContactPhoneProvider : PersonPhoneProvider
    {
        /// <summary>
        /// Hides the base constant so this class registers as "contactphone" while keeping all
        /// phone-list behaviour.
        /// </summary>
        new public const string ProviderName = "contactphone";
    }

    [MDOProviderPlugin(PersonPhoneProvider.ProviderName)]
    [MDOAdditionalInfoSeparator("&")]
    [MDOAdditionalInfoAttribute("itemId", "Person id", ListDataType.Integer)]
    [MDOAdditionalInfoAttribute("extraId", "Company id", ListDataType.Integer)]
    public class PersonPhoneProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "personphone";
        /// <summary>
        /// Person's country, read during SetSearchRestriction and used by OnRead to format
        /// non-company numbers.
        /// </summary>
        int _countryId = 0;
        /// <summary>
        /// Company's country; looked up only when a positive company id is given, otherwise it
        /// keeps its earlier value.
        /// </summary>
        int _companyCountryId = 0;

        protected PhoneTableInfo _phoneTableInfo = TablesInfo.GetPhoneTableInfo();

        protected override void Init()
        {
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();

            sql.ReturnFields.Add(_phoneTableInfo.PhoneId,
                _phoneTableInfo.Phone,
                _phoneTableInfo.PtypeIdx,
                _phoneTableInfo.Rank,
                _phoneTableInfo.Description,
                _phoneTableInfo.SearchPhoneNumber);

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // A null AdditionalInfo gives -1; a present string missing the key gives 0, which is
            // mapped to -1 below.
            int personId = AdditionalInfo != null ? CollectionOps.GetNamedIntValue(AdditionalInfo, "itemId", 0) : -1;
            int contactId = AdditionalInfo != null ? CollectionOps.GetNamedIntValue(AdditionalInfo, "extraId", 0) : -1;

            //Determine countries
            PersonTableInfo personTable = TablesInfo.GetPersonTableInfo();
            // The person lookup runs before 0 is mapped to -1, and its scalar result is taken as
            // the person's country.
            Select selectPersonCountry = S.NewSelect("PersonPhoneCountryId");
            selectPersonCountry.ReturnFields.Add(personTable.CountryId, personTable.ContactId);
            selectPersonCountry.RestrictionAnd(personTable.PersonId.Equal(S.Parameter(personId)));
            _countryId = selectPersonCountry.ExecuteScalar<int>();
            // An absent id becomes -1 so that the owner restriction below can match no phone rows
            // for it.
            if (contactId == 0)
                contactId = -1;
            if (personId == 0)
                personId = -1;

            if (contactId > 0)
            {
                ContactTableInfo contactTable = TablesInfo.GetContactTableInfo();
                Select selectCompanyCountry = S.NewSelect("PersonPhoneCompanyCountryId");
                selectCompanyCountry.ReturnFields.Add(contactTable.CountryId);
                selectCompanyCountry.RestrictionAnd(contactTable.ContactId.Equal(S.Parameter(contactId)));
                _companyCountryId = selectCompanyCountry.ExecuteScalar<int>();
            }

            // A non-blank search value is a prefix match: "55" becomes LIKE '55%'.
            if (searchValue != null && searchValue.Trim() != string.Empty)
                sql.RestrictionAnd(_phoneTableInfo.Phone.Like(S.Parameter(searchValue + '%')));

            // Phone rows are kept when they are owned by the person with a direct, mobile, private
            // or pager type, or owned by the company with the company phone type.
            sql.RestrictionAnd(_phoneTableInfo.OwnerId.Equal(personId).And(_phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonDirectFax))
                .Or(_phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonMobile)))
                .Or(_phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonPrivate))
                .Or(_phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.PersonPager)))))
                .Or(_phoneTableInfo.OwnerId.Equal(S.Parameter(contactId)).And(_phoneTableInfo.PtypeIdx.Equal(S.Parameter(PhoneType.ContactPhone)))));

        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            PhoneType phoneType = (PhoneType)reader.GetInt32(_phoneTableInfo.PtypeIdx);
            // Company phones are formatted with the company's country, and person phones with the
            // person's country. When the person's country is 0, the company's is used instead; for
            // example, person 0 and company 47 give 47.
            int countryId = (phoneType == PhoneType.ContactPhone ? _companyCountryId : (_countryId > 0 ? _countryId : _companyCountryId));
            string styleHint = string.Empty;
            string value = reader.GetString(_phoneTableInfo.Phone);
            string formattedValue = PhoneFormatter.GetEntityElementValue(countryId, value);
            int extraData = reader.GetInt32(_phoneTableInfo.PhoneId);
            string tooltip = "";
            string externalData = string.Empty;

            // Default rank for types not listed below; company phones add their stored rank to it.
            short rank = 5;
            string gsmNumber = PhoneFormatter.GetGSMNumber(countryId, value);

            switch (phoneType)
            {
                // Mobile, direct, private and pager numbers rank 1 to 4, so they sort before
                // company phones. A company phone with stored rank 2 gets rank 7.
                case PhoneType.PersonMobile:
                    externalData = "[SR_PERSON_MOBILE_PHONE_NUMBER]";
                    rank = 1;
                    break;
                case PhoneType.PersonDirectFax:
                    externalData = "[SR_PERSON_DIRECT_PHONE_NUMBER]";
                    rank = 2;
                    break;
                case PhoneType.PersonPrivate:
                    externalData = "[SR_PERSON_PRIVATE_PHONE_NUMBER]";
                    rank = 3;
                    break;
                case PhoneType.ContactPhone:
                    externalData = "[SR_CONTACT]";
                    rank += reader.GetInt16(_phoneTableInfo.Rank);
                    break;
                case PhoneType.PersonPager:
                    externalData = "[SR_OTHER]";
                    rank = 4;
                    break;
                default:
                    break;
            }
            // The link format comes from a preference. A blank value falls back to "tel:%p". In
            // the format, %p is replaced by the GSM form of the number and %r by the number as
            // stored.
            string phoneLink = SoPreference.GetString("Defaults", "PhoneLinkFormat", "tel:%p");
            
            if (phoneLink.Trim().IsNullOrEmpty())
                phoneLink = "tel:%p";
            
            string link = phoneLink.Replace("%p", gsmNumber).Replace("%r", value);

            // A stored description replaces the type label as the item's prefix.
            externalData = reader.GetString(_phoneTableInfo.Description).IsNullOrEmpty() ? externalData : reader.GetString(_phoneTableInfo.Description);

            // The item name reads "label: formatted number", and the phone id is carried as the
            // item's id.
            return new SoListItem(extraData, externalData + ": " + formattedValue, tooltip, rank, false, link, 0, styleHint, "", string.Empty, "");
        }

        protected override TableInfo TableInfo
        {
            get { return _phoneTableInfo; }
        }
    }
    [MDOProviderPlugin(PersonUrlProvider.ProviderName)]
    [MDOAdditionalInfoSeparator("&")]
    [MDOAdditionalInfoAttribute("itemId", "Person id", ListDataType.Integer)]
    [MDOAdditionalInfoAttribute("extraId", "Company id", ListDataType.Integer)]
    public class PersonUrlProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "personurl";
        protected URLTableInfo _urlTableInfo = TablesInfo.GetURLTableInfo();

        protected override void Init()
        {
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();

            sql.ReturnFields.Add(_urlTableInfo.UrlId,
                _urlTableInfo.UrlAddress,
                _urlTableInfo.Type,
                _urlTableInfo.Rank,
                _urlTableInfo.Description,
                _urlTableInfo.PersonId);

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            //Set restrictions on the query
            sql.RestrictionAnd(_urlTableInfo.Type.Equal(S.Parameter(EmailType.Email)));
            // A non-blank search value filters addresses by prefix.
            if (searchValue != null && searchValue.Trim() != string.Empty)
                sql.RestrictionAnd(_urlTableInfo.UrlAddress.Like(S.Parameter(searchValue + '%')));

            int personId = AdditionalInfo != null ? CollectionOps.GetNamedIntValue(AdditionalInfo, "itemId", 0) : -1;
            int contactId = AdditionalInfo != null ? CollectionOps.GetNamedIntValue(AdditionalInfo, "extraId", 0) : -1;

            // An id of 0 or a missing id becomes -1, so that side of the OR below matches nothing.
            if (personId == 0)
                personId = -1;
            if (contactId == 0)
                contactId = -1;

            // Addresses owned by either the person or the company are listed together.
            sql.RestrictionAnd(_urlTableInfo.PersonId.Equal(personId).Or(_urlTableInfo.ContactId.Equal(S.Parameter(contactId))));
            // Descending person id puts rows with a positive person id ahead of rows with 0, which
            // OnRead labels "contact"; rank orders rows within each group.
            sql.OrderBy.Add(_urlTableInfo.PersonId, OrderBySortType.Desc);
            sql.OrderBy.Add(_urlTableInfo.Rank, OrderBySortType.Asc);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            string styleHint = string.Empty;

            string url = reader.GetString(_urlTableInfo.UrlAddress);
            if (!url.StartsWith("http://") &&
                !url.StartsWith("https://") &&
                !url.StartsWith("ftp://"))
            {
                // Prepend "http://"
                url = "http://" + url;
            }

            int extraData = reader.GetInt32(_urlTableInfo.UrlId);

            string tooltip = "";
            string externalData = reader.GetString(_urlTableInfo.Description);
            // A row with a positive person id is marked "person"; any other row is marked
            // "contact".
            string kind = reader.GetInt32(_urlTableInfo.PersonId) > 0 ? "person" : "contact";

            // Ranks continue from lastRank in query order, and the description is passed as the
            // item's external data.
            return new SoListItem(extraData, url, tooltip, (short)(lastRank + 1),
                false, externalData, 0, styleHint, "", kind, "");
        }

        protected override TableInfo TableInfo
        {
            get { return _urlTableInfo; }
        }
    }
    /// <summary>
    /// Delivers a list of persons selected from the DB and matching given search value.
    /// Possible to include persons with or without e-mail address
    /// </summary>
    [MDOProviderPlugin("personwithmail")]
    [MDOAdditionalInfo("getallemails", "Return all e-mails, rather just the first rank=1 mail", true)]
    class PersonWithMailListProvider : PersonListGenericContactProjectProvider
    {
        EmailTableInfo _mailTableInfo = TablesInfo.GetEmailTableInfo();

        protected override Select GetMainQuery()
        {
            // Keeps all columns of the base person query and adds the e-mail address.
            Select select = base.GetMainQuery();

            select.ReturnFields.Add(_mailTableInfo.EmailAddress);
            return select;
        }

        protected override void SetHistoryRestriction(Select sql)
        {
            // Set restrictions on the query
            FieldInfo arg = TableInfo.All[0];
            // Replaces the whole restriction with the table's first field equal to 0, rather than
            // adding to any earlier restriction.
            sql.Restriction = arg.Equal(S.Parameter(0));
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            base.SetSearchRestriction(sql, searchValue);

            // Leftjoin with email table
            ZenreTix.Data.SQL.Restriction emailJoin = _mailTableInfo.Type.Equal(S.Parameter(EmailType.Email));
            // Unless AdditionalInfo contains "getallemails" in any letter case, only the rank 1
            // address is joined. With it, a person with three e-mail rows produces three list
            // rows.
            if (string.IsNullOrEmpty(AdditionalInfo) || !AdditionalInfo.ToLower().Contains("getallemails"))
                emailJoin = emailJoin.And(_mailTableInfo.Rank.Equal(S.Parameter(1)));

            // The left outer join keeps persons who have no matching e-mail row.
            sql.JoinRestriction.LeftOuterJoin(_mailTableInfo.PersonId.Equal((TableInfo as PersonTableInfo).PersonId), emailJoin);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            ISoListItem item = base.OnRead(reader, lastRank);
            // The base item name gets the address appended in angle brackets, such as "Name
            // <address>".
            item.Name = item.Name + " <" + reader.GetString(_mailTableInfo.EmailAddress) + ">";
            return item;
        }
    }
}
