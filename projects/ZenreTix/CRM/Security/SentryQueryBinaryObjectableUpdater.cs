using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Linq;

namespace ZenreTix.CRM.Security
{
    [SentryQueryTableUpdater("binaryobject")] 
    public class SentryQueryBinaryObjectableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            VisibleForTableInfo visibleTable = TablesInfo.GetVisibleForTableInfo();
            BinaryObjectTableInfo mainTable = (BinaryObjectTableInfo)tableInfo;

            // Add the fields we depend on from the relation table.
            sql.ReturnFields.Add(mainTable.BinaryObjectId, mainTable.MimeType, mainTable.Registered, mainTable.RegisteredAssociateId, mainTable.ExtraInfo);
            sql.ReturnFields.Add(visibleTable.VisibleForId, visibleTable.ForAll, visibleTable.ForAssocId, visibleTable.ForGroupId);

            // Left outer join makes attachment visibility restrictions optional (no restriction records = everyone).
            // The restriction must be part of the join and not the value restriction because the query is not a root table definition query
            LeftOuterJoin join = new LeftOuterJoin(tableInfo.All[0].Equal(visibleTable.RecordId), visibleTable.TableId.Equal(S.Parameter(tableInfo.Definition.TableNumber)));
            sql.JoinRestriction.Joins.Add(join);

            // Add the restriction on which rows the user is allowed to read.
            Restriction visibleRestriction = VisibleForSentryHelper.GetVisibleForRestriction(visibleTable);

            // Always show dashboard tiles
            sql.RestrictionAnd(visibleRestriction.Or(tableInfo.All.FirstOrDefault(f => f.Name == "mimeType").NotLike(S.Parameter("application/vnd.zenretix.dashboardtile.%")))
                .Or(tableInfo.All.FirstOrDefault(f => f.Name == "mimeType").IsNull()));
        }
    }
}
