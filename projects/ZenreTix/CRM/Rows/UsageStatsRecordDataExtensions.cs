/*
 * Maps usage-statistics table records to UsageStatsRecordData objects, and turns those objects
 * back into insert statements. Reading is lazy: FromSelect fetches every column and converts each
 * record through FromRecord. Writing gives any record with UsageStatsId 0 a key from the table's
 * sequence, storing it back into the record before the insert is built.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Security;
    using ZenreTix.Util.Logging;
    using ZenreTix.Web;
    using ZenreTix.Globalization;
    using ZenreTix.Globalization.Resources;
    using ZenreTix.CRM.Data;
    
     


    public static class UsageStatsRecordDataExtensions
    {
    	/// <summary>
    	/// Deferred through LINQ Select, so records are converted only as the result is enumerated.
    	/// </summary>
    	public static IEnumerable<UsageStatsRecordData> FromSelect(this TargetedSelect<UsageStatsTableInfo> select)
    	{
    		return select.Records(select.Table.All).Select(record => record.FromRecord());
    	}
    
    	public static UsageStatsRecordData FromRecord(this TargetedDataRecord<UsageStatsTableInfo> record)
    	{
    		var ti = record.Table;
    		return new UsageStatsRecordData
    			{
    				UsageStatsId = (int)record.GetValue(ti.UsageStatsId),
    				AssocId = (int)record.GetValue(ti.AssocId),
    				FunctionId = (int)record.GetValue(ti.FunctionId),
    				SubId = (int)record.GetValue(ti.SubId),
    				Uses = (uint)record.GetValue(ti.Uses),
    				Data1 = (int)record.GetValue(ti.Data1),
    				Data2 = (int)record.GetValue(ti.Data2),
    				Data3 = (int)record.GetValue(ti.Data3),
    				Data4 = (int)record.GetValue(ti.Data4),
    				Data5 = (int)record.GetValue(ti.Data5),
    			};
    	}
    
    	public static Insert ToInsert(this UsageStatsRecordData record)
    	{
    		var ti = TablesInfo.GetUsageStatsTableInfo();
    		var insert = S.NewInsert();
    		// An id of 0 means no key yet; the new key is written into the caller's record so that
    		// it matches the inserted row.
    		record.UsageStatsId = record.UsageStatsId != 0 ? record.UsageStatsId : Sequence.GetNext(ti);
            insert.FieldValuePairs.Add(ti.UsageStatsId, S.Parameter(record.UsageStatsId));
    		insert.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
    		insert.FieldValuePairs.Add(ti.FunctionId, S.Parameter(record.FunctionId));
    		insert.FieldValuePairs.Add(ti.SubId, S.Parameter(record.SubId));
    		insert.FieldValuePairs.Add(ti.Uses, S.Parameter(record.Uses));
    		insert.FieldValuePairs.Add(ti.Data1, S.Parameter(record.Data1));
    		insert.FieldValuePairs.Add(ti.Data2, S.Parameter(record.Data2));
    		insert.FieldValuePairs.Add(ti.Data3, S.Parameter(record.Data3));
    		insert.FieldValuePairs.Add(ti.Data4, S.Parameter(record.Data4));
    		insert.FieldValuePairs.Add(ti.Data5, S.Parameter(record.Data5));
    		return insert;
    	}
    
        
    
        /// <summary>
        /// This is an iterator, so no key is reserved and no id is assigned until the result is
        /// enumerated. records is enumerated twice, once to count and once to build.
        /// </summary>
        public static IEnumerable<Insert> ToInserts(this IEnumerable<UsageStatsRecordData> records)
        {
            var ti = TablesInfo.GetUsageStatsTableInfo();
            var pksRequired = records.Count(r => r.UsageStatsId == 0);
            // One sequence call reserves keys for all unkeyed records, and the loop treats the
            // returned value as the first of a consecutive block. For ids [0, 42, 0] with a
            // returned 100, the first record gets 100, 42 is kept, and the third gets 101.
            var nextPK = pksRequired > 0 ? Sequence.GetNext(ti, pksRequired) : 0;
            foreach (var record in records)
            {
                if (record.UsageStatsId == 0)
                    record.UsageStatsId = nextPK++;

                var insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.UsageStatsId, S.Parameter(record.UsageStatsId));
                insert.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
                insert.FieldValuePairs.Add(ti.FunctionId, S.Parameter(record.FunctionId));
                insert.FieldValuePairs.Add(ti.SubId, S.Parameter(record.SubId));
                insert.FieldValuePairs.Add(ti.Uses, S.Parameter(record.Uses));
                insert.FieldValuePairs.Add(ti.Data1, S.Parameter(record.Data1));
                insert.FieldValuePairs.Add(ti.Data2, S.Parameter(record.Data2));
                insert.FieldValuePairs.Add(ti.Data3, S.Parameter(record.Data3));
                insert.FieldValuePairs.Add(ti.Data4, S.Parameter(record.Data4));
                insert.FieldValuePairs.Add(ti.Data5, S.Parameter(record.Data5));
    
                yield return insert;
            }
        }
    }
}
