/*
 * Maps relation definition rows and their relation target rows to and from
 * RelationDefinitionEntity objects. Reading goes through GetFromRow, which copies the row's fields
 * and folds every target row for the definition into the entity's Source and Destination values
 * (Contact, Person or Both). Saving writes the definition row first, so that a new definition has
 * its ReldefId. SaveRelationTargets then turns Source and Destination into one target row per
 * wanted source/destination table pair, reusing unwanted rows before creating new ones and
 * deleting what is left over. Contact and person tables are recognised by comparing table info
 * looked up in the current dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class RelationDefinitionEntityImplementation
    {
        #region load/save/new
        /// <summary>
        /// Loads the definition row by id and converts it, target rows included, through
        /// GetFromRow.
        /// </summary>
        public static RelationDefinitionEntity GetFromId(int relationDefinitionEntityId)
        {
            RelationDefinitionEntity relationDefinitionEntity;
            GetFromRow(RelationDefinitionRow.GetFromIdxReldefId(relationDefinitionEntityId),out relationDefinitionEntity);
            return relationDefinitionEntity;
        }

        /// <summary>
        /// Builds an entity from a fresh, unsaved row, so its field values are whatever
        /// RelationDefinitionRow.CreateNew supplies.
        /// </summary>
        public static RelationDefinitionEntity CreateDefault()
        {
            RelationDefinitionEntity relationDefinitionEntity;
            GetFromRow(RelationDefinitionRow.CreateNew(), out relationDefinitionEntity);
            return relationDefinitionEntity;
        }

        /// <summary>
        /// Writes the entity's fields to the row with the entity's ReldefId and then rewrites its
        /// target rows; returns the same entity object with ReldefId taken from the saved row.
        /// </summary>
        public static RelationDefinitionEntity Save(RelationDefinitionEntity relationDefinitionEntity)
        {
            RelationDefinitionRow row = RelationDefinitionRow.GetFromIdxReldefId(relationDefinitionEntity.ReldefId);
            bool isNewRow = row.IsNew;
            row.Deleted = Convert.ToInt16(relationDefinitionEntity.Deleted);
            row.Name = relationDefinitionEntity.Name;
            row.Tooltip = relationDefinitionEntity.Tooltip;
            row.PassiveText = relationDefinitionEntity.PassiveText;
            // A new row gets rank 32766 whatever the entity's Rank is, and the list rank refresh
            // below runs only in that case.
            row.Rank = (short)(isNewRow ? 32766 : relationDefinitionEntity.Rank);
            // Defcomment is filled from Tooltip, so after a save both columns hold the same text.
            row.Defcomment = relationDefinitionEntity.Tooltip;
            row.Save();
            // ReldefId must be copied back before SaveRelationTargets, which searches target rows
            // by it and stamps it on newly created target rows; for a new definition the id exists
            // only after row.Save.
            relationDefinitionEntity.ReldefId = row.ReldefId;
            SaveRelationTargets(relationDefinitionEntity);
            if (isNewRow)
            {
                ZenreTix.CRM.ListsHelper.RefreshListRank("relationdefinition");
            }
            return relationDefinitionEntity;
        }

        /// <summary>
        /// Brings the stored target rows in line with the entity's Source and Destination. A stored
        /// row is kept only if both its destination table and its source table are on wanted sides;
        /// the rest go into deleted. Each wanted pair that no stored row has is then filled by
        /// reusing a row from deleted, or a new row, and whatever is still in deleted is removed.
        /// Example: one stored row contact to contact, with the entity now Source Contact and
        /// Destination Person: the row lands in deleted, is reused for source contact and
        /// destination person, and nothing is deleted.
        /// </summary>
        private static void SaveRelationTargets(RelationDefinitionEntity relationDefinitionEntity)
        {
            RelationTargetRows.CustomSearch c = new RelationTargetRows.CustomSearch();
            c.Restriction = c.TableInfo.ReldefId.Equal(S.Parameter(relationDefinitionEntity.ReldefId));
            RelationTargetRows targetRows =
                c.ToRelationTargetRows();

            TableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
            TableInfo personTableInfo = TablesInfo.GetPersonTableInfo();

            RelationTarget source = relationDefinitionEntity.Source;
            RelationTarget destination = relationDefinitionEntity.Destination;
            List<RelationTargetRow> deleted = new List<RelationTargetRow>(targetRows.Count);

            foreach (RelationTargetRow target in targetRows)
            {
                bool found = false;

                // A row whose destination table is neither contact nor person never sets found, so
                // it is always reused or deleted.
                if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(target.DestinationTable).GetTableInfo().IsSameTable(contactTableInfo))
                {
                    if (destination == RelationTarget.Contact || destination == RelationTarget.Both)
                    {
                        found = Found(source, target);
                    }
                }

                if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(target.DestinationTable).GetTableInfo().IsSameTable(personTableInfo))
                {
                    if (destination == RelationTarget.Person || destination == RelationTarget.Both)
                    {
                        found = Found(source, target);
                    }
                }
                // found stays false unless the row's destination side is wanted and Found accepts
                // its source side. If Destination is none of Contact, Person or Both, every stored
                // row ends up here.
                if (!found) deleted.Add(target);
            }

            // contact table number
            int contactTableNumber = QuadaDor.GetCurrent().Dictionary[contactTableInfo].TableNumber;
            // person table number
            int personTableNumber = QuadaDor.GetCurrent().Dictionary[personTableInfo].TableNumber;

            // Up to four pairs are wanted: each wanted destination table combined with each wanted
            // source table, where Both on a side contributes both tables. NewOrEditRow takes the
            // destination table number first.
            if (destination == RelationTarget.Contact || destination == RelationTarget.Both)
            {
                if (source == RelationTarget.Contact || source == RelationTarget.Both)
                {
                    NewOrEditRow(deleted, contactTableNumber, contactTableNumber, targetRows, relationDefinitionEntity.ReldefId);
                }

                if (source == RelationTarget.Person || source == RelationTarget.Both)
                {
                    NewOrEditRow(deleted, contactTableNumber, personTableNumber, targetRows, relationDefinitionEntity.ReldefId);
                }
            }

            if (destination == RelationTarget.Person || destination == RelationTarget.Both)
            {
                if (source == RelationTarget.Contact || source == RelationTarget.Both)
                {
                    NewOrEditRow(deleted, personTableNumber, contactTableNumber, targetRows, relationDefinitionEntity.ReldefId);
                }

                if (source == RelationTarget.Person || source == RelationTarget.Both)
                {
                    NewOrEditRow(deleted, personTableNumber, personTableNumber, targetRows, relationDefinitionEntity.ReldefId);
                }
            }

            // Rows still in deleted were neither kept nor reused. They are removed only after
            // every wanted pair has been saved.
            foreach (RelationTargetRow row in deleted)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Makes sure a target row exists for one source/destination table pair. The search covers
        /// all stored rows, so a matching row is left untouched. Otherwise the first leftover row
        /// is taken out of deleted and overwritten, which keeps its ReldefId, or a new row gets
        /// relDefId. Either way the row is saved as bidirectional with the two table numbers.
        /// </summary>
        private static void NewOrEditRow(List<RelationTargetRow> deleted, int destTableNumber, int sourceTableNumber, RelationTargetRows targetRows, int relDefId)
        {
            if (targetRows.Find(delegate(RelationTargetRow i)
                    {
                        return i.SourceTable == sourceTableNumber &&
                            i.DestinationTable == destTableNumber;
                    }
                ) == null )
            {
                RelationTargetRow target;
                if (deleted.Any())
                {
                    target = deleted[0];
                    deleted.RemoveAt(0);
                }
                else
                {
                    target = RelationTargetRow.CreateNew();
                    target.ReldefId = relDefId;
                }
                target.Bidirectional = 1;
                target.DestinationTable = (short)destTableNumber;
                target.SourceTable = (short)sourceTableNumber;
                target.Save();
            }

        }

        /// <summary>
        /// Tells whether the row's source table is on a side that source asks for: contact when
        /// source is Contact or Both, person when it is Person or Both. Any other source table
        /// gives false.
        /// </summary>
        private static bool Found(RelationTarget source, RelationTargetRow targetRow)
        {
            TableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
            TableInfo personTableInfo = TablesInfo.GetPersonTableInfo();
            bool found = false;

            if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetRow.SourceTable).GetTableInfo().IsSameTable(contactTableInfo))
            {
                if (source == RelationTarget.Contact || source == RelationTarget.Both)
                {
                    return true;
                }
            }

            if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetRow.SourceTable).GetTableInfo().IsSameTable(personTableInfo))
            {
                if (source == RelationTarget.Person || source == RelationTarget.Both)
                {
                    found = true;
                }
            }

            return found;
        }

        /// <summary>
        /// Creates a new entity from the row and derives Source and Destination from all target
        /// rows for row.ReldefId. Each side is folded in turn: the first contact table sets
        /// Contact, and a later person table turns it into Both. Tables other than contact and
        /// person leave it unchanged. Example: rows (source contact, destination contact) and
        /// (source person, destination contact) give Destination Contact and Source Both. With no
        /// target rows, both sides keep the new entity's initial values.
        /// </summary>
        public static void GetFromRow(RelationDefinitionRow row, out RelationDefinitionEntity item)
        {
            item = new RelationDefinitionEntity();
            item.ReldefId = row.ReldefId;
            item.Name = row.Name;
            item.Tooltip = row.Tooltip;
            item.PassiveText = row.PassiveText;
            // Any nonzero Deleted value reads as true.
            item.Deleted = Convert.ToBoolean(row.Deleted);
            item.Rank = row.Rank;

            RelationTargetRows.CustomSearch c = new RelationTargetRows.CustomSearch();
            c.Restriction = c.TableInfo.ReldefId.Equal(S.Parameter(row.ReldefId));

            RelationTargetRows targetRows = c.ToRelationTargetRows();
            TableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
            TableInfo personTableInfo = TablesInfo.GetPersonTableInfo();

            foreach (RelationTargetRow targetRow in targetRows)
            {
                if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetRow.DestinationTable).GetTableInfo().IsSameTable(contactTableInfo))
                {
                    if (item.Destination == RelationTarget.Person || item.Destination == RelationTarget.Both)
                    {
                        item.Destination = RelationTarget.Both;
                    }
                    else
                    {
                        item.Destination = RelationTarget.Contact;
                    }
                }
                else if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetRow.DestinationTable).GetTableInfo().IsSameTable(personTableInfo))
                {
                    if (item.Destination == RelationTarget.Contact || item.Destination == RelationTarget.Both)
                    {
                        item.Destination = RelationTarget.Both;
                    }
                    else
                    {
                        item.Destination = RelationTarget.Person;
                    }
                }

                if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetRow.SourceTable).GetTableInfo().IsSameTable(contactTableInfo))
                {
                    if (item.Source == RelationTarget.Person || item.Source == RelationTarget.Both)
                    {
                        item.Source = RelationTarget.Both;
                    }
                    else
                    {
                        item.Source = RelationTarget.Contact;
                    }
                }
                else if (QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetRow.SourceTable).GetTableInfo().IsSameTable(personTableInfo))
                {
                    if (item.Source == RelationTarget.Contact || item.Source == RelationTarget.Both)
                    {
                        item.Source = RelationTarget.Both;
                    }
                    else
                    {
                        item.Source = RelationTarget.Person;
                    }
                }
            }
        }

        #endregion
    }
}
