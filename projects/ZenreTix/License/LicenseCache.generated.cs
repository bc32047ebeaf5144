/*
 * Caches module owners and module licenses in memory and answers lookups by id, by owner and
 * module name, or by dotted full name. Each load reads every owner row, then every license row,
 * and fills local dictionaries before assigning them to the fields. The load then resolves a
 * login-right module for four user types through GetModule, so that step must come after the
 * by-name map is assigned. Licenses with owner id 0 are also kept as site licenses. Getters return
 * null, 0 or an empty sequence when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.License
{
    [CacheV2]
#pragma warning disable SOF009
    public sealed class LicenseCache : CacheBaseV2
#pragma warning restore SOF009
    {
        private IReadOnlyDictionary<string, IReadOnlyDictionary<string, ModuleLicenseRecordData>> _moduleLicensesFromName; // OwnerName -> IReadOnlyDictionary<ModuleName, ModuleLicenseRecordData>
        /// <summary>
        /// Owner rows keyed by OwnerName; because the load uses Add, two owners with the same name
        /// make the load throw.
        /// </summary>
        private IReadOnlyDictionary<string, ModuleOwnerRecordData> _moduleOwnersFromName;
        /// <summary>
        /// The same owner rows keyed by ModuleOwnerId; during load this map also turns a license's
        /// owner id into an owner name.
        /// </summary>
        private IReadOnlyDictionary<int, ModuleOwnerRecordData> _moduleOwnersFromFromId;
        /// <summary>
        /// Every license row keyed by ModuleLicenseId, including licenses whose owner is 0 or
        /// matches no owner row.
        /// </summary>
        private IReadOnlyDictionary<int, ModuleLicenseRecordData> _moduleLicensesFromId;
        /// <summary>
        /// Holds only user types whose login-right module name resolves to a loaded license.
        /// </summary>
        private IReadOnlyDictionary<UserType, ModuleLicenseRecordData> _userLoginRightModule;
        private IReadOnlyList<ModuleLicenseRecordData> _siteLicenses;

        /// <summary>
        /// The current instance, from the cache manager.
        /// </summary>
        public static LicenseCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<LicenseCache>();
        }

        public IEnumerable<ModuleOwnerRecordData> GetOwners()
        {
            return _moduleOwnersFromFromId.Values;
        }

        public ModuleOwnerRecordData GetOwner(int moduleOwnerId)
        {
            _moduleOwnersFromFromId.TryGetValue(moduleOwnerId, out ModuleOwnerRecordData r);
            return r;
        }

        public ModuleOwnerRecordData GetOwner(string moduleOwner)
        {
            // Dictionary.TryGetValue throws on a null key, so null is answered first.
            if (moduleOwner == null)
                return null;

            _moduleOwnersFromName.TryGetValue(moduleOwner, out ModuleOwnerRecordData r);
            return r;
        }

        public IEnumerable<ModuleLicenseRecordData> GetModules(string ownerName)
        {
            // An unknown or null owner gives an empty sequence instead of null; a known owner
            // gives the values of its module map.
            return ownerName != null && _moduleLicensesFromName.TryGetValue(ownerName, out var modules) ? modules.Values : Enumerable.Empty<ModuleLicenseRecordData>();
        }

        public ModuleLicenseRecordData GetModule(int moduleId)
        {
            _moduleLicensesFromId.TryGetValue(moduleId, out ModuleLicenseRecordData r);
            return r;
        }

        public ModuleLicenseRecordData GetModule(string ownerName, string moduleName)
        {
            if (ownerName != null && moduleName != null && _moduleLicensesFromName.TryGetValue(ownerName, out var modules))
            {
                modules.TryGetValue(moduleName, out var r);
                return r;
            }
            return null;
        }

        public ModuleLicenseRecordData GetModule(string fullName)
        {
            // Splitting on every dot means only the exact form owner.module resolves. For example,
            // "a.b" looks up owner "a" and module "b", while "a" or "a.b.c" returns null. A null
            // name becomes an empty array and also returns null.
            var names = fullName?.Split('.') ?? new string[0];
            return names.Length == 2 ? GetModule(names[0], names[1]) : null;
        }

        public ModuleLicenseRecordData GetLoginRightModule(UserType userType)
        {
            _userLoginRightModule.TryGetValue(userType, out var result);
            return result;
        }

        public int GetLoginRightModuleId(UserType userType)
        {
            // A result of 0 means no login-right module is cached for this user type.
            return GetLoginRightModule(userType)?.ModuleLicenseId ?? 0;
        }

        public IEnumerable<ModuleLicenseRecordData> GetSiteLicenses()
        {
            return _siteLicenses;
        }

        protected internal override IEnumerable<string> TableNames
        {
            get { return new[] { "ModuleOwner", "ModuleLicense", "LicenseSatlLink" }; }
        }

        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            var moduleLicensesFromName = new Dictionary<string, Dictionary<string, ModuleLicenseRecordData>>();
            var moduleOwnersFromName = new Dictionary<string, ModuleOwnerRecordData>();
            var moduleOwnersFromId = new Dictionary<int, ModuleOwnerRecordData>();
            var moduleLicensesFromId = new Dictionary<int, ModuleLicenseRecordData>();
            var siteLicenses = new List<ModuleLicenseRecordData>();

            await foreach (var row in ZenreTix.CRM.Rows.ModuleOwnerRecordDataExtensions.FromSelectAsync(S.NewSelect<ModuleOwnerTableInfo>(), cancellationToken))
            {
                moduleOwnersFromName.Add(row.OwnerName, row);
                moduleOwnersFromId.Add(row.ModuleOwnerId, row);
                // Every owner gets an empty module map up front, so the license loop can index by
                // owner name without checking for a missing entry.
                moduleLicensesFromName.Add(row.OwnerName, new Dictionary<string, ModuleLicenseRecordData>());
            }

            await foreach (var r in ZenreTix.CRM.Rows.ModuleLicenseRecordDataExtensions.FromSelectAsync(S.NewSelect<ModuleLicenseTableInfo>(), cancellationToken))
            {
                // A license whose owner id matches no owner row gets no name; it stays out of the
                // by-name map but is still stored by id below.
                var name = moduleOwnersFromId.TryGetValue(r.ModuleOwnerId, out var ownerRow) ? ownerRow.OwnerName : null;
                if (name != null)
                    moduleLicensesFromName[name].Add(r.ModuleName, r);

                // Owner id 0 marks a site license, whether or not an owner row with that id
                // exists.
                if (r.ModuleOwnerId == 0)
                    siteLicenses.Add(r);

                moduleLicensesFromId.Add(r.ModuleLicenseId, r);
            }

            // Each inner map is exposed through its read-only interface, while the outer map is
            // copied into a new dictionary.
            _moduleLicensesFromName = moduleLicensesFromName.ToDictionary(o => o.Key, o => (IReadOnlyDictionary<string, ModuleLicenseRecordData>)o.Value);
            _moduleOwnersFromName = moduleOwnersFromName;
            _moduleOwnersFromFromId = moduleOwnersFromId;
            _moduleLicensesFromId = moduleLicensesFromId;
            _siteLicenses = siteLicenses;

            //Populate cache lookup to making login right checking faster and smarter.
            _userLoginRightModule = SetLoginRightModules(UserType.LoginUser
                , UserType.SubstituteUser
                , UserType.SystemUser
                , UserType.AnonymousUser);
        }

        private Dictionary<UserType, ModuleLicenseRecordData> SetLoginRightModules(params UserType[] userType)
        {
            // Each user type's login-right module name goes through GetModule(fullName), which
            // reads the by-name map assigned just before. Types whose name resolves to no license
            // are dropped. Passing the same user type twice would make ToDictionary throw.
            return userType.Select(u => new
            {
                userType = u,
                module = this.GetModule(UserTypeHelper.GetLoginRightModuleName(u))
            }).Where(u => u.module != null).ToDictionary(u => u.userType, u => u.module);
        }

        /// <summary>
        /// Synchronous twin of OnLoadAsync: it builds the same maps in the same order and has the
        /// same duplicate-key behaviour.
        /// </summary>
        protected override void OnLoad()
        {
            var moduleLicensesFromName = new Dictionary<string, Dictionary<string, ModuleLicenseRecordData>>();
            var moduleOwnersFromName = new Dictionary<string, ModuleOwnerRecordData>();
            var moduleOwnersFromId = new Dictionary<int, ModuleOwnerRecordData>();
            var moduleLicensesFromId = new Dictionary<int, ModuleLicenseRecordData>();
            var siteLicenses = new List<ModuleLicenseRecordData>();

            foreach (var row in S.NewSelect<ModuleOwnerTableInfo>().FromSelect())
            {
                moduleOwnersFromName.Add(row.OwnerName, row);
                moduleOwnersFromId.Add(row.ModuleOwnerId, row);
                moduleLicensesFromName.Add(row.OwnerName, new Dictionary<string, ModuleLicenseRecordData>());
            }

            foreach (var r in ZenreTix.CRM.Rows.ModuleLicenseRecordDataExtensions.FromSelect(S.NewSelect<ModuleLicenseTableInfo>()))
            {
                var name = moduleOwnersFromId.TryGetValue(r.ModuleOwnerId, out var ownerRow) ? ownerRow.OwnerName : null;
                if (name != null)
                    moduleLicensesFromName[name].Add(r.ModuleName, r);

                if (r.ModuleOwnerId == 0)
                    siteLicenses.Add(r);

                moduleLicensesFromId.Add(r.ModuleLicenseId, r);
            }

            _moduleLicensesFromName = moduleLicensesFromName.ToDictionary(o => o.Key, o => (IReadOnlyDictionary<string, ModuleLicenseRecordData>)o.Value);
            _moduleOwnersFromName = moduleOwnersFromName;
            _moduleOwnersFromFromId = moduleOwnersFromId;
            _moduleLicensesFromId = moduleLicensesFromId;
            _siteLicenses = siteLicenses;

            //Populate cache lookup to making login right checking faster and smarter.
            _userLoginRightModule = SetLoginRightModules(UserType.LoginUser
                , UserType.SubstituteUser
                , UserType.SystemUser
                , UserType.AnonymousUser);
        }
    }
}
