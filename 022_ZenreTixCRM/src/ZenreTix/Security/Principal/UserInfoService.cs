using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;
using ZenreTix.License;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// The user details of any associate, read from the database through the associate, role, function right and user
    /// group caches (the values the login reads for the signed-in user); Flush makes the caches read the database again.
    /// </summary>
    public class UserInfoService : IUserInfoService
    {
        static ICacheManager Caches => ClassFactory.CreateRequired<ICacheManager>();
        static AssociateCache Associates => Caches.GetOrCreate<AssociateCache>();

        public void Flush()
        {
            Caches.Flush<AssociateCache>();
            Caches.Flush<RoleCache>();
            Caches.Flush<FunctionRightCache>();
            Caches.Flush<UserGroupCache>();
        }

        public string GetUserName(int associateId) => Associates.GetAssociate(associateId)?.UserName ?? string.Empty;

        // As the login decides it: an associate with a person, or of a person's type (the types of even value).
        public bool GetIsPerson(int associateId) => GetPersonId(associateId) > 0 || ((int)Associates.GetAssociateType(associateId) & 1) == 0;

        public int GetPersonId(int associateId) => Associates.GetAssociatePersonId(associateId);

        public int GetCountryId(int associateId) => Associates.GetAssociateCountry(associateId);

        // As the login decides it: the OwnCountry preference, else the person's country, else the database's.
        public int GetHomeCountryId(int associateId)
        {
            int country = SoPreference.GetInt("System", "OwnCountry", GetCountryId(associateId));
            return country != 0 ? country : QuadaDor.GetCurrent().DatabaseCountryId;
        }

        public int GetContactId(int associateId) => Associates.GetAssociateContactId(associateId);

        public int GetGroupId(int associateId) => Associates.GetAssociate(associateId)?.GroupIdx ?? 0;

        public int GetContactOwnerId(int associateId) => Associates.GetAssociateOwnerId(associateId);

        public int GetRoleId(int associateId) => Associates.GetAssociateRoleId(associateId);

        public string GetRoleName(int associateId) => Caches.GetOrCreate<RoleCache>().GetRoleFromId(GetRoleId(associateId))?.Name ?? string.Empty;

        public string GetRoleDescription(int associateId) => Caches.GetOrCreate<RoleCache>().GetRoleFromId(GetRoleId(associateId))?.Tooltip ?? string.Empty;

        public RoleType GetRoleType(int associateId) => Caches.GetOrCreate<RoleCache>().GetRoleFromId(GetRoleId(associateId))?.RoleType ?? default;

        public string GetFullName(int associateId) => Associates.GetAssociateFullName(associateId);

        public string GetEMailAddress(int associateId) => Associates.GetAssociateEmailAddress(associateId);

        public string[] GetFunctionRights(int associateId) => Caches.GetOrCreate<FunctionRightCache>().GetFunctionRights(GetRoleId(associateId));

        public int GetEjUserId(int associateId) => Associates.GetAssociateEjUserId(associateId);

        public EjAccess GetEjAccessLevel(int associateId) => (EjAccess)SoLocalPrincipal.CalculateAccessLevel(GetFunctionRights(associateId));

        public EjUserStatus GetEjUserStatus(int associateId) => Associates.GetAssociateEjUserStatus(associateId);

        public int[] GetSecondaryGroups(int associateId) => Caches.GetOrCreate<UserGroupCache>().GetSecondaryGroupsForAssociate(associateId).ToArray();

        public HashSet<string> GetLicenses(int associateId)
            => new HashSet<string>(ClassFactory.CreateRequired<ILicenseManager>().GetGrantedModuleLicenses(associateId).Select(l => l.Name));
    }
}
