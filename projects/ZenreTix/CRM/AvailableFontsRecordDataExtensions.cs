/*
 * Converts font-table data between three forms: query records are read into
 * AvailableFontsRecordData, record data is turned into Insert statements, and an AvailableFontsRow
 * is copied into record data. Reading and inserting cover the same eleven columns, with the same
 * names on both sides. Both insert paths treat an AvailableFontsId of 0 as "not yet assigned".
 * They take a value from Sequence for it and write that value back onto the record, so the caller
 * can see the key each row was inserted with.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM
{
	namespace Rows
	{
		/// <summary>
		/// Automatically generated extension methods for AvailableFontsRecordData
		/// </summary>
		[ExcludeFromCodeCoverage]
		public static partial class AvailableFontsRecordDataExtensions
		{
		    /// <summary>
		    /// Execute the select to request records and convert to sequence of AvailableFontsRecordData
		    /// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public static IAsyncEnumerable<AvailableFontsRecordData> FromSelectAsync(this TargetedSelect<AvailableFontsTableInfo> select, CancellationToken cancellationToken = default)
			{
                // Asks for every column of the table and maps each record lazily while the async
                // sequence is enumerated. The attribute has the generator emit a synchronous
                // counterpart of this method as well.
                return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
			}
            
            /// <summary>
		    /// Convert a table record to a AvailableFontsRecordData
		    /// </summary>
			public static AvailableFontsRecordData FromRecord(this TargetedDataRecord<AvailableFontsTableInfo> record)
			{
			    // The table info supplies the column keys used to index the reader, so each value
			    // comes from its named column rather than its position.
			    var fields = record.Table;
				// Each value is cast straight to the property's type. A column whose stored type
				// differs, such as a smallint read into UpdatedCount, fails at the cast instead of
				// being converted.
				return new AvailableFontsRecordData
				{
					AvailableFontsId = (int)record.Reader[fields.AvailableFontsId],
					DisplayName = (string)record.Reader[fields.DisplayName],
					FontFamily = (string)record.Reader[fields.FontFamily],
					CssPath = (string)record.Reader[fields.CssPath],
					Rank = (int)record.Reader[fields.Rank],
					Registered = (DateTime)record.Reader[fields.Registered],
					RegisteredAssociateId = (int)record.Reader[fields.RegisteredAssociateId],
					Updated = (DateTime)record.Reader[fields.Updated],
					UpdatedAssociateId = (int)record.Reader[fields.UpdatedAssociateId],
					UpdatedCount = (short)record.Reader[fields.UpdatedCount],
					Deleted = (short)record.Reader[fields.Deleted],
				};
			}
			
			
    		/// <summary>
    		/// Create a new Insert statement from a AvailableFontsRecordData
    		/// </summary>
    		public static async Task<Insert> ToInsertAsync(this AvailableFontsRecordData record, CancellationToken cancellationToken = default)
    		{
                var ti = TablesInfo.GetAvailableFontsTableInfo();
                var ins = S.NewInsert();
                // Mutates the caller's record: a zero key is replaced by the next sequence value,
                // while a nonzero key is kept as given.
                record.AvailableFontsId = record.AvailableFontsId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken): record.AvailableFontsId;
                ins.FieldValuePairs.Add(ti.AvailableFontsId, S.Parameter(record.AvailableFontsId));
                ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
                ins.FieldValuePairs.Add(ti.FontFamily, S.Parameter(record.FontFamily));
                ins.FieldValuePairs.Add(ti.CssPath, S.Parameter(record.CssPath));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                // UpdatedCount and Deleted are the only values passed with the extra true flag.
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                return ins;
    		}

		    
            /// <summary>
		    /// Create new Insert statements from sequence of AvailableFontsRecordData
		    /// </summary>
			public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AvailableFontsRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
			{
                // Because this is an async iterator, none of the code below runs until the first
                // element is requested, including the sequence call.
                var ti = TablesInfo.GetAvailableFontsTableInfo();
                // Primary key fields that are NULL, will have sequence numbers created for all at once to be more performant: 
                int sequenceCounter = 0;
                // The input is enumerated twice, here and in the loop. Both passes must see the
                // same record objects with the same keys, or the reserved block will not match the
                // records that need keys.
                int countWithNullAvailableFontsId = records.Count(r => r.AvailableFontsId == 0);
                if (countWithNullAvailableFontsId > 0)
                    sequenceCounter = await Sequence.GetNextAsync(ti, countWithNullAvailableFontsId, cancellationToken);
                foreach (var record in records)
                {
                    var ins = S.NewInsert();
                    // Post-increment hands out consecutive keys in input order. For example, with
                    // ids [0, 7, 0] and a returned value of 100, the first record gets 100, the
                    // second keeps 7, and the third gets 101.
                    record.AvailableFontsId = record.AvailableFontsId == 0 ? sequenceCounter++ : record.AvailableFontsId;
                    ins.FieldValuePairs.Add(ti.AvailableFontsId, S.Parameter(record.AvailableFontsId));
                    ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));
                    ins.FieldValuePairs.Add(ti.FontFamily, S.Parameter(record.FontFamily));
                    ins.FieldValuePairs.Add(ti.CssPath, S.Parameter(record.CssPath));
                    ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
                    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                    ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                    // Each Insert is yielded as soon as it is built, so a consumer can stop early.
                    // Records after that point are then left with their key still 0.
                    yield return ins;
                }			    
			}
			
			/// <summary>
		    /// Convert a AvailableFontsRow into a AvailableFontsRecordData, to be used for Inserts and Updates
		    /// </summary>
			public static AvailableFontsRecordData ToRecordData(this AvailableFontsRow row)
			{
				// Copies the row's values one for one, including the key, so that record data can
				// be passed to the insert methods above.
				return new AvailableFontsRecordData
				{
					AvailableFontsId = row.AvailableFontsId,
					DisplayName = row.DisplayName,
					FontFamily = row.FontFamily,
					CssPath = row.CssPath,
					Rank = row.Rank,
					Registered = row.Registered,
					RegisteredAssociateId = row.RegisteredAssociateId,
					Updated = row.Updated,
					UpdatedAssociateId = row.UpdatedAssociateId,
					UpdatedCount = row.UpdatedCount,
					Deleted = row.Deleted,
				};
			}
		}
	}
}
