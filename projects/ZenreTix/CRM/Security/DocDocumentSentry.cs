/*
 * Decides whether the current user keeps the table rights on a Doc_Document row. The decision uses
 * the document's creator and access level together with its folder's creator and inherited access
 * level, so the select must return those fields; SentryQueryDocDocumentTableUpdater adds the
 * folder join and fields. Every constructor funnels into one DocDocumentSentryQueryInfo. That
 * object supplies the folder table read in ComputeTableRights and is shared with each row sentry
 * made by GetRowSentry.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Collections.Generic;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Computes the rights for rows in the Doc_Document table,
    /// based on the document's and its folder's creator and access level.
    /// </summary>
    public class DocDocumentSentry : Sentry<DocDocumentTableInfo>
    {
        /// <summary>
        /// Typed handle on the query info: ComputeTableRights reads its folder table, and IsNew
        /// reads its primary key field.
        /// </summary>
        private readonly DocDocumentSentryQueryInfo _queryInfo;
        /// <summary>
        /// Numeric access levels held in the AccessLevel columns; only None is referenced, as the
        /// threshold at or above which a level denies access.
        /// </summary>
        private enum DocAccess
        {
            Full = 1,
            Read = 2,
            None = 3
        }

        /// <summary>
        /// The lookup is added to the base lookup list only when it is non-null, after the chained
        /// constructor has set up the query info.
        /// </summary>
        public DocDocumentSentry(
            DocDocumentTableInfo docDocumentTableInfo,
            ISoDataLookup                         lookup
        ) : this(docDocumentTableInfo)
        {

            if (lookup != null)
            {
                _lookups.Add(lookup);
            }
        }

        public DocDocumentSentry(DocDocumentTableInfo docDocumentTableInfo)
            : this(new DocDocumentSentryQueryInfo(docDocumentTableInfo))
        { }

        /// <summary>
        /// Every public constructor ends here, so the same query info object is handed to the base
        /// and kept in _queryInfo.
        /// </summary>
        private DocDocumentSentry(DocDocumentSentryQueryInfo docDocumentSentryQueryInfo)
           : base(docDocumentSentryQueryInfo)
        {
            _queryInfo = docDocumentSentryQueryInfo;
        }

        public override FieldInfo RegisteredField
        {
            get { return MainTable.CreatedAt; }
        }

        public override FieldInfo RegisteredAssociateIdField
        {
            get { return null; }
        }

        public override int RegisteredAssociateId
        {
            get
            {
                // CreatedBy holds an ej user id rather than an associate id, so it is translated
                // through the associate cache.
                var ejUserId = GetIntField(MainTable.CreatedBy);
                var associateCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Cache.AssociateCache>();
                return associateCache.GetEjUserAssociateId(ejUserId);
            }
        }

        public override int RowId
        {
            get { return GetIntField(MainTable.DocDocumentId); }
        }

        public override bool IsNew
        {
            // A persisted primary key of 0 marks the row as new.
            get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
        }

        public override bool IsGhostRow
        {
            get { return GetIsGhostField(MainTable.DocDocumentId); }
        }

        public override int AssociateId
        {
            get { return SoContext.CurrentPrincipal.GetAssociateId(); }
        }

        public override int GroupId
        {
            get { return SoContext.CurrentPrincipal.GetGroupId(); }
        }
        /// <summary>
        /// Starts from the rights already stored for the main table and can only narrow them to a
        /// zero mask. Rows with id 0 or below, users with the ejournal administration bit and the
        /// document's creator keep them unchanged.
        /// </summary>
        protected override void ComputeTableRights()
        {
            var rowId = RowId;
            var createdByUserId = GetIntField(MainTable.CreatedBy);
            var documentAccessLevel = GetIntField(MainTable.AccessLevel);

            var docFolderTableInfo = _queryInfo.DocFolderTableInfo;
            var folderCreatedByUserId = GetIntField(docFolderTableInfo.CreatedBy);
            var folderAccessLevel = GetIntField(docFolderTableInfo.InheritedAccessLevel);

            var currentRight = _tableRights[MainTable];
            var rightsMask = currentRight.Mask;
            var rightsReason = currentRight.Reason;

            const DocAccess noAccess = DocAccess.None;

            if (rowId > 0)
            {
                var ejAccess = SoContext.CurrentPrincipal.GetEjAccessLevel();
                var currentUserId = SoContext.CurrentPrincipal.GetEjUserId();
                if ((ejAccess & EjAccess.AccessEjournalAdministration) == 0)
                {
                    if (createdByUserId != currentUserId)
                    {
                        // Because && binds tighter than ||, access is denied when the document
                        // level is 3 or more, or when the folder level is 3 or more and someone
                        // else created the folder. Example: document level 2, folder level 3,
                        // folder creator 7 and current user 9 gives denial; the same row with
                        // folder creator 9 keeps its rights.
                        if (documentAccessLevel >= (int)noAccess
                            || folderCreatedByUserId != currentUserId && folderAccessLevel >= (int)noAccess)
                        {
                            //No rights, if not creator or super user, and the given access level is no access
                            rightsMask = 0;
                            rightsReason = "Access to document denied.";
                        }
                    }
                }
            }

            // Written back through RightsFactory even when mask and reason are unchanged.
            _tableRights[MainTable] = RightsFactory.Get(rightsMask, rightsReason);
        }

        protected override void ComputeFieldRights()
        {
        }

        /// <summary>
        /// Collects each table in the query info that is of the requested type, in enumeration
        /// order; the list is empty when none match.
        /// </summary>
        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            var retVal = new List<TargetTableInfo>(1);
            foreach (var tableInfo in _queryInfo)
            {
                if (tableInfo is TargetTableInfo)
                {
                    retVal.Add((TargetTableInfo)tableInfo);
                }
            }
            return retVal;
        }

        public override Sentry GetRowSentry()
        {
            // The row sentry reuses this sentry's query info, so it reads the same folder table
            // instance.
            return new DocDocumentSentry(_queryInfo);
        }
    }
}
