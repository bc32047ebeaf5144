// Stand-in for System.DirectoryServices.AccountManagement, the Windows library that reaches an Active Directory
// domain; Mono does not ship it and no domain can be reached here. Only the members the Active Directory
// credential plug-in calls stand here. The stand-in's domain knows no users and no groups: look-ups find
// nothing, searches are empty and no credentials are valid.
using System.Collections;
using System.Collections.Generic;
using System.Security.Principal;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine,
        Domain,
        ApplicationDirectory,
    }

    public enum IdentityType
    {
        SamAccountName,
        Name,
        UserPrincipalName,
        DistinguishedName,
        Sid,
        Guid,
    }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType)
            : this(contextType, null, null, null, null)
        {
        }

        public PrincipalContext(ContextType contextType, string name)
            : this(contextType, name, null, null, null)
        {
        }

        public PrincipalContext(ContextType contextType, string name, string container)
            : this(contextType, name, container, null, null)
        {
        }

        public PrincipalContext(ContextType contextType, string name, string userName, string password)
            : this(contextType, name, null, userName, password)
        {
        }

        public PrincipalContext(ContextType contextType, string name, string container, string userName, string password)
        {
            ContextType = contextType;
            Name = name;
            Container = container;
        }

        public ContextType ContextType { get; }
        public string Name { get; }
        public string Container { get; }

        /// <summary>No account of the domain is known here, so no user name and password are valid.</summary>
        public bool ValidateCredentials(string userName, string password) => false;

        public void Dispose()
        {
        }
    }

    public abstract class Principal : IDisposable
    {
        protected Principal()
        {
        }

        public PrincipalContext Context { get; protected set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string SamAccountName { get; set; }
        public string UserPrincipalName { get; set; }
        public string Description { get; set; }
        public SecurityIdentifier Sid { get; protected set; }

        public void Dispose()
        {
        }
    }

    public abstract class AuthenticablePrincipal : Principal
    {
        public bool? Enabled { get; set; }
        public bool UserCannotChangePassword { get; set; }

        /// <summary>No account of the domain is known here, so no password can be changed.</summary>
        public void ChangePassword(string oldPassword, string newPassword)
        {
            throw new PrincipalOperationException("No Active Directory domain can be reached.");
        }
    }

    public class PrincipalOperationException : Exception
    {
        public PrincipalOperationException(string message)
            : base(message)
        {
        }
    }

    public class UserPrincipal : AuthenticablePrincipal
    {
        public UserPrincipal(PrincipalContext context)
        {
            Context = context;
        }

        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string EmailAddress { get; set; }
        public string VoiceTelephoneNumber { get; set; }

        /// <summary>The domain knows no users: null, as for an identity that is not found.</summary>
        public static UserPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue) => null;
    }

    public class GroupPrincipal : Principal
    {
        public GroupPrincipal(PrincipalContext context)
        {
            Context = context;
        }

        public bool? IsSecurityGroup { get; set; }

        /// <summary>The domain knows no groups: null, as for an identity that is not found.</summary>
        public static GroupPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue) => null;

        public PrincipalSearchResult<Principal> GetMembers(bool recursive) => new PrincipalSearchResult<Principal>();
    }

    public class PrincipalSearcher : IDisposable
    {
        public PrincipalSearcher(Principal queryFilter)
        {
            QueryFilter = queryFilter;
        }

        public Principal QueryFilter { get; set; }

        /// <summary>No principal of the domain matches any filter here.</summary>
        public PrincipalSearchResult<Principal> FindAll() => new PrincipalSearchResult<Principal>();

        public void Dispose()
        {
        }
    }

    public class PrincipalSearchResult<T> : IEnumerable<T>, IDisposable
    {
        readonly List<T> _items = new List<T>();

        internal PrincipalSearchResult()
        {
        }

        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose()
        {
        }
    }
}
