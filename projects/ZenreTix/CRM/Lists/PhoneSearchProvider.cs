/*
 * Builds a searchable list of phone numbers, each shown with the person or company that owns it.
 * GetMainQuery selects the phone columns. SetSearchRestriction adds the joins and name columns
 * chosen by AdditionalInfo ("P" for persons, "C" for companies, anything else for both) and a
 * prefix match on the normalized number. OnRead turns each row into a list item, so
 * SetSearchRestriction must run first: OnRead reads the columns it added and checks whether it set
 * _personContactTable to null. The two id sets carry state across rows, so each owner is listed
 * once, with the first of its phones that is read.
 */
using System;
using System.Collections.Generic;

using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo("Person only search", "P")]
    [MDOAdditionalInfo("Company only search", "C")]
    public class PhoneSearchProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "phonesearch";

        protected ZenreTix.CRM.Data.PhoneTableInfo _phoneTable = TablesInfo.GetPhoneTableInfo();
        protected ZenreTix.CRM.Data.PersonTableInfo _personTable = TablesInfo.GetPersonTableInfo();
        protected ZenreTix.CRM.Data.ContactTableInfo _contactTable = TablesInfo.GetContactTableInfo();
        /// <summary>
        /// Stands for the company a person belongs to, joined apart from _contactTable, which
        /// stands for a company that owns a phone directly.
        /// </summary>
        protected ZenreTix.CRM.Data.ContactTableInfo _personContactTable = TablesInfo.GetContactTableInfo();

        /// <summary>
        /// Owner ids already turned into items, kept for the life of the instance. Persons and
        /// contacts have separate sets because their ids come from different tables and the same
        /// number can occur in both.
        /// </summary>
        HashSet<int> _contactIds = new HashSet<int>();
        HashSet<int> _personIds = new HashSet<int>();


        public PhoneSearchProvider() : base() { }

        protected override void Init()
        {
        }

        protected override ZenreTix.Data.SQL.Select GetMainQuery()
        {
            ZenreTix.Data.SQL.Select sql = S.NewSelect();
            sql.ReturnFields.Add(_phoneTable.PhoneId, _phoneTable.OwnerId, _phoneTable.PtypeIdx, _phoneTable.Phone);
            return sql;
        }

        protected override void SetSearchRestriction(ZenreTix.Data.SQL.Select sql, string searchValue)
        {
            // Both comparisons ignore case, and they can never both be true. Any other value, null
            // included, leaves both flags false, which means persons and companies together.
            bool contactsOnly = String.Equals(AdditionalInfo, "C", StringComparison.OrdinalIgnoreCase);
            bool personsOnly = String.Equals(AdditionalInfo, "P", StringComparison.OrdinalIgnoreCase);
            // Person columns and the person's company columns are selected in every mode except
            // company-only.
            if (personsOnly || !contactsOnly)
            {
                sql.AddIgnoreAutoSentryTableInfo(_personContactTable);
                sql.ReturnFields.Add(_personTable.Firstname, _personTable.MiddleName, _personTable.Lastname, _personTable.Title, _personTable.CountryId);
                sql.ReturnFields.Add(_personContactTable.Name, _personContactTable.Department);
            }
            else
            {
                // The null tells OnRead that the person's company columns were not selected.
                _personContactTable = null;
            }

            // Phone types at or above PhoneType.PersonDirectPhone belong to persons and those below to
            // contacts. The type condition in each join keeps a person id from matching a contact
            // with the same number.
            if (personsOnly)
            {
                // The inner join drops phones that do not belong to a person. The outer join to
                // the company keeps persons who have no company.
                sql.JoinRestriction.InnerJoin(_phoneTable.OwnerId.Equal(_personTable.PersonId), _phoneTable.PtypeIdx.GreaterThanOrEqual(PhoneType.PersonDirectPhone));
                sql.JoinRestriction.LeftOuterJoin(_personTable.ContactId.Equal(_personContactTable.ContactId));
            }
            else if (!contactsOnly)
            {
                // Outer joins in the mixed mode let a company phone row through with empty person
                // columns.
                sql.JoinRestriction.LeftOuterJoin(_phoneTable.OwnerId.Equal(_personTable.PersonId), _phoneTable.PtypeIdx.GreaterThanOrEqual(PhoneType.PersonDirectPhone));
                sql.JoinRestriction.LeftOuterJoin(_personTable.ContactId.Equal(_personContactTable.ContactId));
            }

            // This is the same as !personsOnly, because the two flags are never both true.
            if (!personsOnly || contactsOnly)
            {
                sql.ReturnFields.Add(_contactTable.Name, _contactTable.Department, _contactTable.CountryId);
            }

            if (contactsOnly)
            {
                // The inner join drops every phone whose type marks it as a person phone.
                sql.JoinRestriction.InnerJoin(_phoneTable.OwnerId.Equal(_contactTable.ContactId), _phoneTable.PtypeIdx.LessThan(PhoneType.PersonDirectPhone));
            }
            else if (!personsOnly)
            {
                // This outer join is the counterpart of the person join above. Each phone row
                // fills at most one side, because its type meets only one of the two conditions.
                sql.JoinRestriction.LeftOuterJoin(_phoneTable.OwnerId.Equal(_contactTable.ContactId), _phoneTable.PtypeIdx.LessThan(PhoneType.PersonDirectPhone));
            }

            // A null, empty or whitespace-only search value adds no number condition, so every
            // phone allowed by the mode is listed.
            if (searchValue != null && searchValue.Trim() != String.Empty)
            {
                // The input is normalized by the same generator used for the stored search
                // numbers. The trailing % then makes the match a prefix match on the normalized
                // digits.
                searchValue = PhoneRowImplementation.GenerateSearchPhone(searchValue);
                sql.RestrictionAnd(_phoneTable.SearchPhoneNumber.Like(S.Parameter(searchValue + "%")));
            }
        }

        protected override ISoListItem OnRead(ZenreTix.Data.SoDataReader reader, short lastRank)
        {
            string iconHint = "";
            string groupName = String.Empty;
            string countryCode = String.Empty;
            string name = String.Empty;
            string description = String.Empty;
            int ownerId = reader.GetInt32(_phoneTable.OwnerId);
            PhoneType phoneType = reader.GetEnum<PhoneType>(_phoneTable.PtypeIdx);
            string phone = reader.GetString(_phoneTable.Phone);
            int countryId = 0;
            // The phone type decides which column set to read. It uses the same threshold as the
            // join conditions, so the columns read here are the ones the joined owner filled.
            if (phoneType >= PhoneType.PersonDirectPhone)
            {
                // Returning null skips this row, so an owner with three matching numbers yields
                // only one item.
                if (_personIds.Contains(ownerId))
                {
                    return null;
                }

                _personIds.Add(ownerId);

                String fname = reader.GetString(_personTable.Firstname);
                String mname = reader.GetString(_personTable.MiddleName);
                String lname = reader.GetString(_personTable.Lastname);
                name = PersonNameFormatter.GetFullName(fname, mname, lname);

                countryId = reader.GetInt32(_personTable.CountryId);

                // In mixed and person-only modes the person's company is appended in brackets when
                // it has a name, for example "Ann Lee (Acme)". With no company name, only the
                // person's name is shown.
                if (_personContactTable != null)
                {
                    String cname = reader.GetString(_personContactTable.Name);
                    String cdepartment = reader.GetString(_personContactTable.Department);
                    String contactName = ContactNameFormatter.GetFullName(cname, cdepartment);
                    if (!String.IsNullOrEmpty(contactName))
                        description = name + " (" + contactName + ")";
                    else
                        description = name;
                }
                else
                {
                    description = name;
                }
                groupName = iconHint = "Person";
            }
            else
            {
                if (_contactIds.Contains(ownerId))
                {
                    return null;
                }

                _contactIds.Add(ownerId);
                String cname = reader.GetString(_contactTable.Name);
                String cdepartment = reader.GetString(_contactTable.Department);
                description = name = ContactNameFormatter.GetFullName(cname, cdepartment);

                countryId = reader.GetInt32(_contactTable.CountryId);
                groupName = iconHint = "Contact";
            }

            // The rank is one more than lastRank, so ranks follow the order in which rows are
            // read.
            short rank = lastRank;
            rank++;

            // The GSM form is built from the owner's country id and the raw number. It fills both
            // the country code slot and a later slot of the item.
            String countryCodePhone = PhoneFormatter.GetGSMNumber(countryId, phone);

            countryCode = countryCodePhone;

            // The visible text is the description plus the raw number, for example "Acme 555
            // 1234". The item id is the owner id, not the phone id.
            return new SoListItem(ownerId, description + " "+ phone, countryCode, rank, false, groupName, 0, iconHint, iconHint, countryCodePhone, name);
        }

        protected override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return _phoneTable;
            }
        }
    }
}
