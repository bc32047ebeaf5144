/*
 * Loads and saves list headings as HeadingEntity objects built from HeadingRow records. GetFromId
 * copies the row's basic fields through GetFromRow and then looks up a matching UD list definition
 * to fill UdListDefinitionId. Save first checks list-admin rights, then takes the list table from
 * the entity's UdListDefinitionId and rejects a name already used in that list table. It then
 * writes the row and assigns a rank. When the heading is marked deleted, it also removes that
 * heading's link rows in one batch. The two create methods start from a new, unsaved row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class HeadingEntityImplementation
    {
        public static HeadingEntity GetFromId(int headingEntityId)
        {
            HeadingRow headingRow = HeadingRow.GetFromIdxHeadingId(headingEntityId);
            HeadingEntity headingEntity;
            GetFromRow(headingRow, out headingEntity);

            // The restriction depends on the list table: headings on UD-list tables match the
            // definition id held in ExtraId, and all other headings match on ListTableId.
            UDListDefinitionRow.CustomSearch udListSearch = new UDListDefinitionRow.CustomSearch();
            if (headingRow.ListTableId == (int)SoTableNo.TABLENO_DOCTMPL_GROUP)
            {
                udListSearch.Restriction = udListSearch.TableInfo.ListTableId.Equal(S.Parameter((int)headingRow.ListTableId));
            }
            else if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(headingRow.ListTableId).GetTableInfo().IsSameTable(TablesInfo.GetUDListTableInfo()))
            {
                udListSearch.Restriction = udListSearch.TableInfo.UDListDefinitionId.Equal(S.Parameter(headingRow.ExtraId));
            }
            else
            {
                udListSearch.Restriction = udListSearch.TableInfo.ListTableId.Equal(S.Parameter((int)headingRow.ListTableId));
            }

            UDListDefinitionRow udListDefinitionRow = UDListDefinitionRow.GetFromCustomSearch(udListSearch);
            // An IsNew result means no definition matched, so UdListDefinitionId keeps the default
            // value it got from GetFromRow.
            if (!udListDefinitionRow.IsNew)
            {
                headingEntity.UdListDefinitionId = udListDefinitionRow.UDListDefinitionId;
            }

            return headingEntity;
        }

        public static HeadingEntity CreateDefault()
        {
            HeadingEntity headingEntity;
            GetFromRow(HeadingRow.CreateNew(), out headingEntity);
            return headingEntity;
        }

        public static HeadingEntity Save(HeadingEntity headingEntity)
        {
            CheckPermissions();
            HeadingRow headingRow = HeadingRow.GetFromIdxHeadingId(headingEntity.HeadingId);
            // The definition id is the only source of the list table here: when it matches a
            // definition, that definition's ListTableId replaces the heading's, and otherwise the
            // row keeps whatever ListTableId it already has.
            var row = UDListDefinitionRow.GetFromIdxUDListDefinitionId(headingEntity.UdListDefinitionId);

            if (!row.IsNew)
                headingRow.ListTableId = row.ListTableId;

            if (headingRow.ListTableId == 0)
                throw new SoException("You can not save a heading without supplying an UdListDefinitionId", true);

            //check the name against the UDListDefinitionId
            HeadingTableInfo hTable = TablesInfo.GetHeadingTableInfo();
            // Any other heading (HeadingId unequal) with the same name in the same list table
            // makes the name a duplicate, and the save stops before any field is written.
            var s = S.NewSelect();
            s.ReturnFields.Add(hTable.HeadingId);
            s.Restriction = hTable.Name.Equal(S.Parameter(headingEntity.Name));
            s.RestrictionAnd(hTable.ListTableId.Equal(S.Parameter((Int32)headingRow.ListTableId)));
            s.RestrictionAnd(hTable.HeadingId.UnEqual(S.Parameter(headingEntity.HeadingId)));
            var res = s.ExecuteReader();
            if (res.Any())
            {
                throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
            }

            // Read before the row is saved; it decides below whether the rank is freshly computed
            // (new heading) or copied from the entity (existing heading).
            var isNew = headingRow.IsNew;

            // The row stores the flag as a number: true becomes 1 and false becomes 0.
            headingRow.Deleted = Convert.ToInt16(headingEntity.Deleted);
            headingRow.Tooltip = headingEntity.Tooltip;
            headingRow.Name = headingEntity.Name;

            // if listTable is udlist or associates then update extraID
            TableInfo tableInfoListTable;
            // Three table numbers map to fixed table infos, and the document template group maps
            // to its link table; every other number is resolved through the current dictionary.
            if (headingRow.ListTableId == (Int32)SoTableNo.TABLENO_EXTAPP)
                tableInfoListTable = TablesInfo.GetExtAppTableInfo();
            else if (headingRow.ListTableId == (Int32)SoTableNo.TABLENO_UD_LIST)
                tableInfoListTable = TablesInfo.GetUDListTableInfo();
            else if (headingRow.ListTableId == (Int32)SoTableNo.TABLENO_DOCTMPL_GROUP)
                tableInfoListTable = TablesInfo.GetDocTmplGroupLinkTableInfo();
            else
                tableInfoListTable = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(headingRow.ListTableId).GetTableInfo();

            if (tableInfoListTable.IsSameTable(QuadaDor.GetCurrent().Dictionary["udlist"].GetTableInfo()) ||
                tableInfoListTable.IsSameTable(QuadaDor.GetCurrent().Dictionary["associate"].GetTableInfo()))
            {
                headingRow.ExtraId = row.UDListDefinitionId;
            }

            if (isNew)
                headingRow.Rank = (short)ListsHelper.GetNextRank(headingRow.TableInfo.DbName);
            else
                headingRow.Rank = (short)headingEntity.Rank;

            // Saved before the link cleanup and before HeadingId is copied back, so a new
            // heading's id is read from the row after this call.
            headingRow.Save();

            // when we delete a heading we should delete proper heading links, too.
            if (headingEntity.Deleted)
            {
                // The list table's MDO list info names the link table and its heading key; the
                // primary keys of matching links become delete statements, and the batch runs only
                // when there is at least one.
                var linkTableInfo = tableInfoListTable.Definition.MDOListInfo.HeadingLinkTable;
                var findHeadingLinkTableOperationToDelete = S.NewSelect("FindHeadingLinksToDelete");
                findHeadingLinkTableOperationToDelete.ReturnFields.Add(linkTableInfo.PrimaryKeyField);
                findHeadingLinkTableOperationToDelete.RestrictionAnd(tableInfoListTable.Definition.MDOListInfo.HeadingLinkHeadingKey.Equal(S.Parameter(headingEntity.HeadingId)));
                var linksToDelete = findHeadingLinkTableOperationToDelete.ExecuteReader().Select(x => S.NewDelete(linkTableInfo.PrimaryKeyField, x.GetInt32(linkTableInfo.PrimaryKeyField))).ToList();
                if (linksToDelete.Count() > 0)
                {
                    BatchSave headingLinkTableDeleteBatch = new BatchSave(BatchSave.TravelTransactionLogging.NoOpinion);
                    headingLinkTableDeleteBatch.AddRange(linksToDelete);
                    headingLinkTableDeleteBatch.ExecuteNonQuery();
                }
            }


            headingEntity.HeadingId = headingRow.HeadingId;
            return headingEntity;
        }

        /// <summary>
        /// Same as CreateDefault but presets UdListDefinitionId, which Save later uses to find the
        /// heading's list table.
        /// </summary>
        public static HeadingEntity CreateDefaultHeadingFromListDefinition(
            int udListDefinition)
        {
            HeadingEntity headingEntity;
            GetFromRow(HeadingRow.CreateNew(), out headingEntity);
            headingEntity.UdListDefinitionId = udListDefinition;

            return headingEntity;
        }

        /// <summary>
        /// Copies only the row's own fields; UdListDefinitionId is left for callers to set. Any
        /// nonzero Deleted value becomes true.
        /// </summary>
        public static void GetFromRow(HeadingRow row, out HeadingEntity headingEntity)
        {
            headingEntity = new HeadingEntity();
            headingEntity.HeadingId = row.HeadingId;
            headingEntity.Name = row.Name;
            headingEntity.Tooltip = row.Tooltip;
            headingEntity.Deleted = Convert.ToBoolean(row.Deleted);
            headingEntity.Rank = row.Rank;
        }

        /// <summary>
        /// Either the admin-lists or the admin-all function right is enough; otherwise the call
        /// throws before anything is read or written. Save is the only caller in this class.
        /// </summary>
        static void CheckPermissions()
        {
            FunctionRightCache frc = FunctionRightCache.GetCurrent();

            if (!(frc.HasFunctionRight("admin-lists") || frc.HasFunctionRight("admin-all")))
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }
    }
}
