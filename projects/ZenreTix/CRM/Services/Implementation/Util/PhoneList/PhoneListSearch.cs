using System;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM;


namespace ZenreTix.CRM.Services.Implementation.Util.PhoneList
{
    /// <summary>
    /// Builds two separate queries, one over persons and one over contacts, and joins their results
    /// into one list.
    /// </summary>
    public class PhoneListSearch : ZenreTix.CRM.Services.Util.Search
    {

        PhoneListPreferences _Preferences;

        /// <summary>
        /// Gets or sets the preferences set for this object
        /// </summary>
        public PhoneListPreferences Preferences {
            get
            {
                return _Preferences;
            }
            set
            {
                _Preferences = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of a PhoneList-Search for a user
        /// </summary>
        /// <param name="preferences">Information about search pattern to use</param>
        public PhoneListSearch(PhoneListPreferences preferences)
        {
            _Preferences = preferences;
        }

        /// <summary>
        /// Search for persons and contacts that match the criteria specified in the PhoneListPreferences. 
        /// </summary>
        /// <param name="searchString">The string to search for in persons and contacts. 
        /// Are searched acording to settings in  PhoneListPreferences</param>
        /// <returns>A list of PersonContacts of persons and contacts that matches the searchString and the criteria 
        /// specified in PhoneListPreferences</returns>
        public PersonContactList SearchPhoneList(string searchString) {

            // Empty or null input returns an empty list without opening a connection.
            if (searchString == null || searchString == String.Empty) {
                return new PersonContactList();
            }                


            SoDataReader rdr = null;

            SoConnection conn;
            SoCommand cmd;

            Select selPerson = SearchPersonPhoneList(searchString);
            Select selContact = SearchContactPhoneList(searchString);

            PersonContactList pcl_person = null;
            PersonContactList pcl_contact = null;

            using (conn = ConnectionFactory.GetConnection()) {
                              
                conn.Open();

                cmd = conn.CreateCommand();
                cmd.SqlCommand = selPerson;

                // Both queries share one open connection and command; each reader is closed before
                // the command is reused for the next query.
                using (rdr = cmd.ExecuteReader()) {
                    pcl_person = PersonContactList.FromPersonDataReader(rdr);
                    rdr.Close();
                }

                cmd.SqlCommand = selContact;

                using (rdr = cmd.ExecuteReader()) {
                    pcl_contact = PersonContactList.FromContactDataReader(rdr);
                    rdr.Close();
                }

                conn.Close();
            }

            // Contacts are appended after persons, so each group keeps its own sort order but the
            // combined list is not sorted as a whole.
            foreach (PersonContact con in pcl_contact) {
                pcl_person.Add(con);
            }
            return pcl_person;
        }


        /// <summary>
        /// Creates a search for contacts based on job preferences
        /// </summary>
        /// <param name="searchValue">The string to search for</param>
        /// <returns>A search object to be used in SearchPhoneList as a search for contacts</returns>
        public Select SearchContactPhoneList(String searchValue) {
            ContactTableInfo c = TablesInfo.GetContactTableInfo();

            //Setting return values
            Select selContact = S.NewSelect();
            selContact.ReturnFields.Add(c.ContactId);

            //Setting search restrictions
            selContact.Restriction = GetContactRestriction(selContact.Restriction, c, searchValue);

            //Setting order
            selContact.OrderBy.Add(c.Name);

            return selContact;
        }

        /// <summary>
        /// The incoming restriction is replaced, not combined, so any restriction already on the
        /// select is dropped.
        /// </summary>
        private Restriction GetContactRestriction(Restriction res, ContactTableInfo c, string searchValue) {
            // Each field is formatted with its own search mode, so company and department can
            // match in different ways for the same input.
            string searchStringCompany = FormatString(searchValue, _Preferences.SearchModeCompany);
            string searchStringDepartment = FormatString(searchValue, _Preferences.SearchModeDepartment);


            // With both fields enabled, a match on either one is enough.
            if (_Preferences.SearchCompany && _Preferences.SearchDepartment) {
                res = c.Name.Like(S.Parameter(searchStringCompany)).Or(c.Department.Like(S.Parameter(searchStringDepartment)));
            } else if (_Preferences.SearchCompany) {
                res = c.Name.Like(S.Parameter(searchStringCompany));
            } else if (_Preferences.SearchDepartment) {
                res = c.Department.Like(S.Parameter(searchStringDepartment));
            } else {
                //If no search is intendend the query should return nothing. To make the query return nothing, search for < -1:
                res = c.ContactId.LessThan(S.Parameter(-1));
            }
           
            return res; 
        }


        /// <summary>
        /// Creates a search for persons based on job preferences
        /// </summary>
        /// <param name="searchValue">The string to search for</param>
        /// <returns>A search object to be used in SearchPhoneList as a search for persons</returns>
        public Select SearchPersonPhoneList(String searchValue) {
            PersonTableInfo p = TablesInfo.GetPersonTableInfo();

            //Setting return values
            Select selPerson = S.NewSelect();
            selPerson.ReturnFields.Add(p.PersonId);

            //Setting search restrictions
            selPerson.Restriction = GetPersonRestriction(selPerson.Restriction, p, searchValue);

            //Setting order
            selPerson.OrderBy.Add(p.Firstname);
            selPerson.OrderBy.Add(p.Lastname);

            return selPerson;
        }


        /// <summary>
        /// Follows the same rules as GetContactRestriction, with first and last name in place of
        /// company and department.
        /// </summary>
        private Restriction GetPersonRestriction(Restriction res, PersonTableInfo p, string searchValue) {
            string searchStringFirstname = FormatString(searchValue, _Preferences.SearchModeFirstname);
            string searchStringLastname = FormatString(searchValue, _Preferences.SearchModeLastname);

            if (_Preferences.SearchFirstname && _Preferences.SearchLastname) {
                res = p.Firstname.Like(S.Parameter(searchStringFirstname)).Or(p.Lastname.Like(S.Parameter(searchStringLastname)));
            } else if (_Preferences.SearchFirstname) {
                res = p.Firstname.Like(S.Parameter(searchStringFirstname));
            } else if (_Preferences.SearchLastname) {
                res = p.Lastname.Like(S.Parameter(searchStringLastname));
            } else {
                //If the user hasn't specified any search restrictions the result should return nothing:
                res = p.PersonId.LessThan(S.Parameter(-1));
            }
            return res; 
        }

    }
}
