using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using System.Linq;
using Sys = System;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Handles caching of FunctionRight-Role cache
    /// </summary>
    [ZenreTix.Data.Cache.CacheV2 ]
    public partial class FunctionRightCache : CacheBaseV2
    {
        /// <summary>
        /// The cache of the current tenant, loaded by the cache manager on first use.
        /// </summary>
        public static FunctionRightCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.Create<CacheManager>().Get<FunctionRightCache>();
        }

        /// <summary>
        /// Right names are stored lower-cased (see OnLoadAsync), so lookups must lower-case the
        /// requested name before comparing.
        /// </summary>
        private System.Collections.Generic.IReadOnlyDictionary<int, string> _rightByRightId;
        private System.Linq.ILookup<int, string> _rightsByRoleId;
        private System.Collections.Generic.IReadOnlyDictionary<int, RoleType> _roleTypeByRoleId;

        protected internal override System.Collections.Generic.IEnumerable<string> TableNames { get => new string[] { "FunctionRight", "FunctionRightRoleLink", "Role" }; }

        /// <summary>
        /// Return the system type of a specified role id.
        /// 
        /// If the specified id could not be resolved, 
        /// a RoleType.Demo type is returned.
        /// </summary>
        /// <param name="roleId">The identification of the specified Role</param>
        /// <returns>The role type associated with the specified role id.</returns>
        public RoleType GetRoleType(int roleId)
        {
            if (_roleTypeByRoleId.TryGetValue(roleId, out var roleType)) return roleType;

            return RoleType.Demo;
        }

        /// <summary>
        /// Determines if the current user has the specified access right
        /// </summary>
        /// <param name="functionRight">The right to to look up (case-insensitive)</param>
        /// <returns>True if the current user has the specified right, otherwise false.</returns>
        public bool HasFunctionRight(string functionRight)
        {
            var principal = SoContext.CurrentPrincipal;

            return principal != null && HasFunctionRight(functionRight, principal.GetRoleId());
        }

        /// <summary>
        /// Determines if the specified role has access to the specified function right
        /// </summary>
        /// <param name="functionRight">The right to to look up (case insensitive)</param>
        /// <param name="roleId">The unique identification of the role to look up</param>
        /// <returns>True if the role has access to the specified right, otherwise false.</returns>
        public bool HasFunctionRight(string functionRight, int roleId)
        {
            // An OpenEnterprise role holds every right except those starting with "hide", whether
            // or not link rows exist for it.
            if (_roleTypeByRoleId.TryGetValue(roleId, out var roleType))
                if (roleType == RoleType.OpenEnterprise && !functionRight.StartsWith("hide", Sys.StringComparison.OrdinalIgnoreCase)) return true;

            // An ILookup indexer returns an empty sequence for an unknown key, so a role without
            // links gives false instead of throwing.
            return _rightsByRoleId[roleId].Contains(functionRight.ToLowerInvariant());
        }

        /// <summary>
        /// Returns the list of rights for the current user (case insensitive equal).
        /// </summary>
        /// <returns>The array of rights for the current user. Will always return an array; never return null.</returns>
        public string[] GetFunctionRights()
        {
            // Unlike the parameterless HasFunctionRight, this does not check for a missing
            // principal before reading the role id.
            return GetFunctionRights(SoContext.CurrentPrincipal.GetRoleId());
        }

        /// <summary>
        /// Returns the name of the specified right.
        /// </summary>
        /// <param name="functionRightId">The unique identification of the function right to look up.</param>
        /// <returns>The name of the specified right</returns>
        public string GetFunctionRightNameById(int functionRightId)
        {
            if (!_rightByRightId.TryGetValue(functionRightId, out var rightName))
                return null;

            return rightName;
        }

        /// <summary>
        /// Returns the list of rights for the specified role.
        /// </summary>
        /// <param name="roleId">The unique identification of the role to lookup for</param>
        /// <returns>The array of rights for the specified role. Will always return an array; never returns null.</returns>
        public string[] GetFunctionRights(int roleId)
        {
            // A role with no link rows still gets a non-null array: all non-"hide" rights for
            // OpenEnterprise, otherwise an empty one.
            if (!_rightsByRoleId.Contains(roleId))
            {
                if (_roleTypeByRoleId.TryGetValue(roleId, out var roleType) && roleType == RoleType.OpenEnterprise)
                    return _rightByRightId.Values.Where(right => !right.StartsWith("hide", Sys.StringComparison.OrdinalIgnoreCase)).ToArray();

                return new string[0];
            }

            return _rightsByRoleId[roleId].ToArray();
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        protected async override System.Threading.Tasks.Task OnLoadAsync(System.Threading.CancellationToken cancellationToken)
        {
            var sqlRole = ZenreTix.Data.S.NewSelect<RoleTableInfo>();
            sqlRole.ReturnFields.Add(sqlRole.Table.RoleId, sqlRole.Table.RoleType);
            // Roles must load before rights and links; ToDictionaryAsync throws if a role id
            // appears twice.
            this._roleTypeByRoleId = await sqlRole.RecordsAsync(cancellationToken).ToDictionaryAsync(record => sqlRole.Table.RoleId[record], record => sqlRole.Table.RoleType[record], cancellationToken: cancellationToken);

            var sqlRights = ZenreTix.Data.S.NewSelect<FunctionRightTableInfo>();
            sqlRights.ReturnFields.Add(sqlRights.Table.FunctionRightId, sqlRights.Table.Name);
            // Names are lower-cased here so that HasFunctionRight can compare case-insensitively
            // with a plain Contains.
            this._rightByRightId = await sqlRights.RecordsAsync(cancellationToken).ToDictionaryAsync(record => sqlRights.Table.FunctionRightId[record], record => sqlRights.Table.Name[record].ToLowerInvariant(), cancellationToken: cancellationToken);

            var sql = ZenreTix.Data.S.NewSelect<FunctionRightRoleLinkTableInfo>();
            sql.ReturnFields.Add(sql.Table.FunctionRightId, sql.Table.RoleId);

            var imRoleRight = new System.Collections.Generic.List<(int, string)>();
            await foreach (var record in sql.RecordsAsync(cancellationToken).Select(record => (functionRight: sql.Table.FunctionRightId[record], role: sql.Table.RoleId[record])))
            {
                // Link rows pointing at an unknown right id leave right null and are skipped.
                _rightByRightId.TryGetValue(record.functionRight, out var right);
                // Duplicate role/right pairs are dropped; the scan is linear per row, so loading
                // is quadratic in the link count.
                if (right != null && !imRoleRight.Any(x => x.Item1 == record.role && x.Item2 == right))
                {
                    imRoleRight.Add((record.role, right));
                }
            }

            // The lookup is built only after all pairs are gathered, so readers never see a
            // half-filled set.
            this._rightsByRoleId = imRoleRight.ToLookup(x => x.Item1, x => x.Item2);
        }

        public static bool ShouldReporterBeHidden()
        {
            return true;
        }
    }
}
