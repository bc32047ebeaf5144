/*
 * Maps each pair of source and destination table ids to a relation definition id. The pairs are
 * loaded by joining relation targets to their relation definitions.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Cache
{
  [CacheV2(0)]
  public partial class RelationDefinitionCache : CacheBaseV2
  {
    private IReadOnlyDictionary<(int sourceTableId, int destinationTableId), int> _relDefs; // (source table id, destination table id) -> rel def id

    protected internal override IEnumerable<string> TableNames => ["relationtarget", "relationdefinition"];

    public int GetRelationDefinitionId(int sourceTableId, int destinationTableId)
    {
      // A pair with no entry leaves relDefId at the int default, so the method returns 0.
      _relDefs.TryGetValue((sourceTableId, destinationTableId), out var relDefId);
      return relDefId;
    }

    [CreateSyncVersion(OmitNullableDirective = true)]
    protected override async Task OnLoadAsync(CancellationToken cancellationToken)
    {
      var select = S.NewSelect<RelationTargetTableInfo>();
      var relDef = select.JoinRestriction.AddJoin<RelationDefinitionTableInfo>(select.Table.ReldefId_InnerJoin_RelationDefinition);
      // Rows are ordered by definition rank before the pair keys are built. Which definition ends
      // up under a repeated pair therefore depends on this order and on how
      // ToDictionaryPermissiveAsync treats duplicates.
      _relDefs =
        (await select
          .SetOrderBy(t => relDef.Rank)
          .RecordsAsync(rdt => [relDef.ReldefId, rdt.SourceTable, rdt.DestinationTable], cancellationToken)
          .ToDictionaryPermissiveAsync(r => ((int)r.Table.SourceTable[r], (int)r.Table.DestinationTable[r]), r => relDef.ReldefId[r], cancellationToken))!;
    }
  }
}
