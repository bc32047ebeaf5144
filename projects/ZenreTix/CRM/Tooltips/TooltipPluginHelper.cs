/*
 * Shared helper for activity-like tooltips. GetGenericActivityTooltip extends a caller's query
 * with contact, address, person, phone and project joins. It runs the query and formats the first
 * row's related party and project into a header. The reader and connection stay open for the
 * caller when a row is found. The GetLastUpdatedTip overloads then find a table's registered and
 * updated columns, read them from that same reader, and format who created and changed the record.
 * GetResponsibleAssociate reuses one associate plugin instance for associate lines.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Globalization;
using ZenreTix.Util;

using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Tooltips
{
    [SoInject("Database")]
    public class TooltipPluginHelper
    {
        /// <summary>
        /// Table descriptions used to add fields and joins, and to read the matching row objects
        /// back from the reader.
        /// </summary>
        ContactTableInfo _contactTable = TablesInfo.GetContactTableInfo();
        PersonTableInfo _personTable = TablesInfo.GetPersonTableInfo();
        ProjectTableInfo _projectTable = TablesInfo.GetProjectTableInfo();
        PhoneTableInfo _phoneTable = TablesInfo.GetPhoneTableInfo();
        AddressTableInfo _addressTable = TablesInfo.GetAddressTableInfo();
        /// <summary>
        /// Created on first use by GetResponsibleAssociate and then reused for later calls on this
        /// helper.
        /// </summary>
        private AssociateTooltipPlugin _associatePlugin;


        /// <summary>
        /// Changes the caller's query in place. When a row is found, returns true with the reader
        /// on that row and the connection open; the caller must read its own fields and then close
        /// both. When there is no row or an exception occurs, the connection is closed and the
        /// method returns false with an empty tooltip.
        /// </summary>
        public bool GetGenericActivityTooltip(Select query, FieldInfo contactId, FieldInfo personId, FieldInfo projectId, FieldInfo associateId, out SoDataReader reader, out SoConnection connection, out string tooltip)
        {
            query.ReturnFields.Add(_contactTable.All);
            query.ReturnFields.Add(_addressTable.All);
            query.ReturnFields.Add(_personTable.All);
            query.ReturnFields.Add(_phoneTable.All);
            query.ReturnFields.Add(_projectTable.All);

            query.JoinRestriction.LeftOuterJoin(contactId.Equal(_contactTable.ContactId));
            query.JoinRestriction.LeftOuterJoin(personId.Equal(_personTable.PersonId));
            query.JoinRestriction.LeftOuterJoin(projectId.Equal(_projectTable.ProjectId));

            // The phone join only matches the person's direct phone with rank 1.
            query.JoinRestriction.LeftOuterJoin(
                _personTable.PersonId.Equal(_phoneTable.OwnerId),
                _phoneTable.PtypeIdx.Equal(S.Parameter(PhoneType.PersonDirectPhone))
                .And(_phoneTable.Rank.Equal(S.Parameter(1))));

            // The address join only matches the contact's street address; its city is shown next
            // to the contact name.
            query.JoinRestriction.LeftOuterJoin(
                _contactTable.ContactId.Equal(_addressTable.OwnerId),
                _addressTable.AtypeIdx.Equal(S.Parameter(AddressType.ContactStreetAddress)));

            connection = ConnectionFactory.GetConnection();
            reader = null;

            try
            {
                connection.Open();
                SoCommand com = connection.CreateCommand();
                com.SqlCommand = query;

                reader = com.ExecuteReader();
                // Only the first row is used for the header, and the reader stays on it for the
                // caller.
                if (reader.Read())
                {
                    PersonRow personRow = PersonRow.GetFromReader(reader, _personTable);
                    PhoneRow personPhone = PhoneRow.GetFromReader(reader, _phoneTable);
                    ContactRow contactRow = ContactRow.GetFromReader(reader, _contactTable);
                    AddressRow contactAddress = AddressRow.GetFromReader(reader, _addressTable);
                    ProjectRow projectRow = ProjectRow.GetFromReader(reader, _projectTable);
                    tooltip = FormatGenericActivityTooltip(contactRow, personRow, projectRow, contactAddress, personPhone);
                    return true;
                }
                // Setting the out connection to null tells callers there is nothing left to close.
                connection.Close();
                connection = null;
                tooltip = String.Empty;
                return false;
            }
            catch (Exception)
            {
                if (reader != null)
                {
                    reader.Close();
                }
                connection.Close();
                connection = null;
                reader = null;
                tooltip = String.Empty;
                return false;
            }
        }

        /// <summary>
        /// An associate id of 0 or a date of DateTime.MinValue means "absent" and drops that part.
        /// A full result looks like "&lt;creator&gt;  &lt;created&gt;, &lt;updater&gt;
        /// &lt;updated&gt;". The update date is shown only with a non-zero updater and only when it
        /// differs from the registered date.
        /// </summary>
        public string GetLastUpdatedTip(int registeredAssociateId, DateTime registeredDate, int updatedAssociateId, DateTime updatedDate)
        {
            string lastUpdated = String.Empty;
            if (registeredAssociateId != 0)
            {
                lastUpdated = lastUpdated + AssociateCache.GetCurrent().GetAssociateFullName(registeredAssociateId) + " ";
            }
            if (registeredDate != DateTime.MinValue)
            {
                lastUpdated = lastUpdated + " " + DateTimeUtil.ToStringWithConditionalDate(registeredDate);
            }
            if (updatedAssociateId != 0)
            {
                lastUpdated = lastUpdated + ", " + AssociateCache.GetCurrent().GetAssociateFullName(updatedAssociateId);
                if (updatedDate != DateTime.MinValue && updatedDate != registeredDate)
                {
                    lastUpdated = lastUpdated + " " + DateTimeUtil.ToStringWithConditionalDate(updatedDate);
                }
            }
            return lastUpdated;
        }
        public string GetLastUpdatedTip(SoDataReader reader,
            FieldInfo registeredAssociateInfo, FieldInfo registeredDateInfo,
            FieldInfo updatedAssociateInfo, FieldInfo updatedDateInfo)
        {
            // A null field description gives MinValue or 0, which the overload above treats as
            // absent.
            DateTime registeredDate = (registeredDateInfo != null) ? reader.GetDateTime(registeredDateInfo) : DateTime.MinValue;
            int registeredAssociateId = (registeredAssociateInfo != null) ? reader.GetInt32(registeredAssociateInfo) : 0;

            DateTime updatedDate = (updatedDateInfo != null) ? reader.GetDateTime(updatedDateInfo) : DateTime.MinValue;
            int updatedAssociateId = (updatedAssociateInfo != null) ? reader.GetInt32(updatedAssociateInfo) : 0;

            return GetLastUpdatedTip(registeredAssociateId, registeredDate, updatedAssociateId, updatedDate);
        }
        /// <summary>
        /// Finds the registered and updated columns from the field definitions' flags. If several
        /// fields carry the same flag, the last one wins. Each field fills at most one role because
        /// of the else-if chain.
        /// </summary>
        public string GetLastUpdatedTip(SoDataReader reader, TableInfo table)
        {
            FieldInfo registeredDate = null;
            FieldInfo registeredAssociate = null;
            FieldInfo updatedDate = null;
            FieldInfo updatedAssociate = null;

            foreach (FieldInfo f in table.All)
            {
                SoField dataField = f.Definition;
                if (dataField.IsRegisteredAssociate)
                {
                    registeredAssociate = f;
                }
                else if (dataField.IsRegisteredDate)
                {
                    registeredDate = f;
                }
                else if (dataField.IsUpdatedAssociate)
                {
                    updatedAssociate = f;
                }
                else if (dataField.IsUpdatedDate)
                {
                    updatedDate = f;
                }
            }

            return GetLastUpdatedTip(reader, registeredAssociate, registeredDate, updatedAssociate, updatedDate);
        }
        /// <summary>
        /// With a contact but no person, the header is the contact name and city. With a person, it
        /// is the formal name, then "(contact, city)" and ", phone" when present. The project name
        /// follows on its own line, so a row with only a project starts with a line break.
        /// </summary>
        public string FormatGenericActivityTooltip(ContactRow contactRow, PersonRow personRow, ProjectRow projectRow,
            AddressRow contactAddress, PhoneRow personPhone)
        {
            string activityTooltip = String.Empty;
            String nameAndCity = String.Empty;

            if (!contactRow.IsNew)
            {
                nameAndCity = ContactNameFormatter.GetFullName(contactRow);

                if (contactAddress.City.Length > 0)
                {
                    nameAndCity = nameAndCity + ", " + contactAddress.City;
                }
            }
            if (!contactRow.IsNew && personRow.IsNew)
            {
                activityTooltip = nameAndCity;
            }
            else if (!personRow.IsNew)
            {
                activityTooltip = PersonNameFormatter.GetFormalName(personRow);

                if (nameAndCity.Length > 0)
                {
                    activityTooltip = activityTooltip + " (" + nameAndCity + ")";
                }

                if (personPhone.Phone.Length > 0)
                {
                    // The phone number is formatted using both the person's country and the
                    // current user's country.
                    activityTooltip = activityTooltip + ", " + PhoneFormatter.FormatNumberForDatabase(personRow.CountryId, SoContext.CurrentPrincipal.CountryId, personPhone.Phone);
                }
            }

            if (!projectRow.IsNew)
            {
                activityTooltip = activityTooltip + Environment.NewLine + projectRow.Name;
            }

            return activityTooltip;
        }
        /// <summary>
        /// Builds a single associate_id hint and asks the cached associate plugin for its tooltip.
        /// </summary>
        public string GetResponsibleAssociate(int associateId)
        {
            if (_associatePlugin == null)
            {
                _associatePlugin = new AssociateTooltipPlugin();
            }
            Dictionary<string, List<string>> hints = new Dictionary<string, List<string>>(1);
            List<string> values = new List<string>(1);
            values.Add(associateId.ToString());
            hints.Add("associate_id", values);
            return _associatePlugin.GetTooltip(hints);
        }

    }
}
