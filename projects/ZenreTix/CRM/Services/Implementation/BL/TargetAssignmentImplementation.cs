/*
 * Loads, saves and deletes the target assignments of a target group; each assignment is one info
 * row plus one value row per period. GetTargetGroupData reads periods, values, info rows and
 * associate groups in one joined select. It buckets the rows by group and then by info id, and
 * sorts each bucket by period number. GetSortedFlattenedTargetGroup flattens these buckets into
 * one map keyed by info id, filled in group-id then associate-id order. GetFromTargetGroupId,
 * Delete and SaveToTargetGroupId all start from this map. Saving reuses loaded period and value
 * rows by position and creates new rows for any extra periods.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL;

public class TargetAssignmentImplementation
{
    /// <summary>
    /// One default info row and one default value row make an assignment with a single value.
    /// </summary>
    public static TargetAssignment CreateDefault()
    {
        var valueRow = TargetAssignmentValueRow.CreateNew();
        valueRow.SetDefaults();
        var infoRow = TargetAssignmentInfoRow.CreateNew();
        infoRow.SetDefaults();
        return PopulateFromRows(infoRow, valueRow);
    }

    private static TargetAssignment PopulateFromRows(TargetAssignmentInfoRow infoRow, params TargetAssignmentValueRow[] valueRows)
    {
        // Null is returned when the info row or all value rows are missing, so callers must handle
        // a null assignment.
        if (valueRows == null || valueRows.Length == 0 || infoRow == null)
        {
            return null;
        }

        // Related objects are looked up from the info row's ids, and Locked is true only when the
        // stored value is exactly 1.
        var result = new TargetAssignment {
            TargetAssignmentInfoId = infoRow.TargetAssignmentInfoId,
            TargetAssociate = AssociateImplementation.GetAssociate(infoRow.AssociateId),
            TargetContact = ContactImplementation.GetContact(infoRow.ContactId),
            TargetUserGroup = UserGroupImplementation.GetUserGroup(infoRow.UsergroupId),
            Currency = CurrencyImplementation.GetCurrency(infoRow.CurrencyId),
            Locked = infoRow.Locked == 1
        };
        // Values follow the order of valueRows; for loaded data that order is by period number.
        int[] valueArray = valueRows.Select(t => (int)t.TargetValue).ToArray();
        result.Values = valueArray;
        return result;
    }

    public static TargetAssignment[] GetFromTargetGroupId(int targetGroupId)
    {
        var userGroupBucket = GetSortedFlattenedTargetGroup(GetTargetGroupData(targetGroupId));
        var list = new List<TargetAssignment>();
        foreach (var targetGroup in userGroupBucket)
        {
            list.Add(PopulateFromRows(targetGroup.Value.InfoRow, targetGroup.Value.Select(v => v.ValueRow).ToArray()));
        }

        return list.ToArray();
    }

    private static Dictionary<int, Dictionary<int, ValueCollection>> GetTargetGroupData(int targetGroupId)
    {
        TargetedSelect<TargetPeriodTableInfo> sqlQuery = GetSelectForTargetGroup(targetGroupId, out var infoTable, out var valueTable,
            out var associateTable);
        var userGroupBucket = new Dictionary<int, Dictionary<int, ValueCollection>>();

        // Periods are added in reader order, and the select has no ordering, so each collection
        // is sorted by period number once all rows are read.
        foreach (var item in sqlQuery.Records())
        {
            var infoRow = TargetAssignmentInfoRow.GetFromReader(item.Reader, infoTable);
            var periodRow = TargetPeriodRow.GetFromReader(item.Reader, sqlQuery.Table);
            var valueRow = TargetAssignmentValueRow.GetFromReader(item.Reader, valueTable);

            // The bucket key is the associate's group, falling back to the info row's user group
            // when that is 0. For example, associate group 5 goes to bucket 5, while group 0 with
            // user group 3 goes to bucket 3.
            int associateGroup = (int)item.GetValue(associateTable.GroupIdx);
            int groupId = associateGroup == 0 ? infoRow.UsergroupId : associateGroup;

            // The group and the info-id bucket are each created the first time a row for them
            // appears.
            if (!userGroupBucket.ContainsKey(groupId))
            {
                userGroupBucket.Add(groupId, new Dictionary<int, ValueCollection>());
            }

            if (!userGroupBucket[groupId].ContainsKey(infoRow.TargetAssignmentInfoId))
            {
                userGroupBucket[groupId].Add(infoRow.TargetAssignmentInfoId, new ValueCollection(infoRow));
            }

            userGroupBucket[groupId][infoRow.TargetAssignmentInfoId].Add(new PeriodValueData(periodRow, valueRow));
        }

        foreach (var collection in userGroupBucket.Values.SelectMany(g => g.Values))
        {
            collection.Sort((a, b) => a.PeriodRow.PeriodNumber.CompareTo(b.PeriodRow.PeriodNumber));
        }

        return userGroupBucket;
    }

    private static Dictionary<int, ValueCollection> GetSortedFlattenedTargetGroup(Dictionary<int, Dictionary<int, ValueCollection>> userGroupBucket)
    {
        var result = new Dictionary<int, ValueCollection>();
        // An info row has one associate, so each info id lands in a single group, and Add below
        // never sees a key twice.
        foreach (var tabSorted in userGroupBucket.OrderBy(d => d.Key))
        {
            foreach (var assignSorted in tabSorted.Value.OrderBy(d => d.Value.InfoRow.AssociateId))
            {
                result.Add(assignSorted.Key, assignSorted.Value);
            }
        }

        return result;
    }

    public static TargetedSelect<TargetPeriodTableInfo> GetSelectForTargetGroup(int targetGroupId,
        out TargetAssignmentInfoTableInfo infoTable, out TargetAssignmentValueTableInfo valueTable,
        out AssociateTableInfo associateTable)
    {
        // The select starts from the periods of the group. Periods left-outer-join to value rows,
        // value rows join to info rows, and info rows left-outer-join to associates. Of the
        // associate table, only the group index is returned.
        TargetedSelect<TargetPeriodTableInfo> sqlQuery =
            S.NewSelect<TargetPeriodTableInfo>(t => t.TargetGroupId.Equal(targetGroupId));
        valueTable = sqlQuery.JoinRestriction.AddJoin(sqlQuery.Table.LeftOuterJoin_TargetAssignmentValue_TargetPeriodId);
        infoTable = sqlQuery.JoinRestriction.AddJoin(valueTable.TargetAssignmentInfoId_InnerJoin_TargetAssignmentInfo);
        associateTable = TablesInfo.GetAssociateTableInfo();
        sqlQuery.JoinRestriction.LeftOuterJoin(infoTable.AssociateId.Equal(associateTable.AssociateId));
        sqlQuery.ReturnFields.AddRange(sqlQuery.Table.All);
        sqlQuery.ReturnFields.AddRange(valueTable.All);
        sqlQuery.ReturnFields.AddRange(infoTable.All);
        sqlQuery.ReturnFields.Add(associateTable.GroupIdx);
        return sqlQuery;
    }

    public static void Delete(int targetGroupId)
    {
        // All info, value and period rows of the group are collected and then deleted in that
        // order: info rows, value rows, periods.
        var periodRows = GetSortedFlattenedTargetGroup(GetTargetGroupData(targetGroupId));
        var infoRows = TargetAssignmentInfoRows.CreateNew();
        var valueRows = TargetAssignmentValueRows.CreateNew();
        var targetPeriodRows = TargetPeriodRows.CreateNew();
        foreach (var targetRows in periodRows)
        {
            infoRows.Add(targetRows.Value.InfoRow);
            foreach (PeriodValueData item in targetRows.Value)
            {
                targetPeriodRows.Add(item.PeriodRow);
                valueRows.Add(item.ValueRow);
            }
        }

        infoRows.Delete();
        valueRows.Delete();
        targetPeriodRows.Delete();
    }

    /// <summary>
    /// The assignments array is updated in place and returned: each element is replaced by an
    /// assignment rebuilt from the rows actually used.
    /// </summary>
    public static TargetAssignment[] SaveToTargetGroupId(int targetGroupId, params TargetAssignment[] assignments)
    {
        var userGroupBucket = GetSortedFlattenedTargetGroup(GetTargetGroupData(targetGroupId));
        var periodsToSave = new List<PeriodValueData>();
        for (int i = 0; i < assignments.Length; i++)
        {
            TargetAssignment assignment = assignments[i];
            TargetAssignmentInfoRow? infoRow = null;
            ValueCollection? pvData = null;
            // The flattened map is keyed by info id, so this looks up an assignment already stored
            // in the group.
            if (userGroupBucket.ContainsKey(assignment.TargetAssignmentInfoId))
            {
                var bucketCollection = userGroupBucket[assignment.TargetAssignmentInfoId];
                // A locked stored assignment is not saved unless the caller has admin-all. Its
                // element is replaced with the stored values, so the caller sees what is in the
                // database.
                if (bucketCollection.InfoRow.Locked > 0 &&
                    !SoContext.CurrentPrincipal.HasFunctionRight("admin-all"))
                {
                    assignments[i] = PopulateFromRows(bucketCollection.InfoRow, bucketCollection.Select(v => v.ValueRow).ToArray());
                    continue;
                }

                // For a stored assignment, the loaded info row is kept as is. Its associate,
                // contact, user group and lock are not taken from the assignment.
                pvData = userGroupBucket[assignment.TargetAssignmentInfoId];
                infoRow = userGroupBucket[assignment.TargetAssignmentInfoId].InfoRow;
            }
            else
            {
                // An id not in the group is fetched directly. A new row gets defaults and fields
                // from the assignment, and is saved here so that its id is available to the value
                // rows below.
                infoRow = TargetAssignmentInfoRow.GetFromIdxTargetAssignmentInfoId(assignment.TargetAssignmentInfoId);
                if (infoRow.IsNew)
                {
                    infoRow.SetDefaults();
                }

                infoRow = PopulateInfoRow(infoRow, assignment);
                if (infoRow.IsNew)
                {
                    infoRow.Save();
                }
            }

            TargetAssignmentValueRow[] valueRows = new TargetAssignmentValueRow[assignment.Values.Length];
            for (int j = 0; j < assignment.Values.Length; j++)
            {
                TargetPeriodRow periodRow = null;
                TargetAssignmentValueRow valueRow = null;
                // Position j reuses the j-th loaded period, since loaded periods are sorted by
                // number, and creates new rows beyond that. For example, with 4 loaded quarters
                // and 12 values, positions 0–3 reuse rows and 4–11 are new.
                if (pvData != null && j < pvData.Count && pvData[j] != null)
                {
                    periodRow = pvData[j].PeriodRow;
                    valueRow = pvData[j].ValueRow;
                }
                else
                {
                    periodRow = TargetPeriodRow.CreateNew();
                    periodRow.SetDefaults();
                    valueRow = TargetAssignmentValueRow.CreateNew();
                    valueRow.SetDefaults();
                }

                periodRow.TargetGroupId = targetGroupId;
                // Periods are renumbered 1..n by position, whatever their stored number was.
                periodRow.PeriodNumber = j + 1;
                // New periods are saved at once so that TargetPeriodId is set before the value row
                // copies it.
                if (periodRow.IsNew)
                {
                    periodRow.Save();
                }

                valueRow.TargetPeriodId = periodRow.TargetPeriodId;
                valueRow.TargetAssignmentInfoId = infoRow.TargetAssignmentInfoId;
                valueRow.TargetValue = assignment.Values[j];

                periodsToSave.Add(new PeriodValueData(periodRow, valueRow));
                valueRows[j] = valueRow;
            }

            assignments[i] = PopulateFromRows(infoRow, valueRows);


        }

        // Reused and new rows are saved together at the end: all periods first, then all values.
        var validRowsCollection = TargetPeriodRows.CreateNew();
        validRowsCollection.AddRange(periodsToSave.Select(v => v.PeriodRow));
        validRowsCollection.Save();

        var validValueCollection = TargetAssignmentValueRows.CreateNew();
        validValueCollection.AddRange(periodsToSave.Select(v => v.ValueRow));
        validValueCollection.Save();
        return assignments;
    }

    /// <summary>
    /// Gives the number of periods per year: Year 1, HalfYear 2, Quarter 4, Month 12; None throws.
    /// </summary>
    static int GetPeriodCount(TargetPeriodType periodType)
    {
        switch(periodType)
        {
            case TargetPeriodType.Year:
                return 1;
            case TargetPeriodType.HalfYear:
                return 2;
            case TargetPeriodType.Quarter:
                return 4;
            case TargetPeriodType.Month:
                return 12;
            case TargetPeriodType.None:
                throw new ArgumentException("TargetPeriodType cannot be None when querying for TargetAssignment.");
            default:
                return 12; // best to return the most detailed if unsure
        }
    }

    static TargetAssignmentInfoRow PopulateInfoRow(TargetAssignmentInfoRow infoRow, TargetAssignment assignment)
    {
        // Missing associate, user group or contact becomes id 0, and the lock flag is stored as 1
        // or 0.
        infoRow.Locked = assignment.Locked ? (short)1 : (short)0;
        infoRow.AssociateId = assignment.TargetAssociate?.AssociateId ?? 0;
        infoRow.UsergroupId = assignment.TargetUserGroup?.Id ?? 0;
        infoRow.ContactId = assignment.TargetContact?.ContactId ?? 0;
        return infoRow;
    }

    static TargetAssignmentValueRow PopulateValueRow(TargetAssignmentValueRow valueRow, int targetPeriodId, int targetAssignmentInfoRowId, int value)
    {
        valueRow.TargetPeriodId = targetPeriodId;
        valueRow.TargetAssignmentInfoId = targetAssignmentInfoRowId;
        valueRow.TargetValue = value;
        return valueRow;
    }

    /// <summary>
    /// Pairs the period row with the value row of one assignment for that period.
    /// </summary>
    class PeriodValueData
    {
        public TargetPeriodRow PeriodRow;
        public TargetAssignmentValueRow ValueRow;

        public PeriodValueData(TargetPeriodRow periodRow, TargetAssignmentValueRow valueRow)
        {
            this.PeriodRow = periodRow;
            this.ValueRow = valueRow;
        }
    }

    /// <summary>
    /// Holds one assignment's periods together with its info row; it is sorted by period number
    /// after loading.
    /// </summary>
    class ValueCollection : List<PeriodValueData>
    {
        public TargetAssignmentInfoRow InfoRow;

        public ValueCollection(TargetAssignmentInfoRow infoRow)
        {
            InfoRow = infoRow;
        }
    }
}
