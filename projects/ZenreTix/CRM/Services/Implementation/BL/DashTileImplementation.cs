/*
 * Maps dashboard tile rows to DashTile objects and saves, loads, deletes, copies and reorders
 * them, while DashTileDefinitionImplementation handles each tile's definition. Loading builds a
 * DashTile from its row with PopulateFromRow and then attaches the definition. Saving writes the
 * row first, so a new tile has an id, then saves the definition and writes the row again with the
 * definition's id. The selection helpers create dynamic selections for tiles, make them visible,
 * and copy search criteria into them from a source selection or from an entity's default typical
 * search.
 */
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class DashTileImplementation
    {
        /// <summary>
        /// Builds an unsaved tile of size 1 by 1 from a new row with default values. The definition
        /// is looked up from whatever definition id the row defaults give it.
        /// </summary>
        public static DashTile CreateDefault()
        {
            DashboardTileRow dashboardTileRow = DashboardTileRow.CreateNew();
            dashboardTileRow.SetDefaults();
            dashboardTileRow.Height = 1;
            dashboardTileRow.Width = 1;

            DashTile dashTile = PopulateFromRow(dashboardTileRow);
            dashTile.DashTileDefinition = DashTileDefinitionImplementation.GetFromId(dashboardTileRow.DashboardTileDefinitionId);
            return dashTile;
        }

        /// <summary>
        /// The row is saved before the definition because a new tile gets its DashboardTileId only
        /// from that first save. The row is saved a second time after the definition is saved, so
        /// that a newly created definition's id is stored on the tile.
        /// </summary>
        public static DashTile Save(DashTile dashTile)
        {
            DashboardTileRow dashboardTileRow = PopulateRowToSave(dashTile);
            dashboardTileRow.DashboardId = dashTile.DashboardId;
            dashboardTileRow.Save();
            dashTile.DashboardTileId = dashboardTileRow.DashboardTileId;

            if (dashTile.DashTileDefinition != null)
            {
                dashTile.DashTileDefinition = DashTileDefinitionImplementation.Save(dashTile.DashTileDefinition);
                dashboardTileRow.DashboardTileDefinitionId = dashTile.DashTileDefinition.DashboardTileDefinitionId;
                dashboardTileRow.Save();
            }

            return dashTile;
        }

        /// <summary>
        /// Loads the existing row by tile id and copies only size, rank and definition id onto it.
        /// The caller sets DashboardId.
        /// </summary>
        private static DashboardTileRow PopulateRowToSave(DashTile dashTile)
        {
            DashboardTileRow row = DashboardTileRow.GetFromIdxDashboardTileId(dashTile.DashboardTileId);
            row.Height = dashTile.Height;
            row.Width = dashTile.Width;
            row.Rank = dashTile.Rank;
            if (dashTile.DashTileDefinition != null)
                row.DashboardTileDefinitionId = dashTile.DashTileDefinition.DashboardTileDefinitionId;
            return row;
        }

        /// <summary>
        /// The caller must have update rights on the tile's parent dashboard, or a SoException
        /// carrying the refusal reason is thrown before anything is deleted. The definition is
        /// deleted first, then the tile row.
        /// </summary>
        public static void Delete(int dashTileId)
        {
            DashboardTileRow row = DashboardTileRow.GetFromIdxDashboardTileId(dashTileId);

            var dashboardRow = DashboardRow.GetFromIdxDashboardId(row.DashboardId);
            var dashboardRight = dashboardRow.Sentries.TableRight(dashboardRow.TableInfo);

            if (!dashboardRight.HasUpdate)
            {
                throw new SoException(dashboardRight.Reason, true);
            }

            DashTileDefinitionImplementation.Delete(row.DashboardTileDefinitionId);
            row.Delete();
        }

        public static DashTile GetFromId(int dashTileId)
        {
            DashboardTileRow row = new DashboardTileRow.IdxDashboardTileId(dashTileId);
            // If no row has this id, the method returns a fresh default tile instead of null.
            if (row.IsNew)
                return CreateDefault();
            DashTile dashTile = PopulateFromRow(row);
            dashTile.DashTileDefinition = DashTileDefinitionImplementation.GetFromId(row.DashboardTileDefinitionId);
            return dashTile;
        }

        /// <summary>
        /// Each rank is taken from the tile's position in the array, not from the tile's own Rank.
        /// For example, tiles passed as [a, b, c] get ranks 0, 1 and 2. Only the tile rows are
        /// saved here, not their definitions.
        /// </summary>
        public static void SaveDashTiles(int dashboardId, DashTile[] dashTiles)
        {
            for (int n = 0; n < dashTiles.Length; n++)
            {
                DashboardTileRow item = PopulateRowToSave(dashTiles[n]);
                item.DashboardId = dashboardId;
                item.Rank = (short)n;
                item.Save();
            }
        }

        /// <summary>
        /// Returns null for a null row. DashTileDefinition is left unset, and callers attach it
        /// afterwards.
        /// </summary>
        public static DashTile PopulateFromRow(DashboardTileRow row)
        {
            if (row == null)
                return null;
            return new DashTile
            {
                DashboardTileId = row.DashboardTileId,
                DashboardId = row.DashboardId,
                Height = row.Height,
                Width = row.Width,
                Rank = row.Rank
            };
        }

        public static DashTile[] GetDashTiles(int dashboardId)
        {
            DashboardTileRows rows = new DashboardTileRows.IdxDashboardId(dashboardId);
            var dashTileList = new List<DashTile>(rows.Count);
            foreach (DashboardTileRow row in rows)
                dashTileList.Add(GetFromId(row.DashboardTileId));

            // OrderBy is stable, so tiles with the same rank keep the order of the rows.
            return dashTileList.OrderBy(r => r.Rank).ToArray();
        }

        /// <summary>
        /// Returns 0 unless the source selection exists and is dynamic. Otherwise it returns a
        /// temporary selection for the current user, keyed by system type and target table.
        /// </summary>
        public static int GetSpecifiedTempTileSelection(int selectionId, SelectionSystemType selSystemType)
        {
            int selectionTable = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            int currentUser = SoContext.CurrentPrincipal.AssociateId;
            SelectionRow oldSelection = SelectionRow.GetFromIdxSelectionId(selectionId);
            if (oldSelection.IsNew)
                return 0;

            if (oldSelection.Seltype != (short)SelectionType.Dynamic)
                return 0;

            SelectionTypeInfo tableInfo = ZenreTix.Factory.ClassFactory.Create<SelectionTypeManager>().GetSelectionType((int)oldSelection.TargetTableNumber);

            // Despite its name, count holds the id of the first selection this user owns with the
            // given system type and target table, or 0 if there is none.
            var count = S.NewSelect<SelectionTableInfo>(t => t.SystemType.Equal(selSystemType)
                                                        .And(t.AssociateId.Equal(currentUser))
                                                        .And(t.TargetTableNumber.Equal((int)oldSelection.TargetTableNumber)))
                .Records(t => t.SelectionId)
                .Select(r => r.Table.SelectionId[r]).FirstOrDefault();

            // A temporary selection is created only once for each user, system type and target
            // table. Later calls reuse it.
            if (count == 0)
            {
                SelectionRow newSelection = SelectionRow.CreateNew();
                newSelection.SetDefaults();
                newSelection.Seltype = (short)SelectionType.Dynamic;
                newSelection.TargetTableNumber = oldSelection.TargetTableNumber;
                newSelection.SystemType = selSystemType;
                newSelection.AssociateId = currentUser;
                newSelection.Name = string.Format("For DashboardTile: {0} ({1}) - {2}", SoContext.CurrentPrincipal.Associate, currentUser, tableInfo.Entity);
                newSelection.Save();

                count = newSelection.SelectionId;

                VisibleForRow visibleForRow = VisibleForRow.CreateNew();
                visibleForRow.SetDefaults();
                // Visibility is limited to the current associate: not for all users and not for
                // any group.
                visibleForRow.ForAll = visibleForRow.ForGroupId = 0;
                visibleForRow.ForAssocId = currentUser;
                visibleForRow.TableId = (short)ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
                visibleForRow.RecordId = newSelection.SelectionId;
                visibleForRow.SelectionId = newSelection.SelectionId;
                visibleForRow.Save();
            }
            var oldtableSearchCriteria = S.NewSelect<SearchCriteriaTableInfo>(t => t.OwnerId.Equal(selectionId)
                .And(t.OwnerTable.Equal(selectionTable))).Records(t => t.SearchCriteriaId)
                .Select(r => r.Table.SearchCriteriaId[r]).FirstOrDefault();

            // When the source has criteria, the temporary selection's old criteria are deleted and
            // the source's criteria are copied in. Each call therefore replaces the criteria
            // rather than adding to them.
            if (oldtableSearchCriteria != 0)
            {
                var criteria = ZenreTix.CRM.ArchiveLists.RestrictionStorageFactory.GetProvider("Criteria");
                criteria.DeleteCriteria(tableInfo.DynamicProvider, $"selection={count}", -1);
                criteria.CopyCriteria(oldtableSearchCriteria,
                    ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["selection"].TableNumber, count);
            }

            return count;
        }

        public static int GetTempTileSelection(int selectionId)
        {
            return DashTileImplementation.GetSpecifiedTempTileSelection(selectionId, SelectionSystemType.PersonalForDashboard);
        }

        public static int GetSecondaryTempTileSelection(int selectionId)
        {
            return DashTileImplementation.GetSpecifiedTempTileSelection(selectionId, SelectionSystemType.PersonalForDashboardSecondary);
        }

        /// <summary>
        /// Creates a dynamic tile selection for an entity that is visible to all users and seeded
        /// from the entity's default typical search. It returns 0 when the entity has no table or
        /// selection type.
        /// </summary>
        public static int CreateDashTileSelectionFromEntity(string entityName)
        {
            int currentUser = SoContext.CurrentPrincipal.AssociateId;
            // An entity name that is not in the dictionary yields 0 through the null-conditional,
            // and the check below then returns 0.
            int entityTableNumber = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[entityName]?.TableNumber ?? 0;
            int typicalSearchTable = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["TypicalSearch"].TableNumber;

            SelectionTypeInfo tableInfo = ZenreTix.Factory.ClassFactory.Create<ZenreTix.CRM.Entities.SelectionTypeManager>().GetSelectionType(entityName);

            if (entityTableNumber <= 0)
                return 0;

            if (tableInfo == null)
                return 0;

            // creating the selection the tile will use
            SelectionRow newSelection = SelectionRow.CreateNew();
            newSelection.SetDefaults();
            newSelection.Seltype = (short)SelectionType.Dynamic;
            newSelection.SystemType = SelectionSystemType.DashboardTileSelection;
            newSelection.AssociateId = currentUser;
            newSelection.TargetTableNumber = (short)entityTableNumber;
            newSelection.Name = string.Format("For DashboardTile: {0} ({1}) - {2}", SoContext.CurrentPrincipal.Associate, currentUser, entityName);
            newSelection.Save();

            var visibleForRow = VisibleForRow.CreateNew();
            visibleForRow.SetDefaults();
            visibleForRow.ForAll = 1;
            visibleForRow.TableId = (short)ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            visibleForRow.RecordId = newSelection.SelectionId;
            visibleForRow.SelectionId = newSelection.SelectionId;
            visibleForRow.Save();

            // getting the typical search criteria we want to copy
            var typicalSearchId = S.NewSelect<TypicalSearchTableInfo>(t => t.EntityName.Equal(entityName).And(t.IsEntityDefault.Equal(true)))
                .Records(t => t.TypicalSearchId)
                .Select(r => r.Table.TypicalSearchId[r]).FirstOrDefault();

            // getting the search criteria id
            int criteriaTable = S.NewSelect<SearchCriteriaTableInfo>(t => t.OwnerId.Equal(typicalSearchId)
                .And(t.OwnerTable.Equal(typicalSearchTable)))
                .Records(t => t.SearchCriteriaId)
                .Select(r => r.Table.SearchCriteriaId[r]).FirstOrDefault();

            // The new selection is returned even when no criteria were found to copy, in which
            // case it has no criteria.
            if(criteriaTable > 0)
            {
                var criteria = ZenreTix.CRM.ArchiveLists.RestrictionStorageFactory.GetProvider("Criteria");
                criteria.CopyCriteria(criteriaTable,
                    ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["selection"].TableNumber, newSelection.SelectionId
                );
            }

            return newSelection.SelectionId;
        }

        /// <summary>
        /// Unlike GetSpecifiedTempTileSelection, this always makes a new selection, keeps the old
        /// name and makes it visible to all. It does not require the source to be dynamic, and
        /// returns 0 only when the source is not found.
        /// </summary>
        public static int CopyTileSelection(int selectionId)
        {
            int selectionTable = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            int currentUser = SoContext.CurrentPrincipal.AssociateId;
            SelectionRow oldSelection = SelectionRow.GetFromIdxSelectionId(selectionId);
            if (oldSelection.IsNew)
                return 0;

            SelectionTypeInfo tableInfo = ZenreTix.Factory.ClassFactory.Create<SelectionTypeManager>().GetSelectionType((int)oldSelection.TargetTableNumber);

            SelectionRow newSelection = SelectionRow.CreateNew();
            newSelection.SetDefaults();
            newSelection.Seltype = (short)SelectionType.Dynamic;
            newSelection.TargetTableNumber = oldSelection.TargetTableNumber;
            newSelection.SystemType = SelectionSystemType.DashboardTileSelection;
            newSelection.AssociateId = currentUser;
            newSelection.Name = oldSelection.Name;
            newSelection.Save();

            VisibleForRow visibleForRow = VisibleForRow.CreateNew();
            visibleForRow.SetDefaults();
            visibleForRow.ForAll = 1;
            visibleForRow.TableId = (short)ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            visibleForRow.RecordId = newSelection.SelectionId;
            visibleForRow.SelectionId = newSelection.SelectionId;
            visibleForRow.Save();

            var oldtableSearchCriteria = S.NewSelect<SearchCriteriaTableInfo>(t => t.OwnerId.Equal(selectionId)
                .And(t.OwnerTable.Equal(selectionTable))).Records(t => t.SearchCriteriaId)
                .Select(r => r.Table.SearchCriteriaId[r]).FirstOrDefault();

            // Criteria are copied only if the source selection has a search criteria record.
            if (oldtableSearchCriteria > 0)
            {
                var criteria = ZenreTix.CRM.ArchiveLists.RestrictionStorageFactory.GetProvider("Criteria");
                criteria.CopyCriteria(oldtableSearchCriteria,
                    ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["selection"].TableNumber, newSelection.SelectionId);
            }
            return newSelection.SelectionId;
        }

        public static DashTile CreateDefaultTileForEntity(string entityName)
        {
            DashTile tile = CreateDefault();

            // auto fill the field of the tile
            tile.DashTileDefinition = DashTileDefinitionImplementation.CreateDefaultTileDefinitionForEntity(entityName);

            return tile;
        }

        /// <summary>
        /// Returns one more than the highest rank on the dashboard. For example, existing ranks 0
        /// to 3 give 4.
        /// </summary>
        public static short GetMaxRank(int dashboardId)
        {
            DashboardTileTableInfo ti = TablesInfo.GetDashboardTileTableInfo();
            Select select = S.NewSelect();
            select.RestrictionAnd(ti.DashboardId.Equal(dashboardId));
            select.ReturnFields.Add(S.FieldExpression.Max(ti.Rank));

            return (short)(select.ExecuteScalar<short>() + 1);
        }

        /// <summary>
        /// Loads the tile with GetFromId and copies it onto the tile's own dashboard. If nothing
        /// matches the id, the copy is made from a default tile.
        /// </summary>
        public static DashTile DuplicateTile(int dashTileDefinitionId, string name)
        {
            var oldTile = GetFromId(dashTileDefinitionId);
            return CreateTileCopy(oldTile, name, oldTile.DashboardId);
        }

        /// <summary>
        /// Copies the definition and places it on a new default tile with the same rank and size on
        /// the given dashboard, then saves both through Save.
        /// </summary>
        public static DashTile CreateTileCopy(DashTile dashTile, string name, int dashboardId)
        {
            DashTileDefinition copiedTileDefinition = DashTileDefinitionImplementation.CopyDashTileDefinition(dashTile.DashTileDefinition);
            var newTile = CreateDefault();
            newTile.DashboardId = dashboardId;
            newTile.Rank = dashTile.Rank;
            // copy the tile size
            newTile.Width = dashTile.Width;
            newTile.Height = dashTile.Height;

            newTile.DashTileDefinition = copiedTileDefinition;
            // A null name becomes an empty string.
            newTile.DashTileDefinition.Name = name == null ? "" : name;
            return Save(newTile);
        }
    }
}
