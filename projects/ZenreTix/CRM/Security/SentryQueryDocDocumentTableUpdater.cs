/*
 * Extends a select over Doc_Document so that it returns the document and folder fields that
 * DocDocumentSentry reads when computing rights.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    [SentryQueryTableUpdater(DocDocumentTableInfo.DictionaryTableName)]
    public class SentryQueryDocDocumentTableUpdater : ISentryQueryTableUpdater, IPlugin
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var docDocumentTableInfo = (DocDocumentTableInfo)tableInfo;
            var docFolderTableInfo = TablesInfo.GetDocFolderTableInfo();
            RelationInfo[] relations = sql.GetRelations(docDocumentTableInfo, docFolderTableInfo.Definition);
            // When the select already relates the document to a folder, that relation's folder
            // table is reused so the folder is not joined twice. Otherwise a left outer join keeps
            // documents whose FolderId matches no folder.
            if (relations.Length == 0)
            {
                sql.JoinRestriction.LeftOuterJoin(docDocumentTableInfo.FolderId.Equal(docFolderTableInfo.DocFolderId));
            }
            else
            {
                docFolderTableInfo = (DocFolderTableInfo)relations[0].RelatedTable;
            }

            // The folder fields come from whichever folder table instance was chosen above.
            sql.ReturnFields.Add(new Argument[]
            {
                docDocumentTableInfo.DocDocumentId,
                docDocumentTableInfo.CreatedBy,
                docDocumentTableInfo.AccessLevel,
                docFolderTableInfo.InheritedAccessLevel,
                docFolderTableInfo.CreatedBy
            });
        }
    }
}
