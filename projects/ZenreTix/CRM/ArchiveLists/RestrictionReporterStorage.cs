/*
 * Saves and loads report criteria as rows of a criteria table, keyed by the report id parsed from
 * a "report=N" storage key. SaveRestrictions merges the supplied restrictions over the stored
 * ones, deletes the report's rows and writes one new row per restriction. Each row is linked to an
 * operator row found by description and operator type, and sometimes a resource id.
 * GetRestrictions does the reverse: for each available criterion it joins the criteria and
 * operator rows, and rebuilds the values, plus the sub-restrictions of counter criteria from a
 * comma-joined Value1. FormatSaveRestrictionValues and FormatGetRestrictionValues convert values
 * between culture-encoded and stored text forms. A static ReaderWriterLock is shared by every
 * instance, so saves and GetSpecifiedRestrictionsWithDefaults calls exclude each other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Diagnostics;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The "Reporter" key given to the attribute is the same text as the StorageType constant
    /// below.
    /// </summary>
    [RestrictionStoragePlugin("Reporter")]
    public class RestrictionReporterStorage : RestrictionStorageBase
    {
        private CRM.Data.SORCriteriaTableInfo criteriaInfo = new CRM.Data.SORCriteriaTableInfo();
        /// <summary>
        /// Supplies the All field list for the operator lookup in SaveRestrictions; GetRestrictions
        /// declares its own local table info objects instead of using these fields.
        /// </summary>
        private CRM.Data.SOROperatorsTableInfo operatorInfo = new CRM.Data.SOROperatorsTableInfo();

        /// <summary>
        /// The seven static columns describe the sub-restrictions that GetRestrictions attaches to
        /// counter criteria. Each is built once and shared by all instances. Its name and last
        /// argument equal the matching Saint* constant, and its type is "listAny". This one is slot
        /// 1 of a sale counter.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ArchiveColumnInfo _scolAmountClass =
                        new ArchiveColumnInfo("saintAmountClass",
                            "[SR_AMOUNT_CLASS]",
                            string.Empty,
                            "string",
                            false,
                            false,
                            "10%",
                            "listAny",
                            "saintAmountClass");

        /// <summary>
        /// Slot 0 of a sale counter's sub-restrictions.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ArchiveColumnInfo _scolSaleStatus =
                new ArchiveColumnInfo("saintSaleStatus",
                    "[SR_WITH_STATUS]",
                    string.Empty,
                    "string",
                    false,
                    false,
                    "10%",
                    "listAny",
                    "saintSaleStatus");

        /// <summary>
        /// Slot 0 of an activity counter's sub-restrictions.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ArchiveColumnInfo _scolActivityType =
                new ArchiveColumnInfo("saintActivityType",
                    "[SR_ACTIVITY_TYPE]",
                    string.Empty,
                    "string",
                    false,
                    false,
                    "10%",
                    "listAny",
                    "saintActivityType");

        /// <summary>
        /// Slot 1 of an activity counter's sub-restrictions.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ArchiveColumnInfo _scolDirection =
                new ArchiveColumnInfo("saintDirection",
                    "[SR_ARCHIVE_DIRECTION]",
                    string.Empty,
                    "string",
                    false,
                    false,
                    "10%",
                    "listAny",
                    "saintDirection");

        /// <summary>
        /// Slot 2 of an activity counter's sub-restrictions.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ArchiveColumnInfo _scolIntention =
                new ArchiveColumnInfo("saintIntention",
                    "[SR_ACTIVITY_INTENTION]",
                    string.Empty,
                    "string",
                    false,
                    false,
                    "10%",
                    "listAny",
                    "saintIntention");


        /// <summary>
        /// Slot 0 of a ticket counter's sub-restrictions.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ArchiveColumnInfo _scolTicketStatus =
                new ArchiveColumnInfo("saintTicketStatus",
                    "[SR_ARHCIVE_SAINT_TICKET_STATUS]",
                    string.Empty,
                    "string",
                    false,
                    false,
                    "10%",
                    "listAny",
                    "saintTicketStatus");

        /// <summary>
        /// Slot 1 of a ticket counter's sub-restrictions.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ArchiveColumnInfo _scolTicketCategory =
                new ArchiveColumnInfo("saintTicketCategory",
                    "[SR_ARHCIVE_SAINT_TICKET_CATEGORY]",
                    string.Empty,
                    "string",
                    false,
                    false,
                    "10%",
                    "listAny",
                    "saintTicketCategory");


        /// <summary>
        /// One lock shared by all instances. SaveRestrictions runs its work inside its writer lock,
        /// and GetSpecifiedRestrictionsWithDefaults inside its reader lock.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ReaderWriterLock _lock = new ReaderWriterLock();
        /// <summary>
        /// These constants carry the same names as the static sub-restriction columns above.
        /// </summary>
        public const string SaintAmountClass = "saintAmountClass";
        public const string SaintSaleStatus = "saintSaleStatus";
        public const string SaintActivityType = "saintActivityType";
        public const string SaintDirection = "saintDirection";
        public const string SaintIntention = "saintIntention";
        public const string SaintTicketStatus = "saintTicketStatus";
        public const string SaintTicketCategory = "saintTicketCategory";


        #region IRestrictionStorage Members

        /// <summary>
        /// Used as the storage type in the warning that GetSpecifiedRestrictionsWithDefaults logs
        /// for unsupported columns.
        /// </summary>
        public const string StorageType = "Reporter";

        /// <summary>
        /// True when a restriction has no values and its column names a restriction list, meaning a
        /// list with nothing selected. An "associateid" or "associateloginname_id" restriction
        /// using the "currentassociate" operator needs no value, so it is never empty. The name and
        /// operator checks ignore case. ColumnInfo must already be set, because the last line reads
        /// it.
        /// </summary>
        private bool IsEmptyList(ArchiveRestrictionInfo info)
        {

            if (info.Name.ToLower() == "associateid" || info.Name.ToLower() == "associateloginname_id")
            {
                if (info.Operator.ToLower() == "currentassociate")
                {
                    return false;
                }
            }

            return (info.Values.Length == 0) && (info.ColumnInfo.RestrictionListName != null);
        }

        /// <summary>
        /// Replaces all stored criteria of the report with the merge of the previous and the
        /// supplied restrictions. Previous restrictions that are not resupplied are kept but
        /// written as inactive.
        /// </summary>
        public override void SaveRestrictions(string providerName, string storageKey, params ArchiveRestrictionInfo[] restrictions)
        {
            int reportId = GetStorageValue(storageKey);
            var criteriaHelper = ClassFactory.Create<ReportCriteriaHelper>();

            // Rows are deleted and written under the id returned by GetEditableId. The previous
            // restrictions at the merge step are read with getTempIfPresent false, so they come
            // from the id in the storage key itself.
            reportId = criteriaHelper.GetEditableId(reportId);

            // The read, merge, delete and write steps all run under the writer lock. A concurrent
            // GetSpecifiedRestrictionsWithDefaults call therefore waits until the new rows are
            // saved and never sees the report between the delete and the save.
            _lock.WithWriterLock(delegate
            {
                Dictionary<String, ArchiveRestrictionInfo> infosToSave;

                //First need to find restrictions not supplied, and set them to in-active.
                ArchiveRestrictionInfo[] prevRestrictions = GetRestrictions(providerName, storageKey, false, false);

                // Every previous restriction starts as inactive. One that is not resupplied is
                // written back with UseIt 0 instead of being dropped.
                foreach (ArchiveRestrictionInfo info in prevRestrictions)
                {
                    info.IsActive = false;
                }

                //then copy the restrictions to a dictionary
                infosToSave = CollectionOps.CreateDictionaryFromArray(prevRestrictions, item => item.Name, StringComparer.OrdinalIgnoreCase);

                //merge in the new ones. Might overwrite the prev restriction completely, or simply write a new one if it does not exist
                //clone them just in case
                foreach (ArchiveRestrictionInfo restriction in CollectionOps.CloneArray(restrictions))
                {
                    // Every supplied restriction is stored as active, whatever IsActive it carried
                    // in.
                    restriction.IsActive = true;

                    // An existing name is overwritten unless the new restriction is an empty list.
                    // In that case the previous values survive, but stay inactive. A name that is
                    // not present yet is added even when empty.
                    if (infosToSave.ContainsKey(restriction.Name))
                    {
                        // Omit empty (i.e. selected nothing) list restrictions
                        if (!IsEmptyList(restriction))
                        {
                            infosToSave[restriction.Name] = restriction;
                        }
                    }
                    else
                    {
                        infosToSave.Add(restriction.Name, restriction);
                    }
                }

                // The delete comes before the length check, so a merge with no restrictions leaves
                // the report with no criteria rows at all.
                DeleteCriteria(reportId);

                //Convert back to an array and save
                prevRestrictions = infosToSave.DictionaryValuesToArray();
                // If the select form or report saves without conditions (ie Add condition and Add group buttons had not been clicked)
                if (prevRestrictions.Length != 0)
                {
                    // ColumnInfo must be filled before FormatSaveRestrictionValues and the
                    // operator lookup, because both read ColumnInfo.RestrictionType.
                    RestrictionOperations.PopulateColumnInfo(providerName, Context, prevRestrictions);
                    // Converts the values in place from culture-encoded form to the text stored in
                    // Value1 and Value2. Empty values are kept as empty strings, so positions are
                    // preserved.
                    FormatSaveRestrictionValues(prevRestrictions);
                    {
                        SORCriteriaRows newCriteriaRows = SORCriteriaRows.CreateNew();
                        SORCriteriaRow criteriaRow;
                        // Starts at 0 and is pre-incremented, so WhereOrder runs 1, 2, 3 in the
                        // order of the merged array.
                        short order = 0;
                        uint resId = 0;

                        foreach (ArchiveRestrictionInfo restriction in prevRestrictions)
                        {
                            string reporterOperatorName;
                            string operatorType;
                            SOROperatorsRow operatorsRow;

                            criteriaRow = SORCriteriaRow.CreateNew();

                            // Each restriction gets its own lookup, matching an operator row by
                            // description and operator type.
                            SOROperatorsRow.CustomSearch query = new SOROperatorsRow.CustomSearch();
                            query.ReturnFields.Add(this.operatorInfo.All);

                            // The mapped name may carry a ":resId" suffix, the form
                            // GetRestrictions builds for resource ids 75 and 61. For example,
                            // "X:75" splits into the description "X" and the resource id 75.
                            reporterOperatorName = RestrictionOperations.OperatorNameToReporterOperatorName(restriction.Operator, restriction.ColumnInfo.RestrictionType);
                            operatorType = RestrictionOperations.RestrictionTypeToOperatorType(restriction.ColumnInfo.RestrictionType);

                            string[] reporterOperators = reporterOperatorName.Split(':');
                            // Any name that does not split into exactly two parts is used whole as
                            // the description, with no resource id condition.
                            if (reporterOperators.Length != 2)
                            {
                                query.Restriction = query.TableInfo.Description.Equal(ZenreTix.Data.S.Parameter(reporterOperatorName)).
                                    And(query.TableInfo.OperatorType.Equal(ZenreTix.Data.S.Parameter(operatorType)));
                            }
                            else
                            {
                                // The suffix must be numeric; Convert.ToUInt32 throws otherwise.
                                resId = Convert.ToUInt32(reporterOperators[1]);
                                query.Restriction = query.TableInfo.Description.Equal(ZenreTix.Data.S.Parameter(reporterOperators[0])).
                                        And(query.TableInfo.OperatorType.Equal(ZenreTix.Data.S.Parameter(operatorType))).
                                        And(query.TableInfo.DescriptionResId.Equal(ZenreTix.Data.S.Parameter(resId)));
                            }

                            operatorsRow = SOROperatorsRow.GetFromCustomSearch(query);

                            criteriaRow.SOROperatorsId = operatorsRow.SOROperatorsId;

                            criteriaRow.FieldName = restriction.Name;
                            criteriaRow.SORPublishId = reportId;
                            // An active restriction becomes 1 and an inactive one becomes 0;
                            // GetRestrictions turns a nonzero UseIt back into active.
                            criteriaRow.UseIt = Convert.ToInt16(restriction.IsActive);

                            SaintCounterType saintCounterType;
                            // Counter criteria store the helper's key name as FieldName. Value1
                            // holds the sub-restriction values followed by the main value.
                            // Activity counters need at least three sub-restrictions; sale and
                            // ticket counters need two.
                            if (criteriaHelper.IsSaintCounter(restriction.Name, out saintCounterType))
                            {
                                criteriaRow.FieldName = criteriaHelper.GetReporterSaintKeyName(restriction.Name);
                                string tempFieldValue = string.Empty;
                                
                                // The "all" choice of each slot is converted to its database
                                // value. The second argument per slot is the same one
                                // GetRestrictions passes to ConvertDbValueToAllChoice when reading
                                // back.
                                if (saintCounterType == SaintCounterType.Activity)
                                {
                                    restriction.SubRestrictions[0] = SaintRestrictionExtenderBase.ConvertAllChoiceToDbValue(restriction.SubRestrictions[0], (int)TaskType.SaintAll);
                                    restriction.SubRestrictions[1] = SaintRestrictionExtenderBase.ConvertAllChoiceToDbValue(restriction.SubRestrictions[1], (int)TaskDirection.SaintAll);
                                    restriction.SubRestrictions[2] = SaintRestrictionExtenderBase.ConvertAllChoiceToDbValue(restriction.SubRestrictions[2], 0);
                                }
                                else if (saintCounterType == SaintCounterType.Sale)
                                {
                                    restriction.SubRestrictions[0] = SaintRestrictionExtenderBase.ConvertAllChoiceToDbValue(restriction.SubRestrictions[0], (int)SaleStatus.SaintAll);
                                    restriction.SubRestrictions[1] = SaintRestrictionExtenderBase.ConvertAllChoiceToDbValue(restriction.SubRestrictions[1], 0);
                                }
                                else if (saintCounterType == SaintCounterType.Ticket)
                                {
                                    restriction.SubRestrictions[0] = SaintRestrictionExtenderBase.ConvertAllChoiceToDbValue(restriction.SubRestrictions[0], 0);
                                    restriction.SubRestrictions[1] = SaintRestrictionExtenderBase.ConvertAllChoiceToDbValue(restriction.SubRestrictions[1], 0);
                                }

                                // Only the first value of each sub-restriction is used. For
                                // example, sub values "3", "1" and "0" with main value "5" give
                                // Value1 "3,1,0,5".
                                foreach (ArchiveRestrictionInfo subRestriction in restriction.SubRestrictions)
                                {
                                    tempFieldValue += subRestriction.Values[0] + ",";
                                }

                                if (restriction.Values.Length != 0)
                                {
                                    tempFieldValue += restriction.Values[0];
                                }

                                // With no main value the text ends in a comma, for example
                                // "3,1,0,". The whole Value1 is then cleared, and the
                                // sub-restrictions are not stored either.
                                if (tempFieldValue.Trim().EndsWith(","))
                                {
                                    tempFieldValue = string.Empty;
                                }

                                criteriaRow.Value1 = tempFieldValue;
                                // The second main value goes to Value2, which GetRestrictions
                                // returns as the second restriction value.
                                if (restriction.Values.Length > 1)
                                {
                                    criteriaRow.Value2 = restriction.Values[1];
                                }                               
                                
                            }
                            else if (criteriaHelper.IsSaintStatus(restriction.Name))
                            {
                                // A status name must contain an underscore. The part after the
                                // last one is stored as the value, and the part before it as
                                // FieldName. For example, "status_7" gives FieldName "status" and
                                // Value1 "7".
                                int index = restriction.Name.LastIndexOf('_');
                                criteriaRow.Value1 = restriction.Name.Substring(index + 1);
                                criteriaRow.FieldName = restriction.Name.Substring(0, index);
                            }
                            else
                            {
                                //list or list any
                                if (operatorsRow.SOROperatorsId == 29 ||
                                    operatorsRow.SOROperatorsId == 30 ||
                                    operatorsRow.SOROperatorsId == 32 ||
                                    operatorsRow.SOROperatorsId == 33)
                                {
                                    // The values are joined with the "(", "," and ")" pieces given
                                    // to ParameterBuilder. GetRestrictions strips the parentheses
                                    // and splits on commas to read them back. With no values,
                                    // Value1 is left unset.
                                    if (restriction.Values.Length != 0)
                                    {
                                        ParameterBuilder parameters = new ParameterBuilder("(", ",", ")", restriction.Values);
                                        criteriaRow.Value1 = parameters.ToString();
                                    }

                                    // For the column whose DisplayName is exactly "selectionid"
                                    // (case-sensitive), the operator id found by the lookup is
                                    // replaced with 42.
                                    if (restriction.ColumnInfo.DisplayName.Equals("selectionid"))
                                    {
                                        criteriaRow.SOROperatorsId = 42;
                                    }
                                }
                                else if (operatorsRow.SOROperatorsId == 1)
                                {
                                    // Operator 1 stores a one-day range. Value1 keeps the original
                                    // text. Value2 is one second before the start of the next day,
                                    // so a value at midnight gives 23:59:59 on the same day. A
                                    // value that carries a time gives a point 24 hours minus one
                                    // second later. At least one value is required.
                                    DateTime dtValue1 = StringToDate(restriction.Values[0]);

                                    // Need handling of time part of date range
                                    criteriaRow.Value1 = restriction.Values[0];
                                    criteriaRow.Value2 = dtValue1.AddDays(1).AddSeconds(-1).ToString("yyyy.MM.dd HH:mm:ss");
                                }
                                else
                                {
                                    // Any other operator stores up to the first two values as they
                                    // are, in Value1 and Value2.
                                    int valueCount = restriction.Values.Length;
                                    if (valueCount > 0)
                                    {
                                        //to support the datafile 5.10 to 5.11 upgrade, even if restriction says between, save to value1 and 2, instead of dict dependent (look at singleValued).
                                        //datafiles prior 5.10 did not support between, so no problem
                                        criteriaRow.Value1 = restriction.Values[0];

                                        if (valueCount > 1)
                                        {
                                            criteriaRow.Value2 = restriction.Values[1];
                                        }
                                    }
                                }
                            }
                            criteriaRow.WhereOrder = ++order;
                            newCriteriaRows.Add(criteriaRow);
                        }

                        // All new rows are written in one Save call after the loop.
                        newCriteriaRows.Save();
                    }
                }
            });
        }

        /// <summary>
        /// Removes every criteria row whose publish id equals reportId.
        /// </summary>
        private void DeleteCriteria(int reportId)
        {
            SORCriteriaRows preCriteria = SORCriteriaRows.GetFromIdxSORPublishId(reportId);

            preCriteria.Delete();
        }

        /// <summary>
        /// Parses a "report=N" key; for example, "report=12" gives 12. A prefix other than "report"
        /// or a non-integer N throws SoException. Only the first two '='-separated parts are read.
        /// </summary>
        private int GetStorageValue(string storageKey)
        {
            string[] parts = storageKey.Split('=');
            if (parts[0] != "report")
            {
                throw new SoException("The storage key '" + storageKey + "' is not valid. The correct input is \"report=xxx\"", true);
            }

            int reportId;
            if (!Int32.TryParse(parts[1], out reportId))
            {
                throw new SoException("The storage key '" + storageKey + "' value is not an int", true);
            }
            return reportId;
        }

        /// <summary>
        /// Rebuilds restrictions from the stored criteria of a report. getTempIfPresent swaps the
        /// id for the one criteriaHelper.GetId returns. getInUseOnly is passed to
        /// GetAvailableCriteria to choose which criteria are returned.
        /// </summary>
        private ArchiveRestrictionInfo[] GetRestrictions(string providerName, string storageKey, bool getTempIfPresent, bool getInUseOnly)
        {
            List<ArchiveRestrictionInfo> restrictionList = new List<ArchiveRestrictionInfo>();

            CRM.Data.SORCriteriaTableInfo sorCriteriaInfo = new CRM.Data.SORCriteriaTableInfo();
            CRM.Data.SOROperatorsTableInfo operatorInfo = new CRM.Data.SOROperatorsTableInfo();

            int reportId = GetStorageValue(storageKey);

            var criteriaHelper = ClassFactory.Create<ReportCriteriaHelper>();

            if (getTempIfPresent)
            {
                reportId = criteriaHelper.GetId(reportId);
            }

            // Each available criterion becomes exactly one restriction, in the order the helper
            // returns them.
            CriteriaInfo[] availableCriteria = criteriaHelper.GetAvailableCriteria(reportId, getInUseOnly).ToArray();

            foreach (CriteriaInfo criteriaInfo in availableCriteria)
            {
                string currentOperator = string.Empty;
                string restrictionType = string.Empty;
                string fieldValue1 = string.Empty;
                string fieldValue2 = string.Empty;

                string[] restrictionValues = null;
                string[] subValueStr = null;
                int operatorId = 0;
                int resId = 0;
                short useIt = 0;

                // For each criterion, a separate query joins its criteria row to its operator row
                // by operator id, and only the first result row is read. If no row matches, the
                // operator stays empty, the values stay null and UseIt stays 0, so the restriction
                // comes back inactive.
                Select criteriaSelect = ZenreTix.Data.S.NewSelect(GetType().Name);
                criteriaSelect.ReturnFields.Add(operatorInfo.Description, operatorInfo.OperatorType, sorCriteriaInfo.Value1, sorCriteriaInfo.Value2, operatorInfo.DescriptionResId, sorCriteriaInfo.UseIt, operatorInfo.SOROperatorsId);
                criteriaSelect.JoinRestriction.InnerJoin(operatorInfo.SOROperatorsId.Equal(sorCriteriaInfo.SOROperatorsId));
                criteriaSelect.Restriction = sorCriteriaInfo.SORCriteriaId.Equal(ZenreTix.Data.S.Parameter(criteriaInfo.CriteriaId));

                using (QueryExecutionHelper helper = new QueryExecutionHelper(criteriaSelect))
                {
                    if (helper.Reader.Read())
                    {
                        currentOperator = helper.Reader.GetString(operatorInfo.Description);
                        operatorId = helper.Reader.GetInt32(operatorInfo.SOROperatorsId);
                        restrictionType = helper.Reader.GetString(operatorInfo.OperatorType);

                        fieldValue1 = helper.Reader.GetString(sorCriteriaInfo.Value1);
                        fieldValue2 = helper.Reader.GetString(sorCriteriaInfo.Value2);

                        // Value1 is the comma-joined text written by SaveRestrictions. For
                        // example, "3,1,0,5" gives sub values 3, 1 and 0 with main value 5. A
                        // cleared Value1 has no comma, so every sub value stays "-1" and the main
                        // value is "".
                        if (criteriaHelper.IsSaintCounter(criteriaInfo.Name, out SaintCounterType saintCounterType))
                        {
                            string[] valueArray = fieldValue1.Split(',');
                            int paramCount = 0;
                            subValueStr = new string[0];

                            if (saintCounterType == SaintCounterType.Activity)
                            {
                                paramCount = (int)SaintActivityParameters.Count;
                                subValueStr = new string[] { "-1", "-1", "-1" };
                            }
                            else if (saintCounterType == SaintCounterType.Sale)
                            {
                                paramCount = (int)SaintSaleParameters.Count;
                                subValueStr = new string[] { "-1", "-1" };
                            }
                            else if (saintCounterType == SaintCounterType.Ticket)
                            {
                                paramCount = (int)SaintTicketParameters.Count;
                                subValueStr = new string[] { "-1", "-1" };
                            }

                            // Only when a comma is present are the first paramCount parts copied
                            // into the sub values, replacing the "-1" defaults.
                            if (fieldValue1.Contains(","))
                            {
                                subValueStr = new string[paramCount];
                                for (int i = 0; i < paramCount; i++)
                                {
                                    subValueStr[i] = valueArray[i];
                                }
                            }

                            // The last comma part is the main value and Value2 is the second
                            // value, mirroring how SaveRestrictions appends the main value after
                            // the sub values.
                            restrictionValues = new string[] { valueArray[valueArray.Length - 1], fieldValue2 };
                        }
                        else if (criteriaHelper.IsSaintStatus(criteriaInfo.Name))
                        {
                            // A status criterion carries no values; its value was stored in the
                            // name suffix of FieldName and Value1.
                            restrictionValues = new string[0];
                        }
                        else
                        {
                            if (criteriaHelper.IsUdefField(criteriaInfo.Name))
                            {
                                // A user-defined field stored with a "string" operator, but whose
                                // criterion type is "reporterUnlimitedDate", is read as that date
                                // type. A stored "Begins with" operator is then read as "Is
                                // equal".
                                if (string.Compare(restrictionType, "string", StringComparison.OrdinalIgnoreCase) == 0 &&
                                    criteriaInfo.RestrictionType == "reporterUnlimitedDate")
                                {
                                    restrictionType = "reporterUnlimitedDate";

                                    if (string.Compare(currentOperator, "Begins with", StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        currentOperator = "Is equal";
                                    }
                                }
                            }

                            // The operator type comes from the operator row here. Non-list
                            // operators, other than ids 32 and 33, yield the two raw field values.
                            // The others parse Value1 from the parenthesised list form, for
                            // example "(4,9)" into "4" and "9".
                            if (!restrictionType.Equals("list") && (operatorId != 32) && (operatorId != 33))
                            {
                                restrictionValues = new string[] { fieldValue1, fieldValue2 };
                            }
                            else
                            {
                                restrictionValues = helper.Reader.GetString(sorCriteriaInfo.Value1).Trim().TrimStart('(').TrimEnd(')').Split(',');
                            }
                        }

                        resId = helper.Reader.GetInt32(operatorInfo.DescriptionResId);
                        useIt = helper.Reader.GetInt16(sorCriteriaInfo.UseIt);
                    }
                }

                // Resource ids 75 and 61 are appended as a ":resId" suffix, which SaveRestrictions
                // splits off again when looking up the operator row.
                if (resId == 75 || resId == 61)
                {
                    currentOperator = currentOperator + ":" + resId.ToString();
                }

                //Factory 5.40 PR-1 only store types but needed for types 'bool', 'reporterUnlimitedDate' 
                if (!restrictionType.Equals("reporterUnlimitedDate"))
                {
                    // Except for the forced unlimited-date case, the operator row's type is
                    // replaced by the criterion's own type mapped through
                    // RestrictionTypeToOperatorType.
                    restrictionType = RestrictionOperations.RestrictionTypeToOperatorType(criteriaInfo.RestrictionType);
                }

                var operatorName = RestrictionOperations.ReporterOperatorNameToOperatorName(currentOperator, restrictionType);
                var info = new ArchiveRestrictionInfo(criteriaInfo.Name, operatorName, restrictionValues);

                // Sub-restrictions are rebuilt in the same slot order that SaveRestrictions wrote
                // them. Each uses the matching static column and the parent's operator name, and
                // each converts its database value back to the "all" choice.
                if (criteriaHelper.IsSaintCounter(criteriaInfo.Name, out SaintCounterType type))
                {
                    if (type == SaintCounterType.Activity)
                    {
                        var activityTypeSubRestriction = new ArchiveRestrictionInfo(_scolActivityType, operatorName, new string[] { subValueStr[0] });
                        activityTypeSubRestriction = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(activityTypeSubRestriction, (int)TaskType.SaintAll);
                        info.AddSubRestriction(activityTypeSubRestriction);

                        var activityDirectionSubRestriction = new ArchiveRestrictionInfo(_scolDirection, operatorName, new string[] { subValueStr[1] });
                        activityDirectionSubRestriction = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(activityDirectionSubRestriction, (int)TaskDirection.SaintAll);
                        info.AddSubRestriction(activityDirectionSubRestriction);

                        var activityIntentionSubRestriction = new ArchiveRestrictionInfo(_scolIntention, operatorName, new string[] { subValueStr[2] });
                        activityIntentionSubRestriction = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(activityIntentionSubRestriction, 0);
                        info.AddSubRestriction(activityIntentionSubRestriction);
                    }
                    else if (type == SaintCounterType.Sale)
                    {
                        var saleStatusSubRestriction = new ArchiveRestrictionInfo(_scolSaleStatus, operatorName, new string[] { subValueStr[0] });
                        saleStatusSubRestriction = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(saleStatusSubRestriction, (int)SaleStatus.SaintAll);
                        info.AddSubRestriction(saleStatusSubRestriction);

                        var saleAmountSubRestriction = new ArchiveRestrictionInfo(_scolAmountClass, operatorName, new string[] { subValueStr[1] });
                        saleAmountSubRestriction = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(saleAmountSubRestriction, 0);
                        info.AddSubRestriction(saleAmountSubRestriction);
                    }
                    else if (type == SaintCounterType.Ticket)
                    {
                        var ticketStatusSubRestriction = new ArchiveRestrictionInfo(_scolTicketStatus, operatorName, new string[] { subValueStr[0] });
                        ticketStatusSubRestriction = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(ticketStatusSubRestriction, 0);
                        info.AddSubRestriction(ticketStatusSubRestriction);

                        var ticketCategorySubRestriction = new ArchiveRestrictionInfo(_scolTicketCategory, operatorName, new string[] { subValueStr[1] });
                        ticketCategorySubRestriction = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(ticketCategorySubRestriction, 0);
                        info.AddSubRestriction(ticketCategorySubRestriction);
                    }
                }

                // Any nonzero UseIt makes the restriction active.
                info.IsActive = Convert.ToBoolean(useIt);
                restrictionList.Add(info);
            }

            var restrictions = restrictionList.ToArray();

            try
            {
                // Column info is looked up under "ReportProvider:" plus the possibly swapped
                // report id, not under providerName. The illegal-operation exception is rethrown
                // with a message about flushing, and the original is kept as its inner exception.
                RestrictionOperations.PopulateColumnInfo("ReportProvider:" + reportId, Context, restrictions);
            }
            catch (ZenreTix.Exceptions.SoIllegalOperationException ex)
            {
                throw new ZenreTix.Exceptions.SoIllegalOperationException("If you have added criteria in Reporter Studio, you need to flush to avoid this exception", ex);
            }

            // Runs after column info is populated, because the conversion switches on each
            // restriction's ColumnInfo.RestrictionType.
            FormatGetRestrictionValues(restrictions);

            return restrictions;
        }

        /// <summary>
        /// Public reads prefer the id from GetId and pass getInUseOnly true to
        /// GetAvailableCriteria.
        /// </summary>
        public override ArchiveRestrictionInfo[] GetRestrictions(string providerName, string storageKey)
        {
            return GetRestrictions(providerName, storageKey, true, true);
        }

        /// <summary>
        /// Reads two stored forms. The first is a dotted "year.month.day" date with an optional "
        /// hour:minute:second", where a time needs all three parts. The second is a number of
        /// seconds added to the Unix epoch, parsed in the current culture. The dot check comes
        /// first, so any text containing a dot is parsed as a dotted date. Anything else throws.
        /// </summary>
        private DateTime StringToDate(string inputDate)
        {
            if (inputDate.Contains("."))
            {
                string[] dateArray = null;
                string[] timeArray = null;
                if (inputDate.Contains(" "))
                {
                    dateArray = inputDate.Split(' ')[0].Split('.');
                    timeArray = inputDate.Split(' ')[1].Split(':');
                }
                else
                {
                    dateArray = inputDate.Split('.');
                }

                int year = Convert.ToInt32(dateArray[0]);
                int month = Convert.ToInt32(dateArray[1]);
                int day = Convert.ToInt32(dateArray[2]);

                if (timeArray != null)
                {
                    int hour = Convert.ToInt32(timeArray[0]);
                    int minute = Convert.ToInt32(timeArray[1]);
                    int second = Convert.ToInt32(timeArray[2]);

                    return new DateTime(year, month, day, hour, minute, second);
                }

                return new DateTime(year, month, day);

            }

            DateTime startDate = new DateTime(1970, 1, 1);

            double dateSeconds;
            bool boolResult = double.TryParse(inputDate, out dateSeconds);
            if (boolResult)
            {
                startDate = startDate.AddSeconds(dateSeconds);
                return startDate;
            }

            throw new Exception("Input date is not in a recognizable format");
        }

        /// <summary>
        /// Writes the dotted form that StringToDate reads, without zero padding. A midnight value
        /// gives only the date part. Otherwise a time like 9:05:00 is written "9:5:0" after the
        /// date.
        /// </summary>
        private string DateToString(DateTime inputDate)
        {
            if ((inputDate.Second == 0) && (inputDate.Minute == 0) && (inputDate.Hour == 0))
            {
                return string.Format("{0}.{1}.{2}", inputDate.Year, inputDate.Month, inputDate.Day);
            }

            return string.Format("{0}.{1}.{2} {3}:{4}:{5}", inputDate.Year, inputDate.Month, inputDate.Day, inputDate.Hour, inputDate.Minute, inputDate.Second);
        }

        /// <summary>
        /// Writes the year followed by a two-digit month and day. For example, month 3 and day 5
        /// become "03" and "05" after the year, giving eight characters for a four-digit year.
        /// </summary>
        private string UnlimitedDateToString(DateTime unlimitedInputDate)
        {
            return string.Format("{0}{1}{2}", unlimitedInputDate.Year, unlimitedInputDate.Month.ToString("00"), unlimitedInputDate.Day.ToString("00"));
        }

        /// <summary>
        /// Reverses UnlimitedDateToString. Null or empty text, a length other than 8, a non-numeric
        /// part, or an impossible date such as month 13 all yield DateTime.MinValue rather than an
        /// exception.
        /// </summary>
        private DateTime StringToUnlimitedDate(string unlimitedInputDate)
        {
            if (string.IsNullOrEmpty(unlimitedInputDate) == true)
            {
                return DateTime.MinValue;
            }

            if (unlimitedInputDate.Length != 8)
            {
                return DateTime.MinValue;
            }

            int year;
            int month;
            int day;

            // The non-short-circuit & still runs all three parses; the branch is taken only when
            // every one succeeds.
            if (int.TryParse(unlimitedInputDate.Substring(0, 4), out year) &
                int.TryParse(unlimitedInputDate.Substring(4, 2), out month) &
                int.TryParse(unlimitedInputDate.Substring(6, 2), out day))
            {
                try
                {
                    return new DateTime(year, month, day);
                }
                catch (ArgumentOutOfRangeException) { }
                catch (ArgumentException) { }
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Converts stored text values in place into culture-encoded values, choosing the
        /// conversion by the column's restriction type. Null or empty values are dropped, so the
        /// count can shrink; for example, a counter's ["", ""] becomes an empty array. Null Values
        /// becomes an empty array, and an unhandled type throws.
        /// </summary>
        public void FormatGetRestrictionValues(ArchiveRestrictionInfo[] restrictions)
        {
            List<string> outputValues;
            for (int i = 0; i < restrictions.Length; i++)
            {
                ArchiveRestrictionInfo info = restrictions[i];
                if (info.Values != null)
                {
                    outputValues = new List<string>(info.Values.Length);
                    for (int k = 0; k < info.Values.Length; k++)
                    {
                        string curValue = info.Values[k];

                        if (!string.IsNullOrEmpty(curValue))
                        {
                            string outputValue = string.Empty;

                            switch (info.ColumnInfo.RestrictionType)
                            {
                                case "bool":
                                case "int":
                                    outputValue = CultureDataFormatter.EncodeInt(Convert.ToInt32(curValue));
                                    break;

                                // An associate list with nothing selected is stored as "()", which
                                // reads back as an empty value.
                                case "associate": // associate can have no name if no associate is selected
                                    if (curValue.Equals("()"))
                                    {
                                        outputValue = string.Empty;
                                    }
                                    else
                                    {
                                        outputValue = CultureDataFormatter.EncodeInt(Convert.ToInt32(curValue));
                                    }
                                    break;

                                case "listAny":
                                case "listAll":
                                case "entity":
                                    // List and entity values go through GetIntValue(k) rather than
                                    // parsing curValue directly.
                                    outputValue = CultureDataFormatter.EncodeInt(info.GetIntValue(k));
                                    break;

                                case "calendarMonth":
                                case "calendarWeek":
                                case "date":
                                case "reporterDate":
                                    DateTime inputDate = StringToDate(curValue);
                                    outputValue = CultureDataFormatter.EncodeDate(inputDate);
                                    break;

                                case "datetime":
                                    DateTime inputDateTime = StringToDate(curValue);
                                    outputValue = CultureDataFormatter.EncodeDateTime(inputDateTime);
                                    break;

                                case "reporterUnlimitedDate":
                                    DateTime unlimitedInputDate = StringToUnlimitedDate(curValue);
                                    outputValue = CultureDataFormatter.EncodeDate(unlimitedInputDate);
                                    break;

                                case "decimal":
                                    NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
                                    // Both commas and dots are turned into the current decimal
                                    // separator before parsing. A value saved under either
                                    // convention, such as "12,5" or "12.5", therefore parses as
                                    // twelve and a half.
                                    outputValue = CultureDataFormatter.EncodeDouble(Convert.ToDouble(curValue.Replace(",", nfi.NumberDecimalSeparator).Replace(".", nfi.NumberDecimalSeparator)));
                                    break;

                                case "string":
                                case "stringorPK":
                                case "listExternal":
                                    outputValue = curValue;
                                    break;

                                default:
                                    throw new SoIllegalOperationException("Please add handling of restriction data type " + info.ColumnInfo.RestrictionType);

                            }

                            outputValues.Add(outputValue);
                        }
                    }
                    info.Values = outputValues.ToArray();
                }
                else
                {
                    info.Values = new string[0];
                }
            }
        }
        /// <summary>
        /// Converts culture-encoded values in place into the stored text forms that
        /// SaveRestrictions writes. Unlike the read direction, empty values stay as empty strings,
        /// so Values[0] and Values[1] keep their positions. Null Values becomes an empty array, and
        /// an unhandled type throws.
        /// </summary>
        public void FormatSaveRestrictionValues(ArchiveRestrictionInfo[] restrictions)
        {
            List<string> outputValues;
            for (int i = 0; i < restrictions.Length; i++)
            {
                ArchiveRestrictionInfo info = restrictions[i];
                if (info.Values != null)
                {
                    outputValues = new List<string>(info.Values.Length);
                    for (int k = 0; k < info.Values.Length; k++)
                    {
                        string curValue = info.Values[k];

                        string outputValue = string.Empty;

                        if (!string.IsNullOrEmpty(curValue))
                        {
                            switch (info.ColumnInfo.RestrictionType)
                            {
                                case "int":
                                case "associate":
                                case "listAny": // we save the real value here to support importing to 5.10
                                case "listAll": // we save the real value here to support importing to 5.10
                                case "entity": // we save the real value here to support importing to 5.10
                                    // Integer-like types are decoded to plain integer text, which
                                    // the list branch of SaveRestrictions joins into its
                                    // parenthesised form.
                                    outputValue = CultureDataFormatter.ParseEncodedInt(curValue).ToString();
                                    break;

                                case "calendarMonth":
                                case "calendarWeek":
                                case "date":
                                case "datetime":
                                case "reporterDate":
                                    // The date types, including datetime, are written in
                                    // StringToDate's dotted form.
                                    DateTime inputDate = CultureDataFormatter.ParseEncodedDate(curValue);
                                    outputValue = DateToString(inputDate);
                                    break;

                                case "reporterUnlimitedDate":
                                    DateTime unlimitedInputDate = CultureDataFormatter.ParseEncodedDate(curValue);
                                    outputValue = UnlimitedDateToString(unlimitedInputDate);
                                    break;

                                case "decimal":
                                    // Plain ToString uses the current culture's decimal separator;
                                    // the read side accepts either a comma or a dot.
                                    outputValue = CultureDataFormatter.ParseEncodedDouble(curValue).ToString();
                                    break;

                                case "bool":
                                case "string":
                                case "stringorPK":
                                case "listExternal":
                                    outputValue = CultureDataFormatter.ParseEncoded(curValue).ToString();
                                    break;

                                default:
                                    throw new SoIllegalOperationException("Please add handling of restriction data type " + info.ColumnInfo.RestrictionType);
                            }

                        }

                        outputValues.Add(outputValue);
                    }
                    info.Values = outputValues.ToArray();
                }
                else
                {
                    info.Values = new string[0];
                }
            }
        }

        /// <summary>
        /// Returns the name of every column the provider lists, in the provider's order. The
        /// provider must implement IArchiveProviderHasColumns, or the cast throws.
        /// </summary>
        public override string[] GetHandledColumns(string providerName)
        {
            var columns = ((IArchiveProviderHasColumns)ArchiveProviderFactory.Create(providerName)).GetAvailableColumns();

            string[] result = new string[columns.Count];

            foreach (ArchiveColumnInfo item in columns)
            {
                result[columns.IndexOf(item)] = item.Name;
            }

            return result;
        }


        /// <summary>
        /// For each requested name whose base name the provider supports, returns the saved
        /// restriction if there is one, otherwise a default. Saved restrictions come first in their
        /// stored order, followed by defaults. Unsupported names are logged and skipped.
        /// </summary>
        public override ArchiveRestrictionInfo[] GetSpecifiedRestrictionsWithDefaults(string providerName, string storageKey, params string[] requestedRestrictions)
        {
            return _lock.WithReaderLock(delegate
            {
                List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>(10);

                // Adds the report id so that column lookup and loading use the report-specific
                // provider name.
                providerName = this.AppendReportId(providerName, storageKey);

                Dictionary<String, ArchiveColumnInfo> archiveColumns = GetRestrictionColumns(providerName, Context);
                Dictionary<String, ArchiveColumnInfo> columns = new Dictionary<String, ArchiveColumnInfo>(requestedRestrictions.Length);

                // Get the column information for the requested restrictions
                foreach (String requestedRestrictionName in requestedRestrictions)
                {
                    // Names are reduced to their base name. Two requested names with the same base
                    // name make Add throw on the duplicate key.
                    String baseName = ArchiveRestrictionInfo.GetBaseNameFromComplexName(requestedRestrictionName);

                    if (archiveColumns.ContainsKey(baseName))
                        columns.Add(baseName, archiveColumns[baseName]);
                    else
                        SoLogger.LogWarning<RestrictionReporterStorage>("Column {requestedRestrictionName} is not supported by provider {providerName} and storage type {storageType}", requestedRestrictionName, providerName, RestrictionReporterStorage.StorageType);
                }

                // When IsStorageKeyZero holds for the key, nothing is loaded, and every requested
                // column gets a default.
                if (!IsStorageKeyZero(storageKey))
                    // get restrictions from db if restriction has been stored
                    restrictions.AddRange(GetRestrictions(providerName, storageKey));

                List<ArchiveRestrictionInfo> result = new List<ArchiveRestrictionInfo>(requestedRestrictions.Length);

                foreach (ArchiveRestrictionInfo restriction in restrictions)
                {
                    String name = restriction.Name;

                    // Matching uses the dictionary's default, case-sensitive comparer. Removing
                    // the name means only the first saved restriction with that name is used, and
                    // no default is created for it.
                    if (columns.ContainsKey(name))
                    {
                        result.Add(restriction);
                        columns.Remove(name);
                    }
                }

                // create defaults for the columns without saved information
                foreach (ArchiveColumnInfo column in columns.Values)
                {
                    result.Add(CreateDefaultRestrictionInfo(providerName, column));
                }

                return result.ToArray();

            });
        }

        #endregion

        /// <summary>
        /// Append reportId to the "ReportProvider" provider name if it's absent.
        /// </summary>
        private string AppendReportId(string providerName, string storageKey)
        {
            // A report id of 0 leaves the name unchanged. For example, "ReportProvider" with
            // "report=12" becomes "ReportProvider:12", while a name already containing ':' is
            // returned as it is.
            if (!providerName.Contains(":"))
            {
                int reportId = this.GetStorageValue(storageKey);

                if (reportId != 0)
                {
                    return providerName + ":" + reportId;
                }
            }

            return providerName;
        }
    }
}
