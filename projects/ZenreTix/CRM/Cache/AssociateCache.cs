using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;

using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using IUserInfoService = ZenreTix.Security.Principal.IUserInfoService;

using static ZenreTix.CRM.Globalization.PersonNameFormatter;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// This cache will cache some information about associates.
    /// All method need an AssociateID as input and then get information about that associate
    /// </summary>
    [CacheV2]
    public class AssociateCache : CacheBaseV2, IUserInfoService
    {
        /// <summary>
        /// One scaled photo of a person at a requested size, with its PNG text filled in on first
        /// request.
        /// </summary>
        private class PersonImageData
        {
            public int PersonId;
            public int height;
            public int width;
            public Image image;
            public string EncodedImage;
        }

        /// <summary>
        /// Cached information about an associate
        /// </summary>
        class Associate
        {
            /// <summary>
            /// One row of the associate load, joined with person, email, ejuser and role data.
            /// Unmatched joins leave default values.
            /// </summary>
            public AssociateRecordData Record;
            public int ContactId;
            public string Firstname;
            public string Middlename;
            public string Lastname;
            public int CountryId;
            public string Title;
            public string MrMrs;
            public int OwnerAssociateId;
            public bool IsRetired;
            public int EmailId;
            public string EmailAddress;
            public int DayOfBirth;
            public int MonthOfBirth;
            public int YearOfBirth;
            public EjUserStatus EjUserStatus;
            public int RoleId;
        }

        /// <summary>
        /// Cached aggregate of all associates
        /// </summary>
        private IReadOnlyDictionary<int, Associate> _associates;


        /// <summary>
        /// Cached aggregate of all associates
        /// </summary>
        private IReadOnlyDictionary<string, Associate> _associateNames;


        /// <summary>
        /// Cached aggregate of all associates with a person record
        /// </summary>
        private IReadOnlyDictionary<int, Associate> _associatePersons;


        /// <summary>
        /// Cached aggregate of all associates with an ejuser record
        /// </summary>
        private IReadOnlyDictionary<int, Associate> _associateEjUsers;


        /// <summary>
        /// Both dictionaries fill lazily and live as long as this cache instance. They are dropped
        /// when the cache manager replaces the instance.
        /// </summary>
        private readonly ConcurrentDictionary<int, ContactRecordData> _contacts = new ConcurrentDictionary<int, ContactRecordData>();
        private readonly ConcurrentDictionary<int, List<PersonImageData>> _personImages = new ConcurrentDictionary<int, List<PersonImageData>>();

        /// <summary>
        /// The current instance, from the cache manager.
        /// </summary>
        public static AssociateCache GetCurrent()
        {
            return ClassFactory.Create<CacheManager>().Get<AssociateCache>();
        }

        /// <summary>
        /// This cache validates these tables.
        /// </summary>
        protected internal override IEnumerable<string> TableNames
        {
            // Changes to either table are passed to IsCacheInvalidatedAsync to decide whether to
            // reload.
            get { return new string[] { "associate", "person", "email", "ejuser", "userrolelink" }; }
        }

        /// <summary>
        /// Test if table invalidates this cache.
        /// </summary>
        /// <param name="tableName">Table name</param>
        /// <param name="primaryKey">The primary key of the record that's been changed. Means nothing when getting a clear cache message.</param>
        /// <param name="save">Save operation</param>
        /// <returns></returns>
        protected override Task<bool> IsCacheInvalidatedAsync(string tableName, int primaryKey, PrivateSave save, CancellationToken cancellationToken = default(CancellationToken))
        {
            // If the changed table is any table other than person, then of course this cache must be invalidated.
            if (!tableName.Equals("person", System.StringComparison.OrdinalIgnoreCase))
                return Task.FromResult(true);

            // If the changed record is a person associate, then again, the cache must be invalidated.
            if (_associatePersons.ContainsKey(primaryKey))
                return Task.FromResult(true);

            // If the changed talbe is the person table, 
            //      but the changed record is not a person associate, then the cache doesn't have to be updated!
            return Task.FromResult(false);
        }

        /// <summary>
        /// Get all known ids of associates.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<int> GetAssociateIds()
        {
            return _associates.Keys;
        }

        /// <summary>
        /// Returns the associate ID for a given name.
        /// Only one associate is returned even if there are more than one with the same name.
        /// </summary>
        /// <param name="name">The login name associated with an associate</param>
        /// <returns>associate id</returns>
        public int GetAssociateId(string name)
        {
            // A null name is answered with -1 without a lookup, because the dictionary does not
            // accept null keys.
            if (name != null && _associateNames.TryGetValue(name, out var associate))
            {
                return associate.Record.AssociateId;
            }
            return -1;
        }

        /// <summary>
        /// Gets an associate record for a given associate id.
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>an associate object</returns>
        public AssociateRecordData GetAssociate(int associateId)
        {
            return GetAssociateAggregate(associateId)?.Record;
        }

        /// <summary>
        /// Returns a associate's name based on his ID
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>associate name</returns>
        public string GetAssociateName(int associateId)
        {
            return GetAssociate(associateId)?.Name;
        }

        /// <summary>
        /// Gets all associate id and name in a string dictionary.
        /// </summary>
        /// <param name="includeRetired">true if retired persons must be returned</param>
        /// <returns></returns>
        public Dictionary<int, string> GetAllAssociateFullNames(bool includeRetired)
        {
            // Only associates indexed by person with Type 0 are listed. Associates without a
            // person record never appear, whatever their type.
            var associates = _associatePersons.Values.Where(a => a.Record.Type == AssociateType.Employee);

            if (!includeRetired)
                associates = associates.Where(a => !a.IsRetired);

            return associates.ToDictionary(
                a => a.Record.AssociateId,
                a => GetFullName(a.Firstname, a.Middlename, a.Lastname));
        }

        /// <summary>
        /// Gets an associate type based on his ID
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>A value stating his type</returns>
        public AssociateType GetAssociateType(int associateId)
        {
            // Unknown ids report Person, so callers that must tell them apart need the existence
            // check used by the IsAssociateType methods.
            return GetAssociate(associateId)?.Type ?? AssociateType.Employee;
        }

        /// <summary>
        /// Returns true if this associate must have it's own diary, but has not.
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>true if associate must have own diary</returns>
        public bool IsAssociateTypeDiaryOwner(int associateId)
        {
            // The existence check comes first because GetAssociateType reports Person for unknown
            // ids. This is true only when none of the System bits are set.
            return GetAssociateAggregate(associateId) != null
                && (GetAssociateType(associateId) & AssociateType.System) == AssociateType.Employee;
        }

        /// <summary>
        /// return true if associate is some kind of person
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>false if associate is anonymous, noSentry, resource or anything else</returns>
        public bool IsAssociateTypeSomeKindOfPerson(int associateId)
        {
            // True only when none of the Resource bits are set, and only for an associate that
            // exists.
            return GetAssociateAggregate(associateId) != null
                && (GetAssociateType(associateId) & AssociateType.Resource) == AssociateType.Employee;
        }

        /// <summary>
        /// return true if associate is an anonymous user
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>true if associate is anonymous, false if not</returns>
        public bool IsAssociateTypeAnonymous(int associateId)
        {
            return GetAssociateAggregate(associateId) != null
                && (GetAssociateType(associateId) & AssociateType.Anonymous) == AssociateType.Anonymous;
        }

        /// <summary>
        /// returns true if associate is a noSentry
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>true if associate is a noSentry</returns>
        public bool IsAssociateTypeNoSentry(int associateId)
        {
            return GetAssociateAggregate(associateId) != null
                && (GetAssociateType(associateId) & AssociateType.NoSentryBit) == AssociateType.NoSentryBit;
        }

        /// <summary>
        /// returns true if associate is a resource
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>true if associate is a resource</returns>
        public bool IsAssociateTypeResource(int associateId)
        {
            return GetAssociateAggregate(associateId) != null
                && (GetAssociateType(associateId) & AssociateType.Resource) == AssociateType.Resource;
        }

        /// <summary>
        /// Returns the person Id of a given property Id
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>person id</returns>
        public int GetAssociatePersonId(int associateId)
        {
            // Read from the record, so 0 is returned for an unknown associate and for one with no
            // person.
            return GetAssociate(associateId)?.PersonId ?? 0;
        }

        /// <summary>
        /// return association countert id based on a given associate id
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>country id</returns>
        public int GetAssociateCountry(int associateId)
        {
            return GetAssociatePerson(associateId, out var associate) ? associate.CountryId : 0;
        }

        /// <summary>
        /// Gets the associate id of the contact the person is connected to.
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>owner associateId</returns>
        public int GetAssociateOwnerId(int associateId)
        {
            var associate = GetAssociateAggregate(associateId);
            if (associate != null)
            {
                // The first call resolves the owner through the contact lookup and stores it, 0
                // when there is no contact. Later calls return the stored value with no query.
                if (associate.OwnerAssociateId == -1)
                    associate.OwnerAssociateId = GetAssociateContact(associateId)?.AssociateId ?? 0;
                return associate.OwnerAssociateId;
            }
            return 0;
        }

        /// <summary>
        /// returns the role id of an associate.
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>role id</returns>
        public int GetAssociateRoleId(int associateId)
        {
            return GetAssociateAggregate(associateId)?.RoleId ?? 0;
        }

        /// <summary>
        /// return the first name of an associate
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>first name</returns>
        public string GetAssociateFirstName(int associateId)
        {
            return GetAssociatePerson(associateId, out var associate) ? associate.Firstname : string.Empty;
        }

        /// <summary>
        /// return the last name of an associate
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>last name</returns>
        public string GetAssociateLastName(int associateId)
        {
            return GetAssociatePerson(associateId, out var associate) ? associate.Lastname : string.Empty;
        }

        /// <summary>
        /// return the middle name of an associate
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>middle name</returns>
        public string GetAssociateMiddleName(int associateId)
        {
            return GetAssociatePerson(associateId, out var associate) ? associate.Middlename : string.Empty;
        }

        /// <summary>
        /// return the 'mr or mrs' property of an associate
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>'mrmrs' value</returns>
        public string GetAssociateMrMrs(int associateId)
        {
            return GetAssociatePerson(associateId, out var associate) ? associate.MrMrs : string.Empty;
        }

        /// <summary>
        /// return the title of an associate
        /// </summary>
        /// <param name="associateId"></param>
        /// <returns></returns>
        public string GetAssociateTitle(int associateId)
        {
            return GetAssociatePerson(associateId, out var associate) ? associate.Title : string.Empty;
        }

        /// <summary>
        /// Returns the full name of an associate (<first name> <middle name> <last name>)
        /// </summary>
        /// <param name="associateId">An id identifying an associate</param>
        /// <returns>string with the full name of the associate</returns>
        public string GetAssociateFullName(int associateId)
        {
            if (GetAssociatePerson(associateId, out var associate))
            {
                var name = GetFullName(associate.Firstname, associate.Middlename, associate.Lastname);
                // When every name part is blank or whitespace, the login name from the record is
                // returned instead.
                return string.IsNullOrEmpty(name.Trim())
                    ? associate.Record.Name
                    : name;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the formal name of an associate (<title> <last name>)
        /// </summary>
        /// <param name="associateId">An id identifying an associate</param>
        /// <returns>string with the formal of the associate</returns>
        public string GetAssociateFormalName(int associateId)
        {
            if (GetAssociatePerson(associateId, out var associate))
            {
                var name = GetFormalName(associate.Firstname, associate.Middlename, associate.Lastname, associate.CountryId, associate.Title, associate.MrMrs);
                // As with the full name, a blank result falls back to the login name.
                return string.IsNullOrEmpty(name.Trim())
                    ? associate.Record.Name
                    : name;
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Returns the id of the person's email
        /// </summary>
        /// <param name="associateId">An id identifying an associate</param>
        /// <returns>email id</returns>
        public int GetAssociateEmailId(int associateId)
        {
            return GetAssociatePerson(associateId, out var associate) ? associate.EmailId : 0;
        }

        /// <summary>
        /// Returns the email address (string)
        /// </summary>
        /// <param name="associateId">An id identifying an associate</param>
        /// <returns>email address</returns>
        public string GetAssociateEmailAddress(int associateId)
        {
            return GetAssociatePerson(associateId, out var associate) ? associate.EmailAddress : null;
        }

        /// <summary>
        /// Gets the date of birth of the person associated with this property id
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>date of birth</returns>
        public System.DateTime GetAssociateDateOfBirth(int associateId)
        {
            // A zero in any part means the date is unknown. A combination that is not a real date,
            // such as day 31 in month 2, throws and is caught, and both cases return MinValue.
            if (GetAssociatePerson(associateId, out var associate)
                && (associate.DayOfBirth > 0 && associate.MonthOfBirth > 0 && associate.YearOfBirth > 0))
            {
                try
                {
                    return new System.DateTime(associate.YearOfBirth, associate.MonthOfBirth, associate.DayOfBirth);
                }
                catch (System.Exception) { }
            }

            return System.DateTime.MinValue;
        }

        /// <summary>
        /// Returns true if the associate is in the same company/contact as the company.
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>True if the current associate associate is in same contact as the current user</returns>
        public bool IsUserInSameContact(int associateId)
        {
            return IsUserInSameContact(SoContext.CurrentPrincipal.GetAssociateId(), associateId);
        }

        /// <summary>
        /// Returns true if the second associate is in the same company/contact as the first associate.
        /// </summary>
        /// <param name="associateId1">first associate</param>
        /// <param name="associateId2">second associate</param>
        /// <returns>true if the first associate is in same contact as the second associate</returns>
        public bool IsUserInSameContact(int associateId1, int associateId2)
        {
            var contact1 = GetAssociateAggregate(associateId1)?.ContactId;
            var contact2 = GetAssociateAggregate(associateId2)?.ContactId;

            // Two unknown associates both yield null and so compare as equal. The same holds when
            // only one id exists and its ContactId is compared against null: that gives false.
            return contact1 == contact2;
        }

        /// <summary>
        /// Returns true if the person is an associate. Otherwise returns false.
        /// </summary>
        /// <param name="personId">person id</param>
        /// <param name="useFailSafeValidation">Set to true if the validation should revert back to the slower select-count variant should the cached information be out of date.</param>
        /// <returns>true if all went well</returns>
        public bool IsPersonAssociate(int personId, bool useFailSafeValidation = false)
        {
            if (useFailSafeValidation && !IsAssociatePersonUpToDate(personId))
            {
                // Something is up in this cache. Flush the cache, perform the operation on a local version 
                // of the cache and finally re-insert a new version of the cache in the cache manager. This
                // will most certainly affect performance, but it will ensure accurate and up-to-date information.
                var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
                // The flushed instance is not reloaded in place. The call is answered by a freshly
                // created cache, while this one keeps its stale data.
                cacheManager.Flush(this);
                return cacheManager.GetOrCreate<AssociateCache>().IsPersonAssociate(personId);
            }
            return _associatePersons.ContainsKey(personId);
        }

        /// <summary>
        /// Returns an associate Id for a given person Id.
        /// </summary>
        /// <param name="personId">person id</param>
        /// <returns>associate id</returns>
        public int GetPersonAssociateId(int personId)
        {
            // Only associates that are indexed by person are found, so a deleted associate or a
            // person that a second associate shares returns 0 here.
            return _associatePersons.TryGetValue(personId, out var associate) ? associate.Record.AssociateId : 0;
        }

        /// <summary>
        /// Returns an associate Id for a given ejuser Id.
        /// </summary>
        /// <param name="ejUserId">ejuser id</param>
        /// <returns>associate id</returns>
        public int GetEjUserAssociateId(int ejUserId)
        {
            return _associateEjUsers.TryGetValue(ejUserId, out var associate) ? associate.Record.AssociateId : 0;
        }


        /// <summary>
        /// Returns an ejuser id for a given associate Id.
        /// </summary>
        /// <param name="associateId">associatre id</param>
        /// <returns>ejUser id</returns>
        public int GetAssociateEjUserId(int associateId)
        {
            return GetAssociate(associateId)?.EjUserId ?? 0;
        }


        /// <summary>
        /// returns the status of the EnterpriseJazzUser for a given associate id
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>status value</returns>
        public EjUserStatus GetAssociateEjUserStatus(int associateId)
        {
            // Unknown associates report Available.
            return GetAssociateAggregate(associateId)?.EjUserStatus ?? EjUserStatus.StatusNormal;
        }

        /// <summary>
        /// Gets the contact Id for associate id
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>contact id</returns>
        public int GetAssociateContactId(int associateId)
        {
            return GetAssociateAggregate(associateId)?.ContactId ?? 0;
        }

        /// <summary>
        /// Returns true if an associate has been retired.
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>true if associate is retired</returns>
        public bool IsAssociateRetired(int associateId)
        {
            return GetAssociateAggregate(associateId)?.IsRetired ?? false;
        }

        /// <summary>
        /// Get associate's contact.
        /// </summary>
        /// <param name="associateId">associate id to get</param>
        /// <returns>contact record data</returns>
        public ContactRecordData GetAssociateContact(int associateId)
        {
            var associate = GetAssociateAggregate(associateId);
            if (associate == null)
                return null;

            // A contact is fetched from the database once per contact id and then kept for the
            // life of this cache instance. A contact that was not found is stored as null, so it
            // is not queried again.
            if (!_contacts.TryGetValue(associate.ContactId, out var contact))
            {
                contact = S.NewSelect<ContactTableInfo>(t => t.ContactId.Equal(associate.ContactId)).FromSelect().FirstOrDefault();
                _contacts.TryAdd(associate.ContactId, contact);
            }
            return contact;
        }


        /// <summary>
        /// Return true if the associate exists or if the cache was flushed and the associate exists.
        /// </summary>
        /// <param name="associateId">associate to test for</param>
        /// <returns></returns>
        public bool ValidateAndTestAssociate(int associateId)
        {
            return ValidateAndTestAssociate(associateId, out var _);
        }

        /// <summary>
        /// Return true if the associate exists or if the cache was flushed and the associate exists. Returns the current cache.
        /// </summary>
        /// <param name="associateId">associate to test for</param>
        /// <param name="currentCache">Current cache.</param>
        /// <returns>true of false</returns>
        private bool ValidateAndTestAssociate(int associateId, out AssociateCache currentCache)
        {
            currentCache = this;
            if (_associates.ContainsKey(associateId))
                return true;

            // If the associate doesn't exist, flush the cache and try again
            // Only do this if the requested associate is the same as the logged in user.
            // The only time we should be doing that is when we're automatically logging
            // on new users and thus extending our assoiate list. Also, its the most likely
            // associate to be the cause of a reference to a non-existing associate.
            if (associateId == SoContext.CurrentPrincipal.GetAssociateId())
            {
                var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
                cacheManager.Flush(this);
                currentCache = cacheManager.GetOrCreate<AssociateCache>();
            }

            // After a flush, currentCache is the new instance, and the test must run against it.
            // This instance keeps its old dictionaries.
            return currentCache._associates.ContainsKey(associateId);
        }


        #region IUserInfoService: the user details the claims principal extensions ask for by associate id

        void IUserInfoService.Flush() => ClassFactory.CreateRequired<ICacheManager>().Flush(this);
        string IUserInfoService.GetUserName(int associateId) => GetAssociateName(associateId);
        bool IUserInfoService.GetIsPerson(int associateId) => IsAssociateTypeSomeKindOfPerson(associateId);
        int IUserInfoService.GetPersonId(int associateId) => GetAssociatePersonId(associateId);
        int IUserInfoService.GetCountryId(int associateId) => GetAssociateCountry(associateId);
        // As the login fills it: the person's country, else the database's.
        int IUserInfoService.GetHomeCountryId(int associateId) => GetAssociateCountry(associateId) is var countryId && countryId != 0 ? countryId : QuadaDor.GetCurrent().DatabaseCountryId;
        int IUserInfoService.GetContactId(int associateId) => GetAssociateContactId(associateId);
        int IUserInfoService.GetGroupId(int associateId) => GetAssociate(associateId)?.GroupIdx ?? 0;
        int IUserInfoService.GetContactOwnerId(int associateId) => GetAssociateOwnerId(associateId);
        int IUserInfoService.GetRoleId(int associateId) => GetAssociateRoleId(associateId);
        string IUserInfoService.GetRoleName(int associateId) => GetRole(associateId)?.Name ?? string.Empty;
        string IUserInfoService.GetRoleDescription(int associateId) => GetRole(associateId)?.Tooltip ?? string.Empty;
        RoleType IUserInfoService.GetRoleType(int associateId) => ZenreTix.CRM.Security.FunctionRightCache.GetCurrent().GetRoleType(GetAssociateRoleId(associateId));
        string IUserInfoService.GetFullName(int associateId) => GetAssociateFullName(associateId);
        string IUserInfoService.GetEMailAddress(int associateId) => GetAssociateEmailAddress(associateId) ?? string.Empty;
        string[] IUserInfoService.GetFunctionRights(int associateId) => ZenreTix.CRM.Security.FunctionRightCache.GetCurrent().GetFunctionRights(GetAssociateRoleId(associateId));
        int IUserInfoService.GetEjUserId(int associateId) => GetAssociateEjUserId(associateId);
        EjAccess IUserInfoService.GetEjAccessLevel(int associateId) => (EjAccess)ZenreTix.Security.Principal.SoLocalPrincipal.CalculateAccessLevel(((IUserInfoService)this).GetFunctionRights(associateId));
        EjUserStatus IUserInfoService.GetEjUserStatus(int associateId) => GetAssociateEjUserStatus(associateId);
        int[] IUserInfoService.GetSecondaryGroups(int associateId) => ZenreTix.CRM.Security.UserGroupCache.GetCurrent().GetSecondaryGroupsForAssociate(associateId).ToArray();
        HashSet<string> IUserInfoService.GetLicenses(int associateId)
            => new HashSet<string>(ClassFactory.CreateRequired<ZenreTix.License.ILicenseManager>().GetGrantedModuleLicenses(associateId).Select(l => l.OwnerName + "." + l.Name), System.StringComparer.OrdinalIgnoreCase);

        private RoleRecordData GetRole(int associateId) => ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<RoleCache>().GetRoleFromId(GetAssociateRoleId(associateId));

        #endregion

        /// <summary>
        /// Gets the full associate record for an associate.
        /// </summary>
        /// <param name="associateId">associate id</param>
        /// <returns>null if associate doesn't exist.</returns>
        private Associate GetAssociateAggregate(int associateId)
        {
            // Reading from currentCache rather than this lets a lookup that caused a reload return
            // data from the new instance.
            return ValidateAndTestAssociate(associateId, out var currentCache) && currentCache._associates.TryGetValue(associateId, out var associate) ? associate : null;
        }


        /// <summary>
        /// Returns true, and associate, if the associate has a person record.
        /// </summary>
        /// <param name="associateId">Associate that is being tested.</param>
        /// <param name="associate">Associate record</param>
        /// <returns></returns>
        private bool GetAssociatePerson(int associateId, out Associate associate)
        {
            associate = GetAssociateAggregate(associateId);
            // A missing associate gives a null comparison, which is false. A PersonId of 0 or
            // below is also false, so the person getters return their empty defaults.
            return associate?.Record.PersonId > 0;
        }


        /// <summary>
        /// Tests if the person associate collection matches what's in the database.
        /// </summary>
        /// <param name="personId">The person that the test is performed on.</param>
        /// <returns>true if the person row in the database has the same modified/created dates as the person record in the chace.</returns>
        private bool IsAssociatePersonUpToDate(int personId)
        {
            // Ids of zero or below are treated as up to date, so no query and no flush happen for
            // them.
            if (personId <= 0)
                return true;

            var associateDates = S.NewSelect<AssociateTableInfo>(t => t.PersonId.Equal(personId))
                                  .Records(t => t.Updated)
                                  .Select(r => r.Table.Updated[r]);

            // Returns false when no associate row has this person, or when the person is not
            // indexed here. Otherwise it compares the first row's Updated value with the cached
            // record.
            return associateDates.Any() && _associatePersons.TryGetValue(personId, out var associate) && associateDates.FirstOrDefault() == associate.Record.Updated;
        }

        /// <summary>
        /// Gets the image for an associate.
        /// </summary>
        /// <param name="associateId">associate ID</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <returns>an image</returns>
        public async Task<Image> GetAssociateImageAsync(int associateId, int width = 0, int height = 0)
        {
            // A clone is returned so the caller may dispose it without disposing the image kept in
            // the size cache.
            var data = await GetAssociateImageDataAsync(associateId, width, height);
            if (width == 0 && height == 0)
                return data?.image;
            return (data?.image.Clone()) as Image;
        }

        private async Task<PersonImageData> GetAssociateImageDataAsync(int associateId, int width = 0, int height = 0)
        {
            try
            {
                int personId = GetAssociatePersonId(associateId);

                // With no size given, the photo is loaded fresh on every call and not cached. If
                // the person has no photo, reading img.Width throws, the catch below swallows it,
                // and null is returned.
                if (width == 0 && height == 0)
                {
                    var img = await GetPersonImageAsync(personId);
                    return new PersonImageData { PersonId = personId, width = img.Width, height = img.Height, image = img };
                }

                // Scaled images are cached per person and exact width and height pair. For
                // example, 64x64 and 64x48 are separate entries.
                if (_personImages.TryGetValue(personId, out var personImages))
                {
                    PersonImageData found;
                    lock (personImages)
                        found = personImages.FirstOrDefault(i => i.width == width && i.height == height);
                    if (found != null && found.image != null)
                        return found;
                }

                // The source image is disposed when this block ends. Only the scaled copy is kept.
                using (var image = await GetPersonImageAsync(personId))
                {
                    // A person without a photo yields no cache entry and a null result, so the
                    // query runs again on the next call.
                    if (image != null)
                    {
                        var requestedImageSize = new ZenreTix.Util.ImageUtilities.ImageSize(width, height)
                        {
                            ScaleStrategy = ZenreTix.Util.ImageUtilities.ScaleStrategy.ScaleToFit,
                            FillColor = Color.White
                        };
                        var cropped = ZenreTix.Util.ImageUtilities.GetScaledImageOrDefaultImage(
                            image,
                            requestedImageSize,
                            ZenreTix.Util.ImageUtilities.FallbackStrategy.CreateDefaultImage,
                            null,
                            false,
                            Color.FromArgb(0x86, 0x9d, 0xc3)
                        );
                        // Each person gets a list on first use. Every later scaled size for that
                        // person is appended to the same list.
                        var list = _personImages.GetOrAdd(personId, _ => new List<PersonImageData>());
                        var data = new PersonImageData
                        {
                            PersonId = personId,
                            height = height,
                            width = width,
                            image = cropped
                        };
                        lock (list)
                            list.Add(data);
                        return data;
                    }
                }
            }
            catch (System.Exception) { }

            return null;
        }

        /// <summary>
        /// Gets the encoded image for an associate. The encoded image is fit for a src property of an e.g. html img tag
        /// </summary>
        /// <param name="associateId">associate ID</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <returns>an image</returns>
        public async Task<string> GetEncodedAssociateImageAsync(int associateId, int width = 0, int height = 0)
        {
            var data = await GetAssociateImageDataAsync(associateId, width, height);
            if (data == null || data.image == null)
            {
                return null;
            }

            // The PNG text is stored on the cache entry, so each cached size is encoded once.
            // Entries for the unsized case are new on every call and are encoded each time.
            if (data.EncodedImage != null)
            {
                return data.EncodedImage;
            }

            using (var stream = new System.IO.MemoryStream())
            {
                try
                {
                    data.image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    // The result is meant for an img src attribute, as the summary says.
                    data.EncodedImage = CultureDataFormatter.EncodeBinary(stream);
                    return data.EncodedImage;
                }
                finally
                {
                    if (width == 0 && height == 0)
                        data.image.Dispose();
                }
            }
        }

        ///<summary>Static function to get a image for a person</summary>
        public static async Task<Image> GetPersonImageAsync(int personId)
        {
            var tbPerson = TablesInfo.GetPersonTableInfo();
            var tbBinaryObject = TablesInfo.GetBinaryObjectTableInfo();
            var tbBinaryObjectLink = TablesInfo.GetBinaryObjectLinkTableInfo();

            var q = S.NewSelect();

            // Only links owned by this person record and typed as a photo are joined.
            q.JoinRestriction.InnerJoin(tbBinaryObjectLink.BinaryObjectId.Equal(tbBinaryObject.BinaryObjectId),
            tbBinaryObjectLink.OwnerTable.Equal(S.Parameter(tbPerson.Definition.TableNumber)).And(
            tbBinaryObjectLink.OwnerRecord.Equal(S.Parameter(personId))).And(
            tbBinaryObjectLink.LinkType.Equal(S.Parameter((int)BlobLinkType.PersonImage))));

            // The photo links are ordered by Rank and only the first value is read, so the photo
            // with the lowest rank is used.
            q.OrderBy.Add(tbBinaryObjectLink.Rank);
            q.ReturnFields.Add(tbBinaryObject.BinaryData);

            // Null means the person has no linked photo, and then null is returned instead of an
            // image.
            var data = await q.ExecuteScalarAsync<System.IO.MemoryStream>();
            if (data != null)
                return Image.FromStream(data);

            return null;
        }

        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            var associates = new Dictionary<int, Associate>();
            var associateNames = new Dictionary<string, Associate>(System.StringComparer.OrdinalIgnoreCase);
            var associatePersons = new Dictionary<int, Associate>();
            var associateEjUsers = new Dictionary<int, Associate>();

            var s = S.NewSelect<AssociateTableInfo>();
            var pt = TablesInfo.GetPersonTableInfo();
            var et = TablesInfo.GetEmailTableInfo();
            var ej = TablesInfo.GetEjuserTableInfo();
            var url = TablesInfo.GetUserRoleLinkTableInfo();

            var personReturnFields = new FieldInfo[] { pt.ContactId, pt.Firstname, pt.MiddleName, pt.Lastname, pt.Title, pt.Mrmrs, pt.Retired, pt.CountryId, pt.DayOfBirth, pt.MonthOfBirth, pt.YearOfBirth };
            var emailReturnFields = new FieldInfo[] { et.EmailId, et.EmailAddress };
            var ejUserReturnFields = new FieldInfo[] { ej.Status };
            var userRoleLinkReturnFields = new FieldInfo[] { url.RoleId };

            // Nolock is requested on every joined table, so the load may read rows that are not
            // yet committed.
            s.Table.UseNolockIfPossible = pt.UseNolockIfPossible = et.UseNolockIfPossible = ej.UseNolockIfPossible = url.UseNolockIfPossible = true;
            s.JoinRestriction.LeftOuterJoin(s.Table.PersonId.Equal(pt.PersonId));
            // Only the business address of rank 1 is joined. Any other address of the person is
            // never cached.
            s.JoinRestriction.LeftOuterJoin(pt.PersonId.Equal(et.PersonId), et.Rank.Equal(1).And(et.Type.Equal(EmailType.Email)));
            s.JoinRestriction.LeftOuterJoin(s.Table.EjUserId.Equal(ej.EjuserId));
            // Every join is a left outer join, so an associate with no person, email, ejuser or
            // role link is still loaded, with default values in those fields. If a join matches
            // more than one row for an associate, each row builds a new Associate. The later row
            // replaces the earlier in the id, name and ejuser indexes, but the person index keeps
            // the first.
            s.JoinRestriction.LeftOuterJoin(s.Table.AssociateId.Equal(url.AssociateId));

            using (var block = new CacheBlockLogger())
            {
                block.Register("AssociateCache pre load loop");
                int loaded = 0;

                await foreach (var record in s.RecordsAsync(r => r.All.Concat(personReturnFields.Concat(emailReturnFields.Concat(ejUserReturnFields.Concat(userRoleLinkReturnFields)))).ToArray(), cancellationToken))
                {
                    // The increment comes after the test. The first row is logged as "1 associate
                    // records loaded", then rows 101, 201 and so on.
                    if (loaded++ % 100 == 0)
                        block.Register(string.Format("{0} associate records loaded", loaded));

                    Associate associate = new Associate
                    {
                        Record = record.FromRecord(),
                        ContactId = pt.ContactId[record],
                        Firstname = pt.Firstname[record],
                        Middlename = pt.MiddleName[record],
                        Lastname = pt.Lastname[record],
                        Title = pt.Title[record],
                        MrMrs = pt.Mrmrs[record],
                        OwnerAssociateId = -1,
                        CountryId = pt.CountryId[record],
                        IsRetired = pt.Retired[record] != 0,
                        EmailId = et.EmailId[record],
                        EmailAddress = et.EmailAddress[record],
                        DayOfBirth = pt.DayOfBirth[record],
                        MonthOfBirth = pt.MonthOfBirth[record],
                        YearOfBirth = pt.YearOfBirth[record],
                        EjUserStatus = (EjUserStatus)ej.Status[record],
                        RoleId = url.RoleId[record]
                    };

                    associates[associate.Record.AssociateId] = associate;
                    // The name index compares names without regard to case. When two associates
                    // have names that differ only in case, the later row overwrites the earlier,
                    // so GetAssociateId returns the last one loaded.
                    associateNames[associate.Record.Name] = associate;

                    // An associate is indexed by person only when it has a person and is not
                    // marked deleted. If several associates share a person, the first row read
                    // keeps the slot and later ones are ignored.
                    if (associate.Record.PersonId != 0 && associate.Record.Deleted != 1 && !associatePersons.ContainsKey(associate.Record.PersonId))
                        associatePersons[associate.Record.PersonId] = associate;

                    if (associate.Record.EjUserId > 0)
                        associateEjUsers[associate.Record.EjUserId] = associate;
                }

                block.Register("AssociateCache post load loop");

                // The indexes are built in locals and assigned only after the loop ends. Readers
                // therefore see either the old set or the complete new one, never a half-filled
                // dictionary.
                _associates = associates;
                _associateNames = associateNames;
                _associatePersons = associatePersons;
                _associateEjUsers = associateEjUsers;
            }
        }

        /// <summary>
        /// This synchronous loader mirrors OnLoadAsync step by step. Keep the joins, fields and
        /// index rules of both in step, or the two load paths will build different caches.
        /// </summary>
        protected override void OnLoad()
        {
            var associates = new Dictionary<int, Associate>();
            var associateNames = new Dictionary<string, Associate>(System.StringComparer.OrdinalIgnoreCase);
            var associatePersons = new Dictionary<int, Associate>();
            var associateEjUsers = new Dictionary<int, Associate>();

            var s = S.NewSelect<AssociateTableInfo>();
            var pt = TablesInfo.GetPersonTableInfo();
            var et = TablesInfo.GetEmailTableInfo();
            var ej = TablesInfo.GetEjuserTableInfo();
            var url = TablesInfo.GetUserRoleLinkTableInfo();

            var personReturnFields = new FieldInfo[] { pt.ContactId, pt.Firstname, pt.MiddleName, pt.Lastname, pt.Title, pt.Mrmrs, pt.Retired, pt.CountryId, pt.DayOfBirth, pt.MonthOfBirth, pt.YearOfBirth };
            var emailReturnFields = new FieldInfo[] { et.EmailId, et.EmailAddress };
            var ejUserReturnFields = new FieldInfo[] { ej.Status };
            var userRoleLinkReturnFields = new FieldInfo[] { url.RoleId };

            s.Table.UseNolockIfPossible = pt.UseNolockIfPossible = et.UseNolockIfPossible = ej.UseNolockIfPossible = url.UseNolockIfPossible = true;
            s.JoinRestriction.LeftOuterJoin(s.Table.PersonId.Equal(pt.PersonId));
            s.JoinRestriction.LeftOuterJoin(pt.PersonId.Equal(et.PersonId), et.Rank.Equal(1).And(et.Type.Equal(EmailType.Email)));
            s.JoinRestriction.LeftOuterJoin(s.Table.EjUserId.Equal(ej.EjuserId));
            s.JoinRestriction.LeftOuterJoin(s.Table.AssociateId.Equal(url.AssociateId));

            using (var block = new CacheBlockLogger())
            {
                block.Register("AssociateCache pre load loop");
                int loaded = 0;

                foreach (var record in s.Records(r => r.All.Concat(personReturnFields.Concat(emailReturnFields.Concat(ejUserReturnFields.Concat(userRoleLinkReturnFields)))).ToArray()))
                {
                    if (loaded++ % 100 == 0)
                        block.Register(string.Format("{0} associate records loaded", loaded));

                    #region Create an 'Associate' object and add it to the 'associateInfo' collection
                    Associate associate = new Associate
                    {
                        Record = record.FromRecord(),
                        ContactId = pt.ContactId[record],
                        Firstname = pt.Firstname[record],
                        Middlename = pt.MiddleName[record],
                        Lastname = pt.Lastname[record],
                        Title = pt.Title[record],
                        MrMrs = pt.Mrmrs[record],
                        OwnerAssociateId = -1,
                        CountryId = pt.CountryId[record],
                        IsRetired = pt.Retired[record] != 0,
                        EmailId = et.EmailId[record],
                        EmailAddress = et.EmailAddress[record],
                        DayOfBirth = pt.DayOfBirth[record],
                        MonthOfBirth = pt.MonthOfBirth[record],
                        YearOfBirth = pt.YearOfBirth[record],
                        EjUserStatus = (EjUserStatus)ej.Status[record],
                        RoleId = url.RoleId[record]
                    };

                    associates[associate.Record.AssociateId] = associate;
                    associateNames[associate.Record.Name] = associate;

                    if (associate.Record.PersonId != 0 && associate.Record.Deleted != 1 && !associatePersons.ContainsKey(associate.Record.PersonId))
                        associatePersons[associate.Record.PersonId] = associate;

                    if (associate.Record.EjUserId > 0)
                        associateEjUsers[associate.Record.EjUserId] = associate;
                    #endregion
                }

                block.Register("AssociateCache post load loop");

                // These are assigned only after the loop ends, for the same reason as in
                // OnLoadAsync, so readers never see a partly built set.
                _associates = associates;
                _associateNames = associateNames;
                _associatePersons = associatePersons;
                _associateEjUsers = associateEjUsers;
            }
        }
    }
}
