using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;


namespace ZenreTix.Util;

public static class TargetHelper
{
    public static async Task<TargetPeriodType> GetDefaultPeriodTypeAsync(CancellationToken cancellationToken = default)
    {
        // The stored preference is an integer. Any value that parses to no named member falls back
        // to Monthly below.
        int periodNumber = await SoPreference.GetIntAsync("Targets", "TargetPeriod", (int)TargetPeriodType.Month, cancellationToken);
        // Enum.TryParse also accepts numeric strings that match no named member, so an unknown
        // stored number can pass through as an undefined enum value.
        if (Enum.TryParse(periodNumber.ToString(), out TargetPeriodType intervalType))
            return intervalType;
        return TargetPeriodType.Month;
    }

    public static int TargetPeriod (this DateTime date, TargetPeriodType periodType)
    {
        // Maps months 1-12 to quarters 1-4; for example May (5) gives (5+2)/3 = 2. Every other
        // period type returns the month number unchanged.
        if (periodType == TargetPeriodType.Quarter)
            return (date.Month + 2) / 3;

        return date.Month;
    }

    /// <summary>
    /// Returns how many periods a year holds for each type. Yearly maps to 0, not 1, and this must
    /// stay the exact inverse of ConvertNumberToPeriodType.
    /// </summary>
    public static int ConvertPeriodTypeToNumber(TargetPeriodType periodType)
    {
        switch (periodType)
        {
            case TargetPeriodType.Year:
                return 0;

            case TargetPeriodType.HalfYear:
                return 1;

            case TargetPeriodType.Trimester:
                return 2;

            case TargetPeriodType.Quarter:
                return 4;

            default:
            case TargetPeriodType.Month:
                return 12;
        }
    }

    /// <summary>
    /// Any number other than 0, 1, 2 or 4 falls to Monthly, so 3 or 6 become Monthly.
    /// </summary>
    public static TargetPeriodType ConvertNumberToPeriodType(int number)
    {
        switch (number)
        {
            case 0:
                return TargetPeriodType.Year;

            case 1:
                return TargetPeriodType.HalfYear;

            case 2:
                return TargetPeriodType.Trimester;

            case 4:
                return TargetPeriodType.Quarter;

            default:
            case 12:
                return TargetPeriodType.Month;
        }
    }


    /// <summary>
    /// Takes the values of the month (or quater, half/year) and conveniently distributes
    /// those values on bigger targets, ie. month values on year target or quater values on
    /// year target.
    /// </summary>
    /// <remarks>
    /// For example you can take three months (700.000, 400.000, -100.000) and bucket them into
    /// a quarter (1.100.000); negative values after the first one in a bucket count as zero.
    /// </remarks>
    public static double[] BucketValues(double[] values, int bucketSize)
    {
        // Integer division drops any trailing values that do not fill a whole bucket; for example
        // 14 values with bucket size 12 give one result and the last two are never summed.
        double[] returnValue = new double[values.Length / bucketSize];

        var bucket = new List<double>(bucketSize);
        int bucketIndex = 0;
        for (var valueIndex = 0; valueIndex < values.Length; valueIndex++)
        {
            // Only the first value of each bucket keeps its sign; every later negative value
            // counts as zero. So (-100, 400, 700) gives 1000, but (700, 400, -100) gives 1100.
            if (bucket.Count == 0)
                bucket.Add(values[valueIndex]);
            else
                bucket.Add(values[valueIndex] < 0.0 ? 0.0 : values[valueIndex]);

            // The bucket is cleared after each sum, so the next value starts a new bucket and may
            // be negative again.
            if (bucket.Count >= bucketSize)
            {
                returnValue[bucketIndex++] = bucket.Sum();
                bucket.Clear();
            }
        }

        return returnValue;
    }

    /// <summary>
    /// Takes the values of the year (or half-year, quarterly) and conveniently spread them
    /// over a smaller target period (spreadSize).
    /// </summary>
    /// <remarks>
    /// For example you can split a year target in 4 quarter or 12 month targets.
    /// </remarks>
    public static double[] SpreadValues(double[] values, int spreadSize)
    {
        double[] returnValue = new double[values.Length * spreadSize];
        for (int i = 0; i < values.Length; i++)
        {
            // Negative portions are floored and positive portions rounded up, so the parts never
            // add up to less than the original in magnitude. For example 100 over 3 gives 34 each,
            // which totals 102.
            double portion = (double)values[i] / spreadSize;
            if (portion < 0)
                portion = Math.Floor(portion);
            else
                portion = Math.Ceiling(portion);

            for (int j = 0; j < spreadSize; j++)
                returnValue[i * spreadSize + j] = portion;
        }

        return returnValue;
    }
    
    public static double[] GetDefaultValues(TargetPeriodType tpt)
    {
        return GetDefaultValues(ConvertPeriodTypeToNumber(tpt));
    }

    public static double[] GetDefaultValues(int count)
    {
        double[] values = new double[count];
        // Initialize does nothing on a double array, so the values are zero only because new
        // arrays start zeroed.
        values.Initialize();
        return values;
    }

    public static async Task<int> GetTargetGroupYearAsync(int targetGroupId, CancellationToken cancellationToken = default)
    {
        // Without the target license this returns 0, the same value as "not found".
        if (!SoContext.CurrentPrincipal.HasLicense("zenretix.target"))
            return 0;

        var select = S.NewSelect<TargetGroupTableInfo>(targetGroupId);
        select.ReturnFields.Add(select.Table.Year);
        return await select.ExecuteScalarAsync<int>(cancellationToken);
    }

    public static async Task<int> GetTargetGroupIdForYearAndDimensionAsync(int targetYear, int dimensionId, CancellationToken cancellationToken = default)
    {
        if (!SoContext.CurrentPrincipal.HasLicense("zenretix.target"))
            return 0;

        var select = S.NewSelect<TargetDimensionTableInfo>(dimensionId);
        // The outer join means a dimension with no group for that year yields 0 from the scalar.
        var targetGroup = select.JoinRestriction.AddJoin(select.Table.LeftOuterJoin_TargetGroup_TargetDimensionId);
        select.RestrictionAnd(targetGroup.Year.Equal(targetYear));
        select.ReturnFields.Add(targetGroup.TargetGroupId);
        return await select.ExecuteScalarAsync<int>(cancellationToken);
    }

    /// <summary>Gets the target group for a given year and target entity type.</summary>
    /// <returns>The id of the TargetGroup found or 0 if not found.</returns>
    public static async Task<int> GetTargetGroupIdForYear(int year, TargetEntityType entity, CancellationToken cancellationToken = default)
    {
        var select = S.NewSelect<TargetGroupTableInfo>((t => t.Year.Equal(year)));
        select.RestrictionAnd(select.Table.EntityType.Equal(entity));
        select.ReturnFields.Add(select.Table.TargetGroupId);
        return await select.ExecuteScalarAsync<int>(cancellationToken);
    }

    /// <summary>
    /// Gets a prepopulated query to find the target periods for a given target group and period.
    /// Also adds a result set model option with all the public (non-hidden) fields for the TargetPeriod table.
    /// </summary>
    /// <remarks>
    /// You can add to this query to finalize the where-clause.
    /// </remarks>
    /// <param name="targetGroupId">The target group for which we are finding the periods.</param>
    public static TargetedSelect<TargetPeriodTableInfo> GetQueryForTargetGroup(int targetGroupId, TargetAssignementLevel assignmentLevel, out TargetAssignmentInfoTableInfo infoTable, out TargetAssignmentValueTableInfo valueTable)
    {
        var select = S.NewSelect<TargetPeriodTableInfo>(t => t.TargetGroupId.Equal(targetGroupId));
        valueTable = select.JoinRestriction.AddJoin(select.Table.LeftOuterJoin_TargetAssignmentValue_TargetPeriodId);
        infoTable = select.JoinRestriction.AddJoin(valueTable.TargetAssignmentInfoId_InnerJoin_TargetAssignmentInfo);

        // Each level missing from the flags restricts to info rows where that owner id is 0 or
        // less. So with no flags set, only rows with no associate, usergroup or contact remain.
        if ((assignmentLevel & TargetAssignementLevel.Associate) != TargetAssignementLevel.Associate)
            select.RestrictionAnd(infoTable.AssociateId.LessThanOrEqual(0));

        if ((assignmentLevel & TargetAssignementLevel.Group) != TargetAssignementLevel.Group)
            select.RestrictionAnd(infoTable.UsergroupId.LessThanOrEqual(0));

        if ((assignmentLevel & TargetAssignementLevel.Company) != TargetAssignementLevel.Company)
            select.RestrictionAnd(infoTable.ContactId.LessThanOrEqual(0));

        select.ReturnFields.AddRange(select.Table.All); // target period table
        select.ReturnFields.AddRange(valueTable.All); // the values
        select.ReturnFields.AddRange(infoTable.All); // the target info

        return select;
    }
}
