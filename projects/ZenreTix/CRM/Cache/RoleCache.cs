using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Cache
{
  /// <summary>
  /// Caches every role by its id, deleted roles included, and reloads when the Role table changes.
  /// </summary>
  [CacheV2(0)]
  public partial class RoleCache : CacheBaseV2
  {
    private IReadOnlyDictionary<int, RoleRecordData> _roles;

    /// <summary>
    /// MDO table names.
    /// </summary>
    protected internal override IEnumerable<string> TableNames => ["Role"];

    /// <summary>
    /// Returns a role identified by its id.
    /// </summary>
    /// <param name="id">The Id of the role it needs to return</param>
    /// <returns>The role or null if the id could not be resolved.</returns>
    public RoleRecordData GetRoleFromId(int id)
    {
      _roles.TryGetValue(id, out var value);
      return value;
    }

    /// <summary>
    /// Returns a role identified by name.
    /// </summary>
    /// <param name="name">The name of the role.</param>
    /// <returns>The role or null if the name could not be resolved.</returns>
    public RoleRecordData GetRoleFromName(string name)
    {
      // A FirstOrDefault over a KeyValuePair never returns null, so an unmatched name leaves
      // .Value null and the fallback below runs.
      RoleRecordData roleRow = _roles.FirstOrDefault(c => c.Value.Name.Equals(name, StringComparison.OrdinalIgnoreCase)).Value;
      if (roleRow == null)
      {
        // The fallback looks for the lowercased name wrapped in double quotes anywhere inside a
        // role name, so "sales" matches a role named "Team \"Sales\"".
        name = ("\"" + name?.ToLowerInvariant()) + "\"";
        // When several roles contain the quoted name, the result depends on dictionary enumeration
        // order.
        roleRow = _roles.FirstOrDefault(c => c.Value.Name.ToLowerInvariant().Contains(name)).Value;
      }

      return roleRow;
    }

    /// <summary>
    /// Returns the role name of a given role identified by its identifier.
    /// </summary>
    /// <param name="id">The id of the role.</param>
    /// <returns>The name of the role or an empty string if the id could not be resolved.</returns>
    public string GetNameFromId(int id)
    {
      return GetRoleFromId(id)?.Name ?? string.Empty;
    }

    /// <summary>
    /// Retrieves an array of all the roles from the cache.
    /// </summary>
    /// <param name="inclDeleted">If true, then the array will contain all the deleted roles also.</param>
    /// <returns>An array of all the roles from the cache.</returns>
    public RoleRecordData[] GetAllRoles(bool inclDeleted)
    {
      // Deleted roles are those whose Deleted field is nonzero.
      return inclDeleted ? _roles.Values.ToArray() : _roles.Values.Where(rd => rd.Deleted == 0).ToArray();
    }

    /// <summary>
    /// This function loads up all the role related information from the
    /// database and assigns them to a dictionary in memory. It can
    /// be overwritten in the derived class.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    protected override async Task OnLoadAsync(CancellationToken cancellationToken)
    {
      Dictionary<int, RoleRecordData> roles = await S.NewSelect<RoleTableInfo>().FromSelectAsync(cancellationToken).ToDictionaryAsync(c => c.RoleId, c => c, cancellationToken: cancellationToken);

      _roles = roles;
    }
  }
}
