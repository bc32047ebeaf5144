/*
 * Loads, creates, saves and deletes target groups by mapping between TargetGroupRow and the
 * TargetGroup carrier. Each path that works on a stored row checks that row's table rights first
 * and throws SoException with the right's reason if read, update or delete is missing. A group's
 * assignments are stored separately, keyed by the group id, and handled through
 * TargetAssignmentImplementation. They are read after the row, saved after the row is saved, and
 * deleted before the row is.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.Tables;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL {
    public class TargetGroupImplementation {
        /// <summary>
        /// Builds an unsaved group from a new row with defaults. It has no assignments, and its
        /// Year is the current year, replacing whatever Year default the row had.
        /// </summary>
        public static TargetGroup CreateDefault() {
            ZenreTix.CRM.Rows.TargetGroupRow row = ZenreTix.CRM.Rows.TargetGroupRow.CreateNew();
            row.SetDefaults();
            TargetGroup targetGroup = PopulateFromRow(row);
            targetGroup.TargetAssignments = new TargetAssignment[0];
            targetGroup.Year = DateTime.Now.Year;
            return targetGroup;
        }

        /// <summary>
        /// A null row gives null. Besides the four data fields, the carrier gets the row's table
        /// right and per-field rights, so callers can see what the user may do.
        /// </summary>
        static TargetGroup PopulateFromRow(ZenreTix.CRM.Rows.TargetGroupRow row) {
            if (row == null) {
                return null;
            }
            var targetGroup = new TargetGroup() {
                TargetGroupId = row.TargetGroupId,
                EntityType = row.EntityType,
                PeriodType = row.PeriodType,
                Year = row.Year,
            };
            targetGroup.TableRight = row.Sentries.TableRight(row.TableInfo);
            CarrierUtility.SetCarrierFieldRights(targetGroup, row);
            return targetGroup;
        }

        public static TargetGroup Save(TargetGroup targetGroup) {
            ZenreTix.CRM.Rows.TargetGroupRow row = ZenreTix.CRM.Rows.TargetGroupRow.GetFromIdxTargetGroupId(targetGroup.TargetGroupId);
            var tableRight = row.Sentries.TableRight(row.TableInfo);
            if (!tableRight.HasUpdate) {
                throw new SoException(tableRight.Reason, true);
            }

            row.EntityType = targetGroup.EntityType;
            row.PeriodType = targetGroup.PeriodType;
            row.Year = targetGroup.Year;
            row.Save();
            
            // The group is repopulated from the row after Save, so the returned group and its
            // saved assignments use the id read back from the saved row, not the caller's id.
            TargetGroup targetGroupToReturn = PopulateFromRow(row);
            targetGroupToReturn.TargetAssignments = TargetAssignmentImplementation.SaveToTargetGroupId(targetGroupToReturn.TargetGroupId, targetGroup.TargetAssignments);
            return targetGroupToReturn;
        }

        public static void Delete(int targetGroupId) {
            ZenreTix.CRM.Rows.TargetGroupRow row = ZenreTix.CRM.Rows.TargetGroupRow.GetFromIdxTargetGroupId(targetGroupId);
            var tableRight = row.Sentries.TableRight(row.TableInfo);
            if (!tableRight.HasDelete) {
                throw new SoException(tableRight.Reason, true);
            }
            // Assignments are removed before the group row they refer to.
            TargetAssignmentImplementation.Delete(targetGroupId);
            row.Delete();
        }

        public static TargetGroup GetFromId(int targetGroupId) {
            ZenreTix.CRM.Rows.TargetGroupRow row = ZenreTix.CRM.Rows.TargetGroupRow.GetFromIdxTargetGroupId(targetGroupId);
            // An IsNew row means the lookup matched no stored group, so this returns null before
            // any rights check.
            if (row.IsNew) {
                return null;
            }
            var tableRight = row.Sentries.TableRight(row.TableInfo);
            if (!tableRight.HasRead) {
                throw new SoException(tableRight.Reason, true);
            }
            TargetGroup targetGroup = PopulateFromRow(row);
            targetGroup.TargetAssignments = TargetAssignmentImplementation.GetFromTargetGroupId(row.TargetGroupId);
            return targetGroup;
        }

        public static TargetGroup GetTargetGroupForYear(int targetYear, TargetEntityType entityType) {

            var select = S.NewSelect<TargetGroupTableInfo>(t => t.Year.Equal(targetYear));
            select.RestrictionAnd(select.Table.EntityType.Equal(entityType));
            select.ReturnFields.Add(select.Table.TargetGroupId);
            // Reads only the id of a group that matches both the year and the entity type. A
            // result of 0 is treated as no match, and the full group is then loaded through
            // GetFromId.
            int id = select.ExecuteScalar<int>();

            if (id == 0) {
                return null;
            }
            return GetFromId(id);
        }
    }
}
