/*
 * Answers whether the current user may use an ERP connection, from access rows loaded per
 * connection id. Each row grants access to an associate or to a user group. HasAccess checks the
 * current associate first and only then consults UserGroupCache for that associate's groups. Flush
 * hands this instance to the cache manager to be flushed.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Collections.Generic;
using System.Linq;
using System.Linq.SupportForNetstandard2_0;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Security
{
    [CacheV2]
    public partial class ErpConnectionAccessCache : CacheBaseV2
    {
        /// <summary>
        /// One access row; HasAccess tests both its associate id and its user group id, so either
        /// can grant access.
        /// </summary>
        private class ErpConnectionAccess
        {
            internal int _associateId;
            internal int _userGroupId;

            internal ErpConnectionAccess(ErpConnectionAccessRecordData record)
            {
                _associateId = record.AssociateId;
                _userGroupId = record.UserGroupId;
            }
        }

        /// <summary>
        /// Access rows grouped by connection id.
        /// </summary>
        private ILookup<int, ErpConnectionAccess> _byErpConnectionId;

        /// <summary>
        /// The cache of the current database, from the cache manager.
        /// </summary>
        public static ErpConnectionAccessCache GetCurrent()
        {
            return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<ErpConnectionAccessCache>();
        }

        /// <summary>
        /// Drops the loaded access rows, e.g. after the connection's access list was saved.
        /// </summary>
        public void Flush()
        {
            ClassFactory.CreateRequired<ICacheManager>().Flush(this);
        }

        public bool HasAccess(int erpConnectionId)
        {
            // For a connection with no access rows the ILookup indexer yields an empty sequence,
            // so HasAccess returns false.
            var accessForCnnid = _byErpConnectionId[erpConnectionId];

            var currAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
            if (accessForCnnid.Any(x => x._associateId == currAssociateId))
                return true;

            // Group ids are loaded only when no row names the associate directly, and are put into
            // a set for the membership test.
            var userGroupIds = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetAllGroupsForAssociate().ToHashSet();

            if (accessForCnnid.Any(x => userGroupIds.Contains(x._userGroupId)))
                return true;

            return false;
        }


        protected internal override IEnumerable<string> TableNames => new string[] { ErpConnectionAccessTableInfo.DictionaryTableName };

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            var erpConnectionIdToAccess = await S.NewSelect<ErpConnectionAccessTableInfo>().FromSelectAsync(cancellationToken)
                .ToLookupAsync(x => x.ErpConnectionId, x => new ErpConnectionAccess(x), cancellationToken);

            _byErpConnectionId = erpConnectionIdToAccess;
        }
    }
}
