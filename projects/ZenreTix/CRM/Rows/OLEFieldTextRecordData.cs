using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Use this class as a data transfer object to and from the database, and
    /// between different layers in your code. This class does not validate values
    /// written to properties, it only holds data.
    /// This class consists of generated code. 
    /// </summary>
    public class OLEFieldTextRecordData
    {

		/// <summary>
		/// Initialize a new 
		/// <see cref="OLEFieldTextRecordData"/>.
		/// </summary>
		public OLEFieldTextRecordData() {}

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.OLEFieldTextId"/> 
		/// </summary>
		public int OLEFieldTextId;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.OLEFieldId"/> 
		/// </summary>
		public int OLEFieldId;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.LanguageId"/> 
		/// </summary>
		public int LanguageId;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.Name"/> 
		/// </summary>
		public string Name = string.Empty;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.Description"/> 
		/// </summary>
		public string Description = string.Empty;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.Registered"/> 
		/// </summary>
		public System.DateTime Registered = System.DateTime.MinValue;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.RegisteredAssociateId"/> 
		/// </summary>
		public int RegisteredAssociateId;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.Updated"/> 
		/// </summary>
		public System.DateTime Updated = System.DateTime.MinValue;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.UpdatedAssociateId"/> 
		/// </summary>
		public int UpdatedAssociateId;

		/// <summary>
		/// <see cref="OLEFieldTextTableInfo.UpdatedCount"/> 
		/// </summary>
		public short UpdatedCount;
    }

    /// <summary>
    /// This class consists of generated code. 
    /// </summary>
	public static class OLEFieldTextRecordDataExtensions
	{

		/// <summary>
		/// Initializes one or more <see cref="OLEFieldTextRecordData"/>
		/// instances based on the content of a 
		/// <see cref="TargetedSelect{OLEFieldTextTableInfo}" /> result.
		/// </summary>
		public static IEnumerable<OLEFieldTextRecordData> FromSelect(
			this TargetedSelect<OLEFieldTextTableInfo> select)
		{
			// Rows are read lazily: nothing is fetched until the result is enumerated, and
			// enumerating it twice runs the select twice.
			return select
				.Records(select.Table.All)
				.Select(record => record.FromRecord());
		}

		/// <summary>
		/// Initializes one or more <see cref="OLEFieldTextRecordData" /> instances 
		/// based on the content of a 
		/// <see cref="TargetedDataRecord{OLEFieldTextTableInfo}" />.
		/// </summary>
		public static OLEFieldTextRecordData FromRecord(
			this TargetedDataRecord<OLEFieldTextTableInfo> record)
		{
			// Each column is cast straight from the record, so a database null in any column makes
			// the cast throw rather than leaving the field's default value.
			var t = record.Table;
			return new OLEFieldTextRecordData()
			{
				OLEFieldTextId = (int) record.GetValue(t.OLEFieldTextId),
				OLEFieldId = (int) record.GetValue(t.OLEFieldId),
				LanguageId = (int) record.GetValue(t.LanguageId),
				Name = (string) record.GetValue(t.Name),
				Description = (string) record.GetValue(t.Description),
				Registered = (System.DateTime) record.GetValue(t.Registered),
				RegisteredAssociateId = (int) record.GetValue(t.RegisteredAssociateId),
				Updated = (System.DateTime) record.GetValue(t.Updated),
				UpdatedAssociateId = (int) record.GetValue(t.UpdatedAssociateId),
				UpdatedCount = (short) record.GetValue(t.UpdatedCount),
			};
		}

		/// <summary>
		/// Initializes one <see cref="Insert" />
		/// instance based on the content of a 
		/// <see cref="OLEFieldTextRecordData" />.
		/// </summary>
		public static Insert ToInsert(this OLEFieldTextRecordData record)
		{
			// A zero OLEFieldTextId means "not yet assigned": only then is a new key drawn from
			// the table's sequence, and any nonzero id is inserted unchanged.
			var t = TablesInfo.GetOLEFieldTextTableInfo();
			var insert = S.NewInsert();
			// The chosen id is written back into the record, so after this call the caller's
			// object holds the key that the insert will use.
			record.OLEFieldTextId = record.OLEFieldTextId != 0 
				? record.OLEFieldTextId 
				: Sequence.GetNext(t);
			insert.FieldValuePairs.Add(t.OLEFieldTextId, S.Parameter(record.OLEFieldTextId));
			insert.FieldValuePairs.Add(t.OLEFieldId, S.Parameter(record.OLEFieldId));
			insert.FieldValuePairs.Add(t.LanguageId, S.Parameter(record.LanguageId));
			insert.FieldValuePairs.Add(t.Name, S.Parameter(record.Name));
			insert.FieldValuePairs.Add(t.Description, S.Parameter(record.Description));
			insert.FieldValuePairs.Add(t.Registered, S.Parameter(record.Registered));
			insert.FieldValuePairs.Add(t.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			insert.FieldValuePairs.Add(t.Updated, S.Parameter(record.Updated));
			insert.FieldValuePairs.Add(t.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is widened from short to int before it becomes a parameter; the value
			// itself is unchanged.
			insert.FieldValuePairs.Add(t.UpdatedCount, S.Parameter((int) record.UpdatedCount));
			return insert;
		}

		/// <summary>
		/// Initializes one or more <see cref="Insert" />
		/// instances based on the content of a 
		/// set of <see cref="OLEFieldTextRecordData" />.
		/// </summary>
		public static IEnumerable<Insert> ToInserts(
			this IEnumerable<OLEFieldTextRecordData> records)
		{
			var ti = TablesInfo.GetOLEFieldTextTableInfo();
			// Only records with a zero id need new keys, so one sequence request covers exactly
			// that many, for example three unassigned records out of five give a count of three.
			var cnt = records.Count(r => r.OLEFieldTextId == 0);
			// Request multiple new sequence values at once for performance (if any were requested)
			var nextPK = cnt > 0 ? Sequence.GetNext(ti, cnt) : 0;
		
			// The records are enumerated twice, once to count and once here, so the source must
			// yield the same records in the same order both times.
			foreach (var record in records)
			{
				// Keys are handed out in enumeration order from the reserved block: if the block
				// starts at 100, the first unassigned record gets 100, the next 101, and so on.
				// Because this is an iterator, ids are assigned only as the inserts are
				// enumerated.
				record.OLEFieldTextId = record.OLEFieldTextId == 0 ? nextPK++ : record.OLEFieldTextId;
				var insert = S.NewInsert();
				insert.FieldValuePairs.Add(ti.OLEFieldTextId, S.Parameter(record.OLEFieldTextId));
				insert.FieldValuePairs.Add(ti.OLEFieldId, S.Parameter(record.OLEFieldId));
				insert.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
				insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				insert.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
				insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((int) record.UpdatedCount));
				yield return insert;
			}
		}

	}
}
