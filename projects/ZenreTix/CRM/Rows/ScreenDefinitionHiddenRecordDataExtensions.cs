using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.IdentityModel.Tokens;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class ScreenDefinitionHiddenRecordDataExtensions
{
	#region | TargetedSelect - FromSelect... |

	/// <summary>
	/// Projects the records from a TargetedSelect to a list of ScreenDefinitionHiddenRecordData.
	/// </summary>
	/// <param name="select">The select.</param>
	/// <param name="cancellationToken">A cancellation token.</param>
	/// <returns>The select.</returns>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ScreenDefinitionHiddenRecordData> FromSelectAsync(this TargetedSelect<ScreenDefinitionHiddenTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Every column of the table is selected, so FromRecord can read all three fields; the
		// static lambda captures nothing and maps lazily as the caller enumerates.
		return select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(static record => record.FromRecord());
	}

	#endregion | TargetedSelect - FromSelect... |

	#region | TargetedDataRecord | Convert.record.FromRecord |

	/// <summary>
	/// Converts the record to a ScreenDefinitionHiddenRecordData.
	/// </summary>
	/// <param name="record">The record.</param>
	/// <returns>Typed ScreenDefinitionHiddenRecordData.</returns>
	public static ScreenDefinitionHiddenRecordData FromRecord(this TargetedDataRecord<ScreenDefinitionHiddenTableInfo> record)
	{
		var ti = record.Table;
		// Direct casts assume the columns are non-null; a database null in any of them would fail
		// the cast instead of yielding a default.
		var typedRecord = new ScreenDefinitionHiddenRecordData
		{
			ScreenDefinitionHiddenId = (int)record.Reader[ti.ScreenDefinitionHiddenId],
			ScreenDefinition = (int)record.Reader[ti.ScreenDefinition],
			Variable = (string)record.Reader[ti.Variable]
		};
		return typedRecord;
	}

	#endregion | TargetedDataRecord | Convert.record.FromRecord |

	#region | Convert | Convert.record.ToInsert |

	/// <summary>
	/// Converts the values to an Insert object.
	/// </summary>
	/// <param name="record">The record.</param>
	/// <param name="cancellationToken">A cancellation token.</param>
	/// <returns>An Insert object with content.</returns>
	public static async Task<Insert> ToInsertAsync(this ScreenDefinitionHiddenRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetScreenDefinitionHiddenTableInfo();
		var ins = S.NewInsert();
		// Zero marks an unsaved record: only then is a new id drawn from the sequence. The id is
		// written back onto the record, so calling this twice reuses the first id.
		record.ScreenDefinitionHiddenId = record.ScreenDefinitionHiddenId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ScreenDefinitionHiddenId;
		ins.FieldValuePairs.Add(ti.ScreenDefinitionHiddenId, S.Parameter(record.ScreenDefinitionHiddenId));
		ins.FieldValuePairs.Add(ti.ScreenDefinition, S.Parameter(record.ScreenDefinition));
		ins.FieldValuePairs.Add(ti.Variable, S.Parameter(record.Variable));
			return ins;
	}

	/// <summary>
	/// Converts the list of records to a list of Insert objects.
	/// </summary>
	/// <param name="records">The records.</param>
	/// <param name="cancellationToken">A cancellation token.</param>
	/// <returns>A list of Insert objects with content.</returns>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ScreenDefinitionHiddenRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetScreenDefinitionHiddenTableInfo();
		// Counts unassigned keys first so the whole batch reserves one block of ids in a single
		// sequence call instead of one per record.
		var countUnassignedPrimaryKeys = records.Count(r => r.ScreenDefinitionHiddenId == 0);
		// With no zero ids the sequence is never called and the iterator stays unused at 0.
		var nextIdIterator = countUnassignedPrimaryKeys > 0 ? await Sequence.GetNextAsync(ti, countUnassignedPrimaryKeys, cancellationToken) : 0;

		// The records are enumerated a second time here, so a source that yields different items
		// on each pass would not match the reserved count.
		foreach (var values in records)
		{
			// Post-increment hands out consecutive ids from the block start, e.g. a block starting
			// at 500 for three new records gives 500, 501, 502; existing nonzero ids are kept.
			values.ScreenDefinitionHiddenId = values.ScreenDefinitionHiddenId == 0 ? nextIdIterator++ : values.ScreenDefinitionHiddenId;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.ScreenDefinitionHiddenId, S.Parameter(values.ScreenDefinitionHiddenId));
			ins.FieldValuePairs.Add(ti.ScreenDefinition, S.Parameter(values.ScreenDefinition));
			ins.FieldValuePairs.Add(ti.Variable, S.Parameter(values.Variable));
			// Inserts are produced lazily, so ids are only assigned on records the caller actually
			// enumerates.
			yield return ins;
		}
	}

	#endregion | Convert | Convert.record.ToInsert |

	#region | Convert | row.ToRecordData |

	/// <summary>
	/// Converts ScreenDefinitionHiddenRow to ScreenDefinitionHiddenRecordData.
	/// </summary>
	/// <param name="row">The row.</param>
	/// <returns>ScreenDefinitionHiddenRecordData.</returns>
	public static ScreenDefinitionHiddenRecordData ToRecordData(this ScreenDefinitionHiddenRow row)
	{
		var recordData = new ScreenDefinitionHiddenRecordData { 
				ScreenDefinitionHiddenId = row.ScreenDefinitionHiddenId,
				ScreenDefinition = row.ScreenDefinition,
				Variable = row.Variable
		};
		return recordData;
	}

	#endregion | Convert | row.ToRecordData |
}
