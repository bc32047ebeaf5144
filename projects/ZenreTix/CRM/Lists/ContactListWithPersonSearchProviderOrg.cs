/*
 * Lists contacts and their persons in two passes that share one result list. The first pass is the
 * base list of contacts whose name starts with the search text. ContactPersonSearchHelper adds its
 * joins and ordering to that query. OnPostGetRootItems then runs a second query that joins each
 * contact's non-retired persons, restricted by the helper on person names, and appends those rows.
 * _bFetchingPersons tells OnRead which pass a row belongs to. _lastSoundex lets OnRead flag a row
 * whose SoundEx equals that of the row before it.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("contactWithPersonSearch")]
    internal class ContactListWithPersonSearchProviderOrg : AnyTableListProviderBase
    {
        #region Constants
        public const string ProviderName = "contactWithPersonSearch";
        #endregion Constants

        #region Fields
        // Tables
        protected ContactTableInfo _contactTableInfo = TablesInfo.GetContactTableInfo();
        /// <summary>
        /// Assigned by GetMainQuery from the helper. OnRead tests it for null before marking
        /// duplicates.
        /// </summary>
        protected CounterValueTableInfo _counterValueTableInfo;

        protected PersonTableInfo _personTableInfo = TablesInfo.GetPersonTableInfo();
        #endregion Fields

        #region AnyTableListProviderBase Implementation
        protected override void Init()
        {
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();
            sql.ReturnFields.Add(_contactTableInfo.ContactId, _contactTableInfo.Name, _contactTableInfo.Department);

            // Every GetMainQuery call overwrites the field, so after OnPostGetRootItems it refers
            // to the person query's table info.
            _counterValueTableInfo = ContactPersonSearchHelper.AddSaintToContactQuery(sql, _contactTableInfo);

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {
                sql.RestrictionAnd(_contactTableInfo.Name.Like(S.Parameter(searchValue + "%")));
            }

            sql.OrderBy.Add(_contactTableInfo.Name);
            sql.OrderBy.Add(_contactTableInfo.Department);

            // The helper's ordering comes after name and department.
            ContactPersonSearchHelper.AddSaintOrderBy(sql, _counterValueTableInfo);
        }

        protected override void OnPostGetRootItems(List<ISoListItem> items)
        {
            // The base pass runs first, so contact rows come before the appended person rows.
            base.OnPostGetRootItems(items);

            // This is a fresh main query. It has the helper's join but not the name-prefix
            // restriction from SetSearchRestriction; the person search restriction is added below.
            Select personQuery = this.GetMainQuery();

            // The inner join yields one row per person with Retired = 0. Contacts without such a
            // person are absent from this pass.
            personQuery.JoinRestriction.InnerJoin(
                _contactTableInfo.ContactId.Equal(_personTableInfo.ContactId),
                _personTableInfo.Retired.Equal(S.Parameter(0)));

            personQuery.ReturnFields.Add(_personTableInfo.Firstname,
                _personTableInfo.MiddleName,
                _personTableInfo.Lastname,
                _personTableInfo.PersonId,
                _personTableInfo.ContactId);

            ContactPersonSearchHelper.ModifyPersonSearchRestriction(personQuery, _personTableInfo, this.SearchValue);
            ContactPersonSearchHelper.AddSaintOrderBy(personQuery, _counterValueTableInfo);

            try
            {
                // The flag is set only while the person query runs. The finally block clears it
                // even if the query throws, so later reads are not handled as person rows.
                _bFetchingPersons = true;
                base.ExecuteQuery(personQuery, items);
            }
            catch
            {
                throw;
            }
            finally
            {
                _bFetchingPersons = false;
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            if (!reader.Sentries.CanFieldDo(_contactTableInfo.ContactId, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTableInfo.Name, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTableInfo.Department, EFieldRight.Read))
                return null;

            const bool IsFavorite = false; // not supported for Contacts
            int color = 0;
            string addInfo = string.Empty;

            string type;
            int id;

            string name = reader.GetString(_contactTableInfo.Name);
            string department = reader.GetString(_contactTableInfo.Department);
            string describedItem = ContactNameFormatter.GetFullName(name, department);
            int contactId = reader.GetInt32(_contactTableInfo.ContactId);
            string tooltip = null;

            // Person with Contacts option in search
            if (_bFetchingPersons)
            {
                if (!reader.Sentries.CanFieldDo(_personTableInfo.Firstname, EFieldRight.Read) ||
                    !reader.Sentries.CanFieldDo(_personTableInfo.MiddleName, EFieldRight.Read) ||
                    !reader.Sentries.CanFieldDo(_personTableInfo.Lastname, EFieldRight.Read))
                    return null;

                string firstName = reader.GetString(_personTableInfo.Firstname);
                string middleName = reader.GetString(_personTableInfo.MiddleName);
                string lastName = reader.GetString(_personTableInfo.Lastname);

                describedItem = string.Format("{0} ({1})", PersonNameFormatter.GetFullName(firstName, middleName, lastName), describedItem);

                type = "Person";
                id = reader.GetInt32(_personTableInfo.PersonId);
                tooltip = TooltipProvider.MakeTooltipHint("person_id", id);
            }
            // Normal Contacts option
            else
            {
                type = "Contact";
                id = contactId;
                tooltip = TooltipProvider.MakeTooltipHint("contact_id", id);
            }

            // The heading is the contact id for both contact and person rows.
            string newHeading = reader.GetInt32(_contactTableInfo.ContactId).ToString();
            string duplicateState = string.Empty;

            // This compares with the previous row only. Consecutive non-empty equal SoundEx
            // values, such as "ABC" then "ABC", mark the second row as "duplicate"; an empty
            // SoundEx never does.
            if (_counterValueTableInfo != null)
            {
                string s = reader.GetString(_contactTableInfo.SoundEx);
                if (s == _lastSoundex && s != string.Empty)
                    duplicateState = "duplicate";

                _lastSoundex = s;
            }

            return new SoListItem(
                id, describedItem, tooltip, (short)(lastRank + 1), IsFavorite,
                type, color, addInfo, duplicateState,
                newHeading, ""
            );
        }
        #endregion AnyTableListProviderBase Implementation

        #region Abstract Properties
        protected override TableInfo TableInfo
        {
            get { return _contactTableInfo; }
        }
        #endregion Abstract Properties

        #region Private fields
        /// <summary>
        /// True only while OnPostGetRootItems runs the person query.
        /// </summary>
        protected bool _bFetchingPersons;

        /// <summary>
        /// Not reset between the contact pass and the person pass, so the first person row is
        /// compared with the last contact row.
        /// </summary>
        protected string _lastSoundex = string.Empty;
        #endregion Private fields
    }
}
