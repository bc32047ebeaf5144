/*
 * Builds Associate service objects from associate rows taken from the associate cache, and reads
 * and replaces an associate's notepad text rows.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.License;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class AssociateImplementation
    {
        public static Associate PopulateFromHDB(AssociateRow row)
        {
            // A null row, or one that is new, unsaved or deleted, gives null, so callers must
            // handle a null result.
            if (row == null || row.IsNew || row.IsDirty || row.IsDeleted)
                return null;

            var a = new Associate();
            a.TableRight = row.Sentries.TableRight(row.TableInfo);
            a.AssociateId = row.AssociateId;
            a.GroupIdx = row.GroupIdx;
            a.Name = row.Name;
            a.Rank = row.Rank;
            a.Tooltip = row.Tooltip;
            UserType type = UserTypeHelper.GetUserType(row.Type);
            a.Type = type;
            a.Deleted = Convert.ToBoolean(row.Deleted);
            a.EjUserId = row.EjUserId;
            a.PersonId = row.PersonId;
            // Names come from the cache for the associate found through the row's person id; rows
            // without a person get empty names rather than null.
            if (row.PersonId > 0) {
                var associateCache = AssociateCache.GetCurrent();
                var associateId = associateCache.GetPersonAssociateId(row.PersonId);
                a.FormalName = associateCache.GetAssociateFormalName(associateId);
                a.FullName = associateCache.GetAssociateFullName(associateId);
            } else {
                a.FormalName = string.Empty;
                a.FullName = string.Empty;
            }
            return a;
        }

        public static Associate GetAssociate(int associateId)
        {
            return PopulateFromHDB(ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(associateId)));
        }
        public static Associate GetAssociateByPersonId(int personId)
        {
            var associateCache = AssociateCache.GetCurrent();
            // Finds the person's associate id in the cache and loads it through GetAssociate,
            // which returns null for rows PopulateFromHDB rejects.
            int associateId = associateCache.GetPersonAssociateId(personId);
            return GetAssociate(associateId);
        }

        public static string[] GetNote(int associateId)
        {
            var result = new List<string>();

            // Returns the text of every notepad row owned by the associate, in the order the index
            // yields them.
            foreach (TextRow text in (TextRows)new TextRows.IdxOwnerIdType (associateId, TextType.Notepad))
                result.Add(text.Text);

            return result.ToArray();
        }

        public static void SaveNote(int associateId, string[] note)
        {
            // All existing notepad rows are deleted and saved first, then one new row per string
            // is added, so a null or empty note just clears the notepad.
            var oldRows = (TextRows)new TextRows.IdxOwnerIdType(associateId, TextType.Notepad);
            oldRows.IsMarkedForDelete = true;
            oldRows.Save();

            if (note != null && note.Length > 0)
            {
                var newRows = TextRows.CreateNew();
                foreach (string s in note)
                {
                    var newRow = TextRow.CreateNew();
                    newRow.Type = TextType.Notepad;
                    newRow.OwnerId = associateId;
                    newRow.Text = s;
                    newRows.Add(newRow);
                }

                newRows.Save();
            }
        }
    }
}
