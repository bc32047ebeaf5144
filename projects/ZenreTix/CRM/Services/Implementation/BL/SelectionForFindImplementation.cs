/*
 * Finds or creates the current associate's personal find selection for an entity's table, then can
 * refill that selection's criteria from a typical search. The selection is looked up by system
 * type, owner and target table number. When no selection exists, a dynamic selection is saved,
 * along with a visible-for record that names only that associate. Criteria come from the given
 * typical search. They come from the entity's default typical search instead when the given search
 * owns none, or when a new selection was made without one. Copied criteria replace any criteria
 * the selection's provider already held.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using static ZenreTix.SoContext;
using System.Data;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class SelectionForFindImplementation
    {
        public static SelectionForFind GetSelectionForFind(string entityName, int typicalSearchId)
        {
            int currentUser = CurrentPrincipal.AssociateId;

            var targetTableNumber = QuadaDor.GetCurrent().Dictionary[entityName].TableNumber;
            var selectionTypeInfo = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(entityName);

            // SelectionId falls back to 0 through FirstOrDefault when the user has no such
            // selection yet, and that 0 triggers creation below.
            var sff = new SelectionForFind
            {
                SelectionId = S.NewSelect<SelectionTableInfo>(t => t.SystemType.Equal(SelectionSystemType.PersonalForFind)
                        .And(t.AssociateId.Equal(currentUser))
                        .And(t.TargetTableNumber.Equal(targetTableNumber)))
                    .Records(t => t.SelectionId)
                    .Select(r => r.Table.SelectionId[r])
                    .FirstOrDefault(),
                ProviderName = selectionTypeInfo.DynamicProvider,
                CanSaveAsSelection = selectionTypeInfo.CanSaveAsSelection,
                MainHeading = selectionTypeInfo.NameForFind,
                FilterScreenHeading = selectionTypeInfo.NameForFindFilterScreen,
                SelectionEntityHeading = selectionTypeInfo.NameForSelection
            };

            if (sff.SelectionId == 0)
            {
                var sel = SelectionRow.CreateNew();
                sel.SetDefaults();
                sel.Seltype = (short)SelectionType.Dynamic;
                sel.SystemType = SelectionSystemType.PersonalForFind;
                sel.AssociateId = currentUser;
                sel.TargetTableNumber = (short)targetTableNumber;
                sel.Name = string.Format("For find: {0} ({1}) - {2}", CurrentPrincipal.Associate, currentUser, entityName);
                sel.Save();
                sff.SelectionId = sel.SelectionId;
                // A new selection has no criteria, so a typicalSearchId of 0 becomes -1, which the
                // block below treats as a request for the entity's default typical search. An
                // existing selection opened with 0 keeps its criteria untouched.
                typicalSearchId = typicalSearchId == 0 ? -1 : typicalSearchId;

                var visibleFor = VisibleForRow.CreateNew();
                visibleFor.SetDefaults();
                var visibleForRow = visibleFor;
                // Clears the all-users and group targets, so the record grants visibility only
                // through ForAssocId, the current associate.
                visibleForRow.ForAll = visibleForRow.ForGroupId = 0;
                visibleFor.ForAssocId = currentUser;
                // The visible-for record points at the selection itself: TableId is the selection
                // table and RecordId is the new selection id.
                visibleFor.TableId = (short)QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
                visibleFor.RecordId = sel.SelectionId;
                visibleFor.SelectionId = sel.SelectionId;
                visibleFor.Save();
            }

            if (typicalSearchId != 0)
            {
                var typicalSearchTableNumber = QuadaDor.GetCurrent().Dictionary["TypicalSearch"].TableNumber;

                var scIds = S.NewSelect<SearchCriteriaTableInfo>(t => t.OwnerId.Equal(typicalSearchId)
                        .And(t.OwnerTable.Equal(typicalSearchTableNumber)))
                    .Records(t => t.SearchCriteriaId)
                    .Select(r => r.Table.SearchCriteriaId[r])
                    .FirstOrDefault();

                // Falls back to the entity's IsEntityDefault typical search when the requested one
                // owns no criteria (scIds is 0) or when -1 was set above. For example, a new
                // selection opened with id 0 ends up with the default search's first criteria id.
                if (scIds == 0 || typicalSearchId == -1)
                {
                    typicalSearchId = S.NewSelect<TypicalSearchTableInfo>(t => t.EntityName.Equal(entityName)
                            .And(t.IsEntityDefault.Equal(true)))
                        .Records(t => t.TypicalSearchId)
                        .Select(r => r.Table.TypicalSearchId[r])
                        .FirstOrDefault();

                    scIds = S.NewSelect<SearchCriteriaTableInfo>(t => t.OwnerId.Equal(typicalSearchId)
                            .And(t.OwnerTable.Equal(typicalSearchTableNumber)))
                        .Records(t => t.SearchCriteriaId)
                        .Select(r => r.Table.SearchCriteriaId[r])
                        .FirstOrDefault();
                }

                IRestrictionStorage criteriaProvider = RestrictionStorageFactory.GetProvider("Criteria");
                // Criteria stored for this selection under the provider are deleted before the
                // copy, so the result replaces them rather than merging with them.
                criteriaProvider.DeleteCriteria(sff.ProviderName, $"selection={sff.SelectionId}", -1);
                criteriaProvider.CopyCriteria(scIds, QuadaDor.GetCurrent().Dictionary["selection"].TableNumber, sff.SelectionId);
            }

            return sff;
        }
    }
}
