using ZenreTix.CRM;
using ZenreTix.CRM.Logic.Internal;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization.Handlers;
using ZenreTix.IO;
using ZenreTix.Logic.Internal;
using ZenreTix.Util;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// Person and contact data load lazily, once each, and are cached in the fields below.
    /// </summary>
    public abstract class PersonVariables : TagContainer
    {
        protected IPersonInfo4 _person;
        protected IContactInfo2 _contact;

        private readonly int _personId;
        private int _contactId;

        /// <summary>
        /// Creates the PersonVariables class with given person id.
        /// This class will serve SO tags like PERSON_POSITION.
        /// </summary>
        public PersonVariables(int personId)
        {
            _personId = personId;
            // Reading Person here loads the person at once, so this constructor throws if person
            // data cannot be obtained, and the contact id then comes from the loaded person.
            _contactId = Person.ContactId;
        }

        /// <summary>
        /// Creates the PersonVariables class with given person and contact id.
        /// This class will serve SO tags like PERSON_POSITION.
        /// </summary>
        public PersonVariables(int personId, int contactId)
        {
            _personId = personId;
            _contactId = contactId;
        }

        /// <summary>
        /// Creates the PersonVariables class with given person objects.
        /// This class will serve SO tags like PERSON_POSITION.
        /// </summary>
        public PersonVariables(IPersonInfo4 personInfo)
        {
            _person = personInfo;
        }

        internal IPersonInfo4 Person
        {
            get
            {
                if (_person == null)
                {
                    // The lookup scope is the existing Data entries with the person id appended as
                    // the last element.
                    var dataScope = CollectionOps.AddToArray<object>(Data, _personId);
                    _person = (IPersonInfo4)ClassFactory.Create(typeof(IPersonInfo4), dataScope);
                    if (_person == null) { throw new SoNotSupportedException("It is not possible to obtain person data in the given context."); }

                    // Only a zero contact id is replaced, so an id passed to the two-argument
                    // constructor is kept; after the IPersonInfo4 constructor it is taken from
                    // the given person when Contact is first read.
                    if (_contactId == 0)
                       _contactId = _person.ContactId;
                }

                return _person;
            }
        } 

        protected IContactInfo2 Contact
        {
            get
            {
                if (_contact == null)
                {
                    // When _contactId is still zero and a person is already loaded, the person's
                    // contact id is used.
                    if (_contactId == 0 && _person != null)
                        _contactId = _person.ContactId;
                    var dataScope = CollectionOps.AddToArray<object>(Data, _contactId);
                    _contact = (IContactInfo2)ClassFactory.Create(typeof(IContactInfo2), dataScope);
                    if (_contact == null) { throw new SoNotSupportedException("It is not possible to obtain contact data in the given context."); }
                }

                return _contact;
            }
        }

    }
}
