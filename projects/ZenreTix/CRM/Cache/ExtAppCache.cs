/*
 * Caches the external-application table, keyed by id, together with the group links that decide
 * who may see each application. OnLoad reads both tables, but group links are read only when the
 * "MDOList" preference is on; otherwise the link lookup is empty. Lookups by type also yield a
 * synthesized "www" entry that is not stored in the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Cache
{
    [CacheV2]
    public class ExtAppCache : CacheBaseV2
    {
        /// <summary>
        /// Built once per process on first use and shared by every cache instance; it never gets an
        /// id from the table.
        /// </summary>
        static readonly Lazy<ExtAppRecordData> _wwwPseudo = new Lazy<ExtAppRecordData>(CreateDefaultWWWPage);

        IReadOnlyDictionary<int, ExtAppRecordData> _extApps;
        ILookup<int, int> _groupIdsByExtAppId;

        [SoInjectConstructor]
        private ExtAppCache() { }

        public static string DefaultWWWPageForSMWeb
        {
            get
            {
                return _wwwPseudo.Value.Url1;
            }
        }

        protected internal override IEnumerable<string> TableNames => new[] {
            ExtAppTableInfo.DictionaryTableName
        };

        public IEnumerable<ExtAppRecordData> GetByAppType(bool acceptDeleted, params ApplicationType[] appTypes)
        {
            return GetByAppType(acceptDeleted, (IEnumerable<ApplicationType>)appTypes);
        }

        /// <summary>
        /// Runs lazily, so _extApps is read only when the caller enumerates the result.
        /// </summary>
        public IEnumerable<ExtAppRecordData> GetByAppType(bool acceptDeleted, IEnumerable<ApplicationType> appTypes)
        {
            //
            // `null` works the same as an empty collection or missing parameter.
            //
            var set = appTypes?.ToHashSet() ?? new HashSet<ApplicationType>();
            bool all = !set.Any();

            //
            // Synthesise a `www` site
            //
            {
                if (all || set.Contains((ApplicationType)_wwwPseudo.Value.AppType))
                {
                    // The synthesized entry is yielded first whenever its type matches, and
                    // acceptDeleted does not filter it.
                    yield return _wwwPseudo.Value;
                }
            }

            foreach (ExtAppRecordData extApp in _extApps.Values)
            {
                bool allowedAppType     = all || set.Contains((ApplicationType) extApp.AppType);
                bool allowedByDeleteCheck = acceptDeleted || extApp.Deleted == 0;
                if (!allowedAppType || !allowedByDeleteCheck)
                    continue;

                yield return extApp;
            }
        }

        /// <summary>
        /// Determines if the current principal is allowed to see a specific site this extApp, based on group membership
        /// </summary>
        public bool CanCurrentPrincipalSeeThisExtApp(int extAppId)
        {
            // Id 0 is always visible, whatever the group links say.
            bool weSeeThisPseudoApp = extAppId == 0;

            // Ids above this offset are reduced by it, so 2130706437 is looked up as 5.
            if (extAppId > 2130706432)
                extAppId -= 2130706432;

            // An ILookup returns an empty sequence for an unknown key, so ids with no links, or
            // every id when MDOList is off, give false here.
            bool weCanSeeThisApp = _groupIdsByExtAppId[extAppId].ContainsAny(UserGroupCache.GetCurrent().GetAllGroupsForAssociate());

            return weSeeThisPseudoApp || weCanSeeThisApp ;
        }

        /// <summary>
        /// Loads the cache the same way as OnLoad.
        /// </summary>
        protected override Task OnLoadAsync(CancellationToken cancellationToken)
        {
            OnLoad();
            return Task.CompletedTask;
        }

        protected override void OnLoad()
        {
            bool mdo = SoPreference.GetBool("MDOList", "extapp", false);

            if (mdo)
            {
                _groupIdsByExtAppId = S.NewSelect<ExtAppGroupLinkTableInfo>()
                    .Records(t => new[]{ t.ExtAppId, t.GroupId })
                    .ToLookup(r => r.Table.ExtAppId[r], r => r.Table.GroupId[r])
                    ;
            }
            else
            {
                _groupIdsByExtAppId = Enumerable.Empty<int>().ToLookup(i => i);
            }

            // ToDictionary throws if two rows share an ExtAppId, so loading fails rather than
            // keeping one row.
            _extApps = S.NewSelect<ExtAppTableInfo>()
                .SetOrderBy(t => t.Rank)
                .FromSelect()
                .ToDictionary(e => e.ExtAppId);
        }

        /// <summary>
        /// Resolves the shared CacheManager through the class factory and asks it for this cache
        /// type.
        /// </summary>
        public static ExtAppCache GetCurrent()
        {
            var cache = ClassFactory.Create<CacheManager>();

            return cache.Get<ExtAppCache>();
        }

        private static ExtAppRecordData CreateDefaultWWWPage()
        {
            return new ExtAppRecordData
            {
                AppType = (int)ApplicationType.IntegratedURL,
                Navigation = Navigation.None,
                Rank = 0,
                Name = "www",
                Url1 = "[SOSITEURL]/CommunityFrame/Community.aspx"
            };
        }
    }
}
