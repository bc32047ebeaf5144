/*
 * Represents the signed-in user: identity, role, licenses, function rights and per-session state.
 * The user data itself is held in one SoPrincipalCarrier that the read-only properties forward to.
 * Derived classes supply identity, authentication and credentials; State starts Unauthorized and
 * only derived classes can change it, through its protected setter. Alongside the carrier it keeps
 * a case-insensitive license lookup rebuilt on demand, a time-limited key/value cache, lazily
 * created session and database instance containers, and a semaphore that lets callers wait until
 * every dependent async context has finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IdentityModel.Tokens;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Threading;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Security.Permissions;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.Security.Principal;
using RoleType = ZenreTix.CRM.Services.RoleType;
using TimeConverter = ZenreTix.Util.TimeConverter;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Provides information about the ZenreTix user, also the <see cref="System.Security.Principal.IPrincipal"/> with calculations 
    /// and caching for immediate <see cref="ZenreTix.License"/> and <see cref="System.Security.Permissions.FunctionRight"/> access.
    /// 
    /// Please use this object instead of the normal .NET User object when you are running ZenreTix client code.
    /// </summary>
    [Serializable]
    public abstract class SoPrincipal : MarshalByRefObject, IPrincipal
    {
        /// <summary>
        /// Static, so lazy creation of the session container is serialized across all principals,
        /// not just this one.
        /// </summary>
        [NonSerialized]
        private static readonly object _sessionInstanceContainerLock = new object();

        /// <summary>
        /// The only serialized source of user data; most public properties read it without a null
        /// check and so need it set first.
        /// </summary>
        private SoPrincipalCarrier _principalCarrier;

        [NonSerialized]
        private InstanceContainer _sessionInstanceContainer;

        [NonSerialized]
        private InstanceContainer _databaseInstanceContainer;

        /// <summary>
        /// Holds the carrier's license count as seen when _assignedLicenses was last filled; a
        /// different count triggers a refill.
        /// </summary>
        [NonSerialized]
        private int _principalLicenseCount;

        /// <summary>
        /// Keyed by "Owner.Name", ignoring case. SetPrincipalCarrier sets it to null and it is not
        /// serialized, so LookupLicense recreates it when null.
        /// </summary>
        [NonSerialized]
        private Dictionary<string, GrantedModuleLicense> _assignedLicenses = new Dictionary<string, GrantedModuleLicense>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Not serialized, so a deserialized principal reports null Tokens.
        /// </summary>
        [NonSerialized]
        private SecurityToken[] _tokens;

        /// <summary>
        /// The claims principal that carries this principal once it is signed in.
        /// </summary>
        [NonSerialized]
        internal SoClaimsPrincipal ClaimsPrincipal;

        /// <summary>
        /// Zero means no time zone was set; the TimeZone getter then falls back to the base time
        /// zone.
        /// </summary>
        private int _timeZone = 0;
        private AuthorizationState _state;
        
        /// <summary>
        /// Serialized with the principal, so cached items travel with it; ClearCache replaces it
        /// rather than emptying it.
        /// </summary>
        private SessionCache _cache = new SessionCache();

        [Serializable]
        private sealed class SessionCache
        {
            [Serializable]
            class CachedItem
            {
                public object CachedValue;
                public DateTime Expiration;

                public override string ToString()
                {
                    // Shows "Never" for items stored with no timeout.
                    return string.Format("Exp {0}: {1}", 
                        Expiration == DateTime.MaxValue ? "Never" : Expiration.ToShortTimeString(), 
                        CachedValue);
                }
            }
            /// <summary>
            /// Entries are replaced on write and removed lazily when a read finds them expired;
            /// there is no background eviction.
            /// </summary>
            Dictionary<string, CachedItem> _cachedItems = new Dictionary<string, CachedItem>();
 
            /// <summary>
            /// Locks on the cache instance itself, and all its methods share that one lock.
            /// </summary>
            public void SetCachedItem(string key, object cacheValue, double timeout)
            {
                lock (this)
                {                     
                    CachedItem cachedItem = new CachedItem();
                    cachedItem.CachedValue = cacheValue;
                    // A zero or negative timeout means the item never expires; otherwise, for a
                    // timeout of 30 the item expires 30 seconds after this UTC moment.
                    if (timeout <= 0)
                        cachedItem.Expiration = DateTime.MaxValue;
                    else
                        cachedItem.Expiration = DateTime.UtcNow.AddSeconds(timeout);

                    _cachedItems[key] = cachedItem;
                }
            }

            [Obsolete("Using CacheKeyExist followed by GetCachedItem is unsafe. Please use TryGetCachedItem instead")]
            public bool CacheKeyExist(string key)
            {
                lock (this)
                {
                    CachedItem cachedItem;
                    if (!_cachedItems.TryGetValue(key, out cachedItem))
                        return false;

                    if (cachedItem.Expiration < DateTime.UtcNow.AddSeconds(-5))
                    {
                        _cachedItems.Remove(key);
                        return false;
                    }

                    return true;
                }
            }


            public bool TryGetCachedItem(string key, out object outItem)
            {
                outItem = null;
                lock (this)
                {
                    CachedItem cachedItem;
                    if (!_cachedItems.TryGetValue(key, out cachedItem) || cachedItem == null)
                        return false;

                    // An item whose expiration equals the current time still counts as live; an
                    // expired one is removed here, so the dictionary shrinks on access.
                    if (cachedItem.Expiration >= DateTime.UtcNow)
                    {
                        outItem = cachedItem.CachedValue;
                        return true;
                    }

                    _cachedItems.Remove(key);
                    return false;
                }
            }


            /// <summary>
            /// Same rules as TryGetCachedItem, but a stored null and a missing or expired key both
            /// come back as null.
            /// </summary>
            public object GetCachedItem(string key)
            {
                lock (this)
                {
                    CachedItem cachedItem;
                    if (!_cachedItems.TryGetValue(key, out cachedItem) || cachedItem == null)
                        return null;

                    if (cachedItem.Expiration >= DateTime.UtcNow)
                        return cachedItem.CachedValue;

                    _cachedItems.Remove(key);
                    return null;
                }
            }
            public void RemoveCachedItem(string key)
            {
                lock (this)
                {
                    // Removing a missing key does nothing.
                    if (_cachedItems.ContainsKey(key))
                        _cachedItems.Remove(key);
                }
            }
        }

        #region Nonserializable members.

        /// <summary>
        /// Field initializers do not run when BinaryFormatter rebuilds the object, so the semaphore
        /// and the dependent list are recreated here; without this, the dependent-context methods
        /// would meet null fields.
        /// </summary>
        [OnDeserialized]
        private void InitializeNonSerializedMembers(StreamingContext context)
        {
            _dependentThreadsZero = new System.Threading.Semaphore(1, 1);
            _dependantThreads = new List<AsyncContext>();
        }

        #endregion

        #region inits

        /// <summary>
        /// Tokens are kept as given, not copied; Tokens returns this same array.
        /// </summary>
        protected SoPrincipal(SecurityToken[] tokens)
        {
            _tokens = tokens;
            // Every principal starts unauthorized; SoContextContainer.CurrentPrincipal
            // authenticates one still in this state on first read.
            _state = AuthorizationState.Unauthorized;
        }

        #endregion

        #region Abstract members
        /// <summary>
        /// Derived classes supply identity, authentication, credentials and access tokens;
        /// SoContextContainer calls Authenticate and GetSafeCredentials and checks State
        /// afterwards.
        /// </summary>
        public abstract ISoIdentity Identity { get; }
        public abstract void Authenticate();
        public abstract SoCredentials GetSafeCredentials();
        public abstract string GetAccessToken(string applicationToken, bool includeCsSession);
        #endregion

        [Obsolete("Method not supported in 7", true)]
        protected void SetAssociatePassword(string password)
        {
        }

        #region IPrincipal Members

        IIdentity IPrincipal.Identity
        {
            // Exposes the typed Identity object through the plain IIdentity interface.
            get { return Identity; }
        }

        /// <summary>
        /// Returns whether the associate has the specified role.
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        public virtual bool IsInRole(string role)
        {
            // Compares case-insensitively via ToLower on both sides; a null role throws, and the
            // role name comes from the carrier.
            return role.ToLower() == RoleName.ToLower();
        }

        #endregion

        #region Public member access

        /// <summary>
        /// Overright this value with the user's timezone configuration.
        /// </summary>
        public int TimeZone
        {
            get
            {
                // The fallback applies only when no value was set, TimeConverter is not
                // mid-initialization and base time zone data exists; otherwise the stored value,
                // possibly 0, is returned.
                if (_timeZone == 0 && !TimeConverter.IsInitializing && TimeConverter.BaseTimeZoneData != null)
                    return TimeConverter.BaseTimeZoneData.TZLocationID;
                
                return _timeZone; // offset in minutes
            }
            set 
            {
                _timeZone = value;
            }
        }

        /// <summary>
        /// The login name for the Associate.
        /// </summary>
        public string UserName { get { return _principalCarrier.UserName; } }

        /// <summary>
        /// The user type for the Associate.
        /// </summary>
        public UserType UserType { get { return _principalCarrier.UserType; } }

        /// <summary>
        /// The associate type (employee, resource, external, system, anonymous) for the Associate,
        /// from its user type; Invalid when the user type is unknown.
        /// </summary>
        public AssociateType AssociateType
        {
            get
            {
                // An unknown user type maps to Invalid; any other goes through GetAssociateType
                // and is cast via ushort into AssociateType.
                if (_principalCarrier.UserType == UserType.Unknown)
                    return AssociateType.Invalid;
                return (AssociateType)(ushort)_principalCarrier.UserType.GetAssociateType();
            }
        }

        /// <summary>
        /// The in-database name for the Associate.
        /// </summary>
        public string Associate { get { return _principalCarrier.Associate; } }

        /// <summary>
        /// The Associate's Id in the database.
        /// </summary>
        public int AssociateId { get { return _principalCarrier.AssociateId; } }

        /// <summary>
        /// CRM5Secret is no longer used...
        /// </summary>
        [Obsolete("CRM5Secret is no longer in use. Call the SoCredentials() method if you need a session ticket; its .Ticket property will work as 'user name' in NetServer authentications",true)]
        public string CRM5Secret
        {
            get { throw new NotImplementedException("Obsolete code called (how??");}
        }

        /// <summary>
        /// Returns true of the Associate as an ContactId.
        /// </summary>
        public bool IsPerson { get { return _principalCarrier.IsPerson; } }

        /// <summary>
        /// The ContactId of the Associate; -1 if it's not a person user.
        /// </summary>
        public int PersonId { get { return _principalCarrier.PersonId; } }

        /// <summary>
        /// The CountryId for the user's office. This information come from the session container and is not the same value as the person's home country.
        /// 
        /// To get the home country, please use the HomeCountryId property.
        /// </summary>
        public int CountryId { get { return _principalCarrier.CountryId; } }


        /// <summary>
        /// The Id for the user'home country.
        /// </summary>
        public int HomeCountryId { get { return _principalCarrier.HomeCountryId; } }

        /// <summary>
        /// ContactId for the Company of this user.
        /// </summary>
        public int ContactId { get { return _principalCarrier.ContactId; } }

        /// <summary>
        /// This users primary group Id.
        /// 
        /// If you need a list of all the groups this user belongs to, please use the SecondaryGroups property.
        /// </summary>
        public int GroupId { get { return _principalCarrier.GroupId; } }

        /// <summary>
        /// CurrentUser's business Id
        /// </summary>
        public int BusinessId { get { return _principalCarrier.BusinessId; } }

        /// <summary>
        /// CurrentUser's category Id
        /// </summary>
        public int CategoryId { get { return _principalCarrier.CategoryId; } }

        /// <summary>
        /// The ContactId of this Person's manager.
        /// </summary>
        public int ContactOwner { get { return _principalCarrier.ContactOwner; } }

        /// <summary>
        /// The Database Context's identifier for this Principal. 
        /// </summary>
        public string DatabaseContextIdentifier
        {
            get
            {
                // Without a carrier, the identifier comes from the current QuadaDor context,
                // looked up ignoring the user.
                if (_principalCarrier != null)
                    return _principalCarrier.DatabaseContextIdentifier;
                return QuadaDorContext.GetCurrentIgnoreUser().ContextIdentifier;
            }
        }

        public AuthorizationState State
        { 
            get {return _state;}
            protected set { _state = value; }
        }

        /// <summary>
        /// *** Obsolete, please use other methods that are more specific on the license you want.
        /// </summary>
        [Obsolete("Use one of the HasLicense() methods instead; standard license names are in the SoLicenseNames class", true)]
        public bool CanCreateExternalPerson
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// the Id of the role for this user
        /// </summary>
        public int RoleId { get { return _principalCarrier.RoleId; } }

        /// <summary>
        /// The role name for this user
        /// </summary>
        public string RoleName { get { return _principalCarrier.RoleName; } }

        /// <summary>
        /// The description of the role for this user
        /// </summary>
        public string RoleDescription { get { return _principalCarrier.RoleDescription; } }

        /// <summary>
        /// Role type: Administrator, Superuser etc ..
        /// </summary>
        public RoleType RoleType { get { return _principalCarrier.RoleType; } }

        [Obsolete( "Use one of the HasLicense() methods instead; standard license names are in the SoLicenseNames class", true )]
        public ProductLicense License
        {
            get { return _principalCarrier.License; }
        }

        /// <summary>
        /// The full name of this user. Could be the "private name" in group folders.
        /// </summary>
        public string FullName { get { return _principalCarrier.FullName;} }

        /// <summary>
        /// The email addresses of this user, separated by ";"
        /// </summary>
        public string EMailAddress { get { return _principalCarrier.EMailAddress;} }

        /// <summary>
        /// Are Saint rights and capabilities permitted for this user.
        /// </summary>
        [Obsolete("Use one of the HasLicense() methods instead; standard license names are in the SoLicenseNames class", true)]
        public bool IsSaintEnabled
        {
            get
            {
                return (License & ProductLicense.Saint) != 0;
            }
        }

        /// <summary>
        /// The Saintlike AssociateId value; 0 if not in Saintlike ... 
        /// 
        /// Name somewhat misleading
        /// </summary>
        public int EjUserId
        {
            get
            {
                return _principalCarrier.EjUserId;
            }
        }

        /// <summary>
        /// What is the max access this user can have in the current folder...
        /// </summary>
        public EjAccess EjAccessLevel
        {
            get
            {
                // The carrier value is cast straight to EjAccess with no range check.
                return (EjAccess)_principalCarrier.EjAccessLevel;
            }
        }

        /// <summary>
        /// This user's current status in the current folder. 
        /// 
        /// This value will always be "Confirmed" ouside of projects.
        /// </summary>
        public EjUserStatus EjUserStatus
        {
            get
            {
                return _principalCarrier.EjUserStatus;
            }
        }

        /// <summary>
        /// A list of any groups this Associate is a member of.
        /// </summary>
        /// <value>An array of group Ids</value>
        public int[] SecondaryGroups
        {
            get { return _principalCarrier.SecondaryGroups; }
        }

        public SoPrincipalCarrier GetPrincipalCarrier()
        {
            // The caller must pass the SoStrongName permission demand, which throws otherwise,
            // before the raw carrier is handed out.
            SoStrongName.Permission.Demand();
            return _principalCarrier;
        }

        public void SetPrincipalCarrier(SoPrincipalCarrier principalCarrier)
        {
            SoStrongName.Permission.Demand();
            // The carrier is swapped under the same lock LookupLicense uses, and the license map
            // is dropped. This forces the next lookup to rebuild from the new carrier's licenses,
            // even if the count is unchanged.
            lock (this)
            {
                _principalCarrier = principalCarrier;
                _assignedLicenses = null;
            }
        }
        #endregion 

        /// <summary>
        /// Check if the principal is in the same company as the "given" associateId.
        /// </summary>
        /// <param name="associateId"></param>
        /// <returns></returns>
        public virtual bool IsInSameCompany(int associateId)
        {
            throw new SoNotSupportedException("This method is not supported in the given context");
        }

        /// <summary>
        /// Check if the principal is in the same company as the given Contact.
        /// </summary>
        /// <param name="contactId"></param>
        /// <returns></returns>
        public virtual bool IsInCompany(int contactId)
        {
            // Plain equality with the carrier's ContactId; the other membership checks here throw
            // SoNotSupportedException unless overridden.
            return (contactId == ContactId);
        }

        /// <summary>
        /// Check if a person is a part of the project, i.g. can the person read/write temp table..
        /// </summary>
        /// <param name="projectId"></param>
        /// <returns></returns>
        public virtual bool IsInProject(int projectId)
        {
            throw new SoNotSupportedException("This method is not supported in the given context");
        }

        /// <summary>
        /// Check if the given associateId is a part of any of the Associate's groups
        /// </summary>
        /// <param name="associateId"></param>
        /// <returns></returns>
        public virtual bool IsInSameGroup(int associateId)
        {
            throw new SoNotSupportedException("This method is not supported in the given context");

        }

        /// <summary>
        /// Return the complete list of Function rights this user has.
        /// </summary>
        /// <returns></returns>
        public virtual string[] GetFunctionRights()
        {
#pragma warning disable IDE0019 // Use pattern matching
            // Returns a copy, so callers cannot reorder the carrier's array that HasFunctionRight
            // binary-searches.
            return _principalCarrier.FunctionRights.Clone() as string[];
#pragma warning restore IDE0019 // Use pattern matching
        }

        /// <summary>
        /// Check if person has a specific access right
        /// </summary>
        /// <param name="functionRightName">Name of rights action</param>
        /// <returns></returns>
        public virtual bool HasFunctionRight(string functionRightName)
        {
            // Null rights mean the user has none.
            if (_principalCarrier.FunctionRights == null)
                return false;

            // Binary search needs FunctionRights sorted with the default string comparer. A hit
            // gives an index of 0 or more, and a miss gives the negative complement: searching "b"
            // in ["a","c"] returns -2, so the result is false.
            int res = Array.BinarySearch(_principalCarrier.FunctionRights, functionRightName);
            return res >= 0;
        }

        /// <summary>
        /// Check if the Associate has rights to the 'module'; an identifier string telling what part of the system you want to check the given license for.
        /// 
        /// Eg "Calendar_Server" or "Calendar_Client".
        /// </summary>
        /// <param name="owner">Name of the owner of the license</param>
        /// <param name="module">An identifier telling what part of the system you are licensing.</param>
        /// <returns></returns>
        public virtual bool HasLicense(string owner, string module)
        {
            // True exactly when GetLicense finds an entry for "owner.module".
            return GetLicense(owner, module) != null;
        }

        /// <summary>
        /// Check if the Associate has rights to the license; the <see cref="String"> module </see> is an identifier telling what part of the system you want to check the given license for, such as "Calendar_Server", "Calendar_Client"
        /// </summary>
        /// <param name="fullName">[OwnerName].[ModuleName]</param>
        /// <returns></returns>
        public virtual bool HasLicense(string fullName)
        {
            // Exactly one dot is allowed: "Owner.Module" splits into two parts, while "Owner" or
            // "Owner.A.B" throws SoException.
            string[] names = fullName.Split(new[] {'.'});
            if (names.Length != 2)
                throw new SoException("License full name must be formatted like [OwnerName].[LicenseName]", true);
            return HasLicense(names[0], names[1]);
        }

        public GrantedModuleLicense GetLicense(string owner, string module)
        {
            if (_principalCarrier == null || _principalCarrier.Licenses == null)
                return null;
            // The key format matches the one LookupLicense builds from OwnerName and Name.
            return LookupLicense(owner + "." + module);
        }

        public string GetGrantedLicensesAsString()
        {
            // Joins the Name of every non-hidden license with commas. For names A and B the fold
            // gives ",A" then ",A,B", trimmed to "A,B"; with no visible licenses the result is
            // empty.
            return GetGrantedLicenses()
                .Select(l => l.Name)
                .ToList()
                .Aggregate(string.Empty,
                (current, g) => string.Format("{0},{1}", current, g))
                .TrimStart(',');
        }
        public List<GrantedModuleLicense> GetGrantedLicenses()
        {
            // Hidden licenses are left out, and each call builds a new list.
            return _principalCarrier.Licenses.Where(license => !license.IsHidden).ToList();
        }

        private GrantedModuleLicense LookupLicense(string key)
        {
            // No licenses means no match, and the map is not touched.
            if (_principalCarrier == null || _principalCarrier.Licenses == null || _principalCarrier.Licenses.Length == 0)
                return null;

            lock (this)
            {
                // Null after SetPrincipalCarrier or deserialization; it is recreated empty with
                // the count reset, so the refill below runs.
                if (_assignedLicenses == null)
                {
                    _assignedLicenses = new Dictionary<string, GrantedModuleLicense>(StringComparer.OrdinalIgnoreCase);
                    _principalLicenseCount = 0;
                }

                // Refills when the map is empty or the carrier's license count changed, for
                // example 3 cached and the carrier now holding 4. A later license with the same
                // key overwrites an earlier one.
                if (_assignedLicenses.Count == 0 || _principalLicenseCount != _principalCarrier.Licenses.Length)
                {
                    _principalLicenseCount = _principalCarrier.Licenses.Length;
                    foreach (GrantedModuleLicense license in _principalCarrier.Licenses)
                    {
                        string licenseName = license.OwnerName + "." + license.Name;
                        _assignedLicenses[licenseName] = license;
                    }
                }

                GrantedModuleLicense result;
                // The lookup ignores case, and a missing key leaves result null.
                _assignedLicenses.TryGetValue(key, out result);
                return result;
            }
        }

        public GrantedModuleLicense GetLicense(string fullName)
        {
            // Takes the key as given, so fullName must already be "Owner.Module" to match.
            return LookupLicense(fullName);                     
        }
        
        #region ISoContextProvider and thread mgmt members.
        /// <summary>
        /// Returns the identity of this principal as a string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Falls back to a fixed marker string when the derived class has no identity.
            if (Identity != null)
                return Identity.ToString();
            return "(null identity)";
        }

        internal InstanceContainer SessionInstanceContainer
        {
            get
            {
                // Created on first access and then reused; the static lock keeps two threads from
                // each making one.
                lock(_sessionInstanceContainerLock)
                {
                    return _sessionInstanceContainer ?? (_sessionInstanceContainer = new InstanceContainer());
                }
            }
        }

        internal InstanceContainer DatabaseInstanceContainer
        {
            get
            {
                // Shares DatabaseInstanceContainer.TheLock with ClearDatabaseInstanceContainer, so
                // clearing and refetching cannot interleave.
                lock (global::ZenreTix.Factory.DatabaseInstanceContainer.TheLock)
                {
                    // reset _databaseInstanceContainer if it is invalid, but return immediatly if it is valid
                    if(_databaseInstanceContainer != null && _databaseInstanceContainer.IsValid)
                        return _databaseInstanceContainer;          
                    
                    // An invalid or missing cached container is replaced by the one held by the
                    // database context that DatabaseContextIdentifier names.
                    QuadaDorContext context = QuadaDorContext.GetDatabaseContext(DatabaseContextIdentifier); 
                    // The fetched container is cached and reused until it reports invalid or is
                    // cleared.
                    return _databaseInstanceContainer = context.InstanceContainer;
                }
            }
        }

        internal void ClearDatabaseInstanceContainer()
        {
            lock (global::ZenreTix.Factory.DatabaseInstanceContainer.TheLock)
            {
                // The next DatabaseInstanceContainer read fetches it again from the database
                // context.
                _databaseInstanceContainer = null;
            }
        }

        public SecurityToken[] Tokens
        {
            get{ return this._tokens;}
        }

        /// <summary>
        /// A semaphore with one slot, held while at least one dependent async context is registered
        /// and free when none are. A Semaphore has no thread affinity, so the release may come from
        /// a different thread than the wait.
        /// </summary>
        [NonSerialized]
        private object _dependentThreadsZero = new System.Threading.Semaphore(1,1);
        [NonSerialized]
        private List<AsyncContext> _dependantThreads = new List<AsyncContext>();

        /// <summary>
        /// Pair each call with RemoveDepentAsyncContext; while any context stays registered,
        /// WaitForDependentAsyncContext blocks.
        /// </summary>
        internal void AddDependentAsyncContext(AsyncContext asyncContext)
        {
            lock (_dependantThreads)
            {
                // Only the first registration takes the slot; this blocks briefly if a
                // WaitForDependentAsyncContext caller is holding it.
                if (_dependantThreads.Count == 0)
                    ((Semaphore)_dependentThreadsZero).WaitOne();
                // The same context can be added twice and is then counted twice.
                _dependantThreads.Add(asyncContext);
            }
        }

        internal void RemoveDepentAsyncContext(AsyncContext asyncContext)
        {
            lock (_dependantThreads)
            {
                int oldcount = _dependantThreads.Count;
                _dependantThreads.Remove(asyncContext);
                // Releases only on the transition from one to zero; removing a context that was
                // never added changes no count and releases nothing.
                if(oldcount == 1 && _dependantThreads.Count == 0)
                    ((Semaphore)_dependentThreadsZero).Release();
            }
        }
        /// <summary>
        /// Blocks until no dependent context is registered, then releases at once so the slot stays
        /// free for the next registration or waiter.
        /// </summary>
        internal void WaitForDependentAsyncContext()
        {
            ((Semaphore)_dependentThreadsZero).WaitOne();
            ((Semaphore)_dependentThreadsZero).Release();
        }

        internal bool WaitForDependentAsyncContext(int millisecondsTimeout)
        {
            bool haveLock;
            // A zero timeout just polls. Either way, true means no dependents were registered
            // within the wait, and the slot is handed straight back.
            if (millisecondsTimeout == 0)
                haveLock = ((Semaphore)_dependentThreadsZero).WaitOne(0, true);
            else
                haveLock = ((Semaphore)_dependentThreadsZero).WaitOne(millisecondsTimeout, false);
            // The slot is returned only if it was actually taken.
            if (haveLock)
                ((Semaphore)_dependentThreadsZero).Release();
            return haveLock;
        }
        #endregion

        #region CreateCachedItem
        public virtual void SetCachedItem(string key, object cacheValue, double timeout)
        {
            // All cache calls delegate to whichever SessionCache instance is current at the time
            // of the call.
            _cache.SetCachedItem(key, cacheValue, timeout);
        }

        public virtual object GetCachedItem(string key)
        {
            return _cache.GetCachedItem(key);
        }

        public virtual void RemoveCachedItem(string key)
        {
            _cache.RemoveCachedItem(key);
        }

        /// <summary>
        /// Replaces the whole cache object instead of emptying it, so an operation already running
        /// on the old instance completes there without touching the new cache.
        /// </summary>
        public virtual void ClearCache()
        {
            _cache = new SessionCache();
        }

        [Obsolete("Using CacheKeyExist followed by GetCachedItem is unsafe. Please use TryGetCachedItem instead")]
        public virtual bool CacheKeyExist(string key)
        {
            return _cache.CacheKeyExist(key);
        }

        public virtual bool TryGetCachedItem(string key, out object item)
        {
            // The check and the read happen under one lock, so the item cannot expire between
            // them.
            return _cache.TryGetCachedItem(key, out item);
        }

        #endregion
    }

    public static class SoPrincipalExtensions
    {
        public static bool IsValid(this SoPrincipal principal)
        {
            // Null-safe: a null principal, a null or unauthenticated identity, or UserType.Invalid
            // all give false.
            return principal != null
                && principal.Identity?.IsAuthenticated == true
                && principal.UserType != UserType.Invalid;
        }
    }
}
