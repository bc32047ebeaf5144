/*
 * Loads one contact's name, department, phone and country name with a single joined query and
 * exposes them read-only, plus a newline-joined tooltip. All the loading happens in the
 * constructor, so each instance reflects the database at the moment it was built and does not see
 * later changes.
 */
namespace ZenreTix.CRM.Services.Implementation.Util.PhoneList
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    public sealed class Contact
    {
        /// <summary>
        /// All four fields start empty, so an id of zero or below, or a query that returns no rows,
        /// leaves every property returning an empty string rather than null.
        /// </summary>
        private string _name = string.Empty;
        private string _department = string.Empty;
        private string _phone = string.Empty;
        private string _country = string.Empty;

        public Contact(int contactId)
        {
            if(contactId > 0)
            {
                this.PopulateContact(contactId);
            }
        }

        private void PopulateContact(int contactId)
        {
            CountryTableInfo countryInfo = TablesInfo.GetCountryTableInfo();
            ContactTableInfo contactInfo = TablesInfo.GetContactTableInfo();
            PhoneTableInfo phoneInfo = TablesInfo.GetPhoneTableInfo();

            Select select = S.NewSelect();
            select.ReturnFields.Add(contactInfo.Name, contactInfo.Department, phoneInfo.Phone, countryInfo.Name);
            // A phone row is joined only when it belongs to this contact and has the contact phone
            // type; the country join is inner.
            select.JoinRestriction.LeftOuterJoin(contactInfo.ContactId.Equal(phoneInfo.OwnerId), phoneInfo.PtypeIdx.Equal(S.Parameter((int)PhoneType.ContactPhone)));
            select.JoinRestriction.InnerJoin(contactInfo.CountryId.Equal(countryInfo.CountryId));
            // Requiring rank 1 picks a single phone for the contact out of any several ranked
            // numbers.
            select.Restriction = contactInfo.ContactId.Equal(S.Parameter(contactId)).And(phoneInfo.Rank.Equal(S.Parameter(1)));

            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                conn.Open();
                SoCommand cmd = conn.CreateCommand();
                cmd.SqlCommand = select;
                using(SoDataReader reader = cmd.ExecuteReader())
                {
                    // If several rows come back, each one overwrites the fields, so the last row
                    // read wins.
                    while (reader.Read())
                    {
                        this._name = (string)reader[contactInfo.Name];
                        this._department = (string)reader[contactInfo.Department];
                        this._phone = (string)reader[phoneInfo.Phone];
                        this._country = (string)reader[countryInfo.Name];
                    }
                    reader.Close();
                }
                conn.Close();
            }
        }

        public string Name
        {
            get { return _name; }
        }

        public string Department
        {
            get { return _department; }
        }

        public string Phone
        {
            get { return _phone; }
        }

        public string Country
        {
            get { return _country; }
        }

        public string GetTooltip()
        {
            // Example: name "A", department "B", an empty phone and country "C" give "A\nB\n\nC",
            // so an empty field still leaves its blank line.
            return _name + "\n" + _department + "\n" + _phone + "\n" + _country;
        }
    }
}
