/*
 * Loads the phone-list data for one person with two queries over one connection. The first query
 * gets the name, city and phone of the person's company. The second gets the person's own phones,
 * name, title and e-mail. The constructor runs the load only for a positive id and then builds the
 * display name from the loaded parts, so the load must come first. The properties and GetTooltip
 * only read the fields that these steps fill.
 */
namespace ZenreTix.CRM.Services.Implementation.Util.PhoneList
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Phone-list data for one person, plus the phone, name and city of their company at the
    /// default address.
    /// </summary>
    public sealed class Person
    {
        /// <summary>
        /// Set only when the second query returns at least one row. Otherwise it stays 0.
        /// </summary>
        private int _personId;
        /// <summary>
        /// Each text field starts as an empty string. The Length checks in the constructor,
        /// DirectPhone and GetTooltip therefore work when no row is found or the id is zero or
        /// less.
        /// </summary>
        private string _firstName = string.Empty;
        private string _middleName = string.Empty;
        private string _lastName = string.Empty;
        private string _title = string.Empty;
        private string _pager = string.Empty;
        private string _mobile = string.Empty;
        private string _directFax = string.Empty;
        private string _directPhone = string.Empty;
        private string _privatePhone = string.Empty;
        private string _email = string.Empty;
        private string _personCompiledName = string.Empty;
        private string _contactName = string.Empty;
        private string _contactPhone = string.Empty;
        private string _contactCity = string.Empty;

        /// <summary>
        /// An id of zero or less skips the database. All fields stay empty, so PersonName and
        /// GetTooltip both return an empty string.
        /// </summary>
        public Person(int personId)
        {
            if(personId > 0)
            {
                this.PopulatePerson(personId);
            }

            // Builds the name from the non-empty parts separated by spaces. With no first name,
            // the result starts with a space, as in " Smith".
            if(_firstName.Length > 0)
            {
                _personCompiledName = _firstName;
            }
                
            if(_middleName.Length > 0)
            {
                _personCompiledName = _personCompiledName + " " + _middleName;
            }
                
            if(_lastName.Length > 0)
            {
                _personCompiledName = _personCompiledName + " " + _lastName;
            }
        }
        
        /// <summary>
        /// Both queries are built, run and read here. Fields that get no matching row keep their
        /// empty defaults.
        /// </summary>
        private void PopulatePerson(int personId)
        {
            PhoneTableInfo phoneInfo = TablesInfo.GetPhoneTableInfo();
            EmailTableInfo emailInfo = TablesInfo.GetEmailTableInfo();
            PersonTableInfo personInfo = TablesInfo.GetPersonTableInfo();
            ContactTableInfo contactInfo = TablesInfo.GetContactTableInfo();
            AddressTableInfo addrInfo = TablesInfo.GetAddressTableInfo();

            Select select = S.NewSelect();

            // Find Contact phone for default address
            select.ReturnFields.Add(contactInfo.Name, addrInfo.City, phoneInfo.Phone);
            // The filter is on the person table, which reaches the company only through the inner
            // join below. A person with no company row returns nothing, so the three company
            // fields stay empty.
            select.Restriction = personInfo.PersonId.Equal(S.Parameter(personId));
            // Left joins keep the company row when it has no default address or phone. With
            // several phones, the last row read wins.
            select.JoinRestriction.LeftOuterJoin(contactInfo.ContactId.Equal(addrInfo.OwnerId), addrInfo.AtypeIdx.Equal(S.Parameter((int)AddressType.ContactPostalAddress)));
            select.JoinRestriction.LeftOuterJoin(contactInfo.ContactId.Equal(phoneInfo.OwnerId), phoneInfo.PtypeIdx.Equal(S.Parameter((int)PhoneType.ContactPhone)));
            select.JoinRestriction.InnerJoin(contactInfo.ContactId.Equal(personInfo.ContactId));

            // One connection serves both queries. The first reader is closed by its using block
            // before the second command is run.
            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                conn.Open();
                SoCommand cmd = conn.CreateCommand();
                cmd.SqlCommand = select;
                using(SoDataReader reader = cmd.ExecuteReader())
                {
                    // A row can exist while the left-joined address or phone has no match. The
                    // values read here then come from those unmatched columns.
                    while (reader.Read())
                    {
                        this._contactName = (string) reader[contactInfo.Name];
                        this._contactCity = (string) reader[addrInfo.City];
                        this._contactPhone = (string) reader[phoneInfo.Phone];
                    }
                    reader.Close();
                }

                // This query starts from the person row and left-joins phones and e-mail. A person
                // with no phone of a listed type still returns a row, which supplies the name.
                Select select2 = S.NewSelect();
                select2.ReturnFields.Add(phoneInfo.OwnerId, phoneInfo.PtypeIdx, phoneInfo.Phone,
                                                                        personInfo.Firstname, personInfo.MiddleName, personInfo.Lastname,
                                                                        personInfo.Title, emailInfo.EmailAddress);
                // Only person phone types above 16384 are joined. Each matching phone yields a
                // row, which the switch sorts by type.
                select2.JoinRestriction.LeftOuterJoin(personInfo.PersonId.Equal(phoneInfo.OwnerId),
                                                                            phoneInfo.PtypeIdx.GreaterThan(S.Parameter(16384)));
                // Only the first-ranked business e-mail is joined.
                select2.JoinRestriction.LeftOuterJoin(personInfo.PersonId.Equal(emailInfo.PersonId),
                                                                    emailInfo.Rank.Equal(S.Parameter(1)).And(emailInfo.Type.Equal(S.Parameter((int)EmailType.Email))));
                select2.Restriction = personInfo.PersonId.Equal(S.Parameter(personId));                                                                        

                SoCommand cmd2 = conn.CreateCommand();
                cmd2.SqlCommand = select2;
                using (SoDataReader reader2 = cmd2.ExecuteReader())
                {
                    // False until the first row has been copied. It is then set to true, so later
                    // rows only add phone numbers.
                    bool isFirst = false;
                    while (reader2.Read())
                    {
                        // Type codes not listed here are read but ignored.
                        switch (System.Convert.ToInt16(reader2[phoneInfo.PtypeIdx]))
                        {
                            // For example, a row with type 16389 fills _mobile. If two rows have
                            // the same type, the last one read overwrites the earlier one.
                            case 16385: // Direct
                                this._directPhone = (string) reader2[phoneInfo.Phone];
                                break;
                            case 16387: // DirectFax
                                this._directFax = (string) reader2[phoneInfo.Phone];
                                break;
                            case 16388: // Private
                                this._privatePhone = (string) reader2[phoneInfo.Phone];
                                break;
                            case 16389: // Cellular
                                this._mobile = (string) reader2[phoneInfo.Phone];
                                break;
                            case 16390: // Pager
                                this._pager = (string) reader2[phoneInfo.Phone];
                                break;
                        }
                        // Name, title and e-mail repeat on every phone row, so they are taken from
                        // the first row only.
                        if (!isFirst)
                        {
                            // Set the persons main info
                            this._personId = personId;                            
                            // These values come from the same row as the first phone. With a left
                            // join they are present even when that row has no matching phone.
                            this._title = (string) reader2[personInfo.Title];
                            this._firstName = (string)reader2[personInfo.Firstname];
                            this._middleName = (string)reader2[personInfo.MiddleName];
                            this._lastName = (string)reader2[personInfo.Lastname];
                            this._email = (string)reader2[emailInfo.EmailAddress];
                            isFirst = true;
                        }
                    }

                    reader2.Close();                    
                }
                conn.Close();
            }                       
        }

        /// <summary>
        /// For example, an empty first name, middle name "Lee" and last name "Smith" give " Lee
        /// Smith".
        /// </summary>
        public string PersonName
        {
            get { return _personCompiledName; }
        }

        public string DirectPhone
        {
            get
            {
                // Falls back to the company phone when the person has no direct phone.
                if (_directPhone.Length > 0)
                {
                    return _directPhone;
                }
                // This is the company phone from the first query. It may also be empty when the
                // company has no phone row or the person has no company.
                return _contactPhone;
            }
        }

        public string Pager
        {
            get { return _pager; }
        }

        public string DirectFax
        {
            get { return _directFax; }
        }

        public string PrivatePhone
        {
            get { return _privatePhone; }
        }

        public string MobilePhone
        {
            get { return _mobile; }
        }

        public string Email
        {
            get { return _email; }
        }

        /// <summary>
        /// One line per non-empty field, in a fixed order, starting with the compiled name. Any
        /// exception gives an empty string.
        /// </summary>
        public string GetTooltip()
        {
            // Only _directPhone is used here, not the DirectPhone property. The company phone
            // therefore appears only through its own line and is never shown as a direct phone.
            try
            {
                // Each later line is added with a leading "\n", so the text never ends with a line
                // break. An empty compiled name makes the tooltip start with "\n" when any other
                // field is set.
                string outhtml = "";

                outhtml += _personCompiledName;

                // The fixed order is title, company name, city, direct phone, mobile, private
                // phone, direct fax, pager, then e-mail. For example, a person named "Ann Smith"
                // with only a mobile gives "Ann Smith\n" followed by the mobile number.
                if (_title.Length > 0)
                {
                    outhtml += "\n" + _title;
                }

                if (_contactName.Length > 0)
                {
                    outhtml += "\n" + _contactName;
                }

                if (_contactCity.Length > 0)
                {
                    outhtml += "\n" + _contactCity;
                }

                if (_directPhone.Length > 0)
                {
                    outhtml += "\n" + _directPhone;
                }

                if (_mobile.Length > 0)
                {
                    outhtml += "\n" + _mobile;
                }

                if (_privatePhone.Length > 0)
                {
                    outhtml += "\n" + _privatePhone;
                }

                if (_directFax.Length > 0)
                {
                    outhtml += "\n" + _directFax;
                }

                if (_pager.Length > 0)
                {
                    outhtml += "\n" + _pager;
                }
                
                if (_email.Length > 0)
                {
                    outhtml += "\n" + _email;
                }

                return outhtml;
            }
            catch
            {
                return "";
            }
        }
    }
}
