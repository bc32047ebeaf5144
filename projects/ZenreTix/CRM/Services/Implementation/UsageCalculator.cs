/*
 * Estimates how many database records a service call's result represents and records that count in
 * a resource usage bucket. An array counts as its length and a Stream as a fixed 2. Results whose
 * type name matches one of the two known result types count as the length of their row array.
 * Anything else counts as 1, including null and the no-return marker string.
 */
using ZenreTix.Scheduler;
using System;
using System.Reflection;


namespace ZenreTix.CRM.Services.Implementation
{
    public static class UsageCalculator
    {
        public const string NoReturnValue = "!!noreturn!!";
        public static int GetRecordsFromResults(object results)
        {
            int retVal = 1;
            // The marker is compared as a string, so only a string result equal to it is treated
            // as having no return value.
            if (results != null && ((results as string) != NoReturnValue))
            {
                retVal = 1;

                //Generic case
                Array arr = results as Array;
                if (arr != null)
                {
                    retVal = arr.Length;
                } else if (results is System.IO.Stream) {
                    retVal = 2;
                }
                else
                {
                    // The Rows lookup is tried first; only when it yields null, because the type
                    // name, the property or the array is missing, is RowStatus tried.
                    int? len = GetLength(results, "ArchiveListResult", "Rows");
                    len = len ?? GetLength(results, "MassOperationResult", "RowStatus");

                    if (len != null)
                    {
                        retVal = len.Value;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// This returns null unless the runtime type's simple name matches and the named public
        /// property holds an array. An empty array gives 0, not null.
        /// </summary>
        static int? GetLength(object results, string typeName, string propName)
        {
            int? retVal = null;
            if (results.GetType().Name == typeName)
            {
                PropertyInfo prop = results.GetType().GetProperty(propName);
                if (prop != null)
                {
                    retVal = ((prop.GetValue(results) as Array)?.Length);
                }
            }
            return retVal;
        }

        public static int RecordDatabaseRecordsFromResult(this global::ZenreTix.Diagnostics.IResourceUsageBucket resourceUsageBucket, object results)
        {
            int retVal = GetRecordsFromResults(results);
            resourceUsageBucket.RecordDatabaseRecords(retVal);

            return retVal;
        }
    }
}
