/*
 * Flattens either a person or a contact into one shape for the phone lists, carrying an id, a
 * display name, a tooltip and a prefixed unique id, plus phone numbers and email for persons. The
 * two static factories do all the filling. FromPerson sets every field from the loaded person.
 * FromContact sets only the id, name, tooltip and unique id, and leaves the person-specific
 * numbers and email at their defaults.
 */
namespace ZenreTix.CRM.Services.Implementation.Util.PhoneList
{
    using Entities;

    /// <summary>
    /// Plain mutable holder whose setters store whatever they are given, including null.
    /// </summary>
    public class PersonContact
    {
        private int _id;
        private string _name;
        private string _tooltip;
        private string _uniqueId;
        private string _personDirectPhone;
        private string _personMobilePhone;
        private string _personPrivatePhone;
        private string _personFaxNumber;
        private string _personPagerNumber;
        private string _personEmail;

    	/// <summary>
    	/// Every string starts out empty, so a contact-based instance still returns empty strings
    	/// for the phone and email fields that it never sets.
    	/// </summary>
    	public PersonContact()
        {
            _id = 0;
            _name = "";
            _tooltip = "";
            _uniqueId = "";
            _personDirectPhone = "";
            _personMobilePhone = "";
            _personPrivatePhone = "";
            _personFaxNumber = "";
            _personPagerNumber = "";
            _personEmail = "";
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        } 
                   
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Tooltip
        {
            get { return _tooltip; }
            set { _tooltip = value; }
        }

        public string UniqueId
        {
            get { return _uniqueId; }
            set { _uniqueId = value; }
        }

        public string PersonDirectPhone
        {
            get { return _personDirectPhone; }
            set { _personDirectPhone = value; }
        }
               
        public string PersonMobilePhone
        {
            get { return _personMobilePhone; }
            set { _personMobilePhone = value; }
        }
                                                            
        public string PersonPrivatePhone
        {
	        get { return _personPrivatePhone; }
	        set { _personPrivatePhone = value; }
        }
        
        public string PersonFaxNumber
        {
	        get { return _personFaxNumber; }
	        set { _personFaxNumber = value; }
        }
        
        public string PersonPagerNumber
        {
	        get { return _personPagerNumber; }
	        set { _personPagerNumber = value; }
        }
        
        public string PersonEmail
        {
	        get { return _personEmail; }
	        set { _personEmail = value; }
        }      

        // Static Methods follow
        public static PersonContact FromPerson(int personId)
        {
            PersonContact personContact = new PersonContact();
            Person person = new Person(personId);

            // The id is the personId that was passed in, not a value read back from the loaded
            // person.
            personContact.Id = personId;
            personContact.Name          = person.PersonName;
            personContact.Tooltip       = person.GetTooltip();            
            // The prefix keeps persons and contacts apart when their numeric ids match: id 42
            // gives "person_42" here but "contact_42" from FromContact.
            personContact.UniqueId      = "person_" + personId;
            
            personContact.PersonMobilePhone    = person.MobilePhone;
            personContact.PersonDirectPhone    = person.DirectPhone;
            // The fax field is filled from the person's direct fax number.
            personContact.PersonFaxNumber      = person.DirectFax;
            personContact.PersonPagerNumber    = person.Pager;
            personContact.PersonPrivatePhone   = person.PrivatePhone;
            personContact.PersonEmail          = person.Email;

            return personContact;
        }

        public static PersonContact FromContact(int contactId)
        {
            PersonContact personContact = new PersonContact();
            // Contact runs its own query in its constructor. An id of zero or below skips that
            // query, which leaves the name empty and makes the tooltip three bare newlines.
            Contact contact = new Contact(contactId);

            personContact.Id = contactId;
            personContact.Name           = contact.Name;
            personContact.Tooltip        = contact.GetTooltip();                        
            personContact.UniqueId       = "contact_" + contactId;
            
            return personContact;
        }
    }
}
