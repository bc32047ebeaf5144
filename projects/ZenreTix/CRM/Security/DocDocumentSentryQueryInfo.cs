/*
 * Supplies DocDocumentSentry with its query description: the main Doc_Document table goes to the
 * base, and a folder table instance is kept that UpdateTypedMembers can swap for the one used in a
 * given select.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Data;


namespace ZenreTix.CRM.Security
{
    public class DocDocumentSentryQueryInfo : SentryQueryInfo<DocDocumentTableInfo>
    {
        /// <summary>
        /// Not readonly because it is passed by ref to UpdateRelatedTableInfo, which can therefore
        /// replace it.
        /// </summary>
        private DocFolderTableInfo _docFolderTableInfo = TablesInfo.GetDocFolderTableInfo();

        private readonly TableInfo[] _untypedTables = new TableInfo[0];
        /// <summary>
        /// Both arrays are zero-length, so the owner candidates and untyped members reported to the
        /// base are empty.
        /// </summary>
        private readonly TableInfo[] _ownerTableCandidates = new TableInfo[0];

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        public DocFolderTableInfo DocFolderTableInfo
        {
            get { return _docFolderTableInfo; }
        }

        public DocDocumentSentryQueryInfo(DocDocumentTableInfo docDocumentTableInfo)
            : base(docDocumentTableInfo, false)
        {
        }

        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
            UpdateRelatedTableInfo(sql, ref _docFolderTableInfo);
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _untypedTables;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
        }
    }
}
