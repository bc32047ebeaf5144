/*
 * Holds one ibdd3katego row as plain public fields and converts query results into it. FromSelect
 * selects every column of the table and maps each returned record through FromRecord, which copies
 * the columns one by one with direct casts.
 */
using System.Linq;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using LorvoNo.DataDirector.UDT;
using LorvoNo.DataDirector.UDT.Data;


namespace LorvoNo.DataDirector.UDT.Rows
{
	public class Ibdd3kategoRecordData
	{
		/// <summary>
		/// The defaults describe a row with nothing set: zero for ids and numbers, empty strings,
		/// and DateTime.MinValue for both timestamps.
		/// </summary>
		public System.Int32 Ibdd3kategoId = 0;
		public System.Int32 Ibdd3mainId = 0;
		public System.String Name = string.Empty;
		public System.Int32 Status = 0;
		public System.Int32 Reserved1 = 0;
		public System.String Reserved2 = string.Empty;
		public System.Int16 Rank = 0;
		public System.DateTime Registered = System.DateTime.MinValue;
		public System.Int32 RegisteredAssociateId = 0;
		public System.DateTime Updated = System.DateTime.MinValue;
		public System.Int32 UpdatedAssociateId = 0;
		public System.String Description = string.Empty;
	}

	public static class Ibdd3kategoRecordDataExtensions
    {
        /// <summary>
        /// Conversion runs through LINQ Select, so it happens only as the result is enumerated, and
        /// enumerating twice converts twice.
        /// </summary>
        public static IEnumerable<Ibdd3kategoRecordData> FromSelect(this TargetedSelect<Ibdd3kategoTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
 
		/// <summary>
		/// Each cast unboxes the stored value, so the boxed type must match exactly. A rank boxed
		/// as anything but Int16 throws InvalidCastException, and a null in a value-type column
		/// throws, while a null string is copied as null.
		/// </summary>
		public static Ibdd3kategoRecordData FromRecord(this TargetedDataRecord<Ibdd3kategoTableInfo> record)
		{
			var table = record.Table;

			return new Ibdd3kategoRecordData
			{
			Ibdd3kategoId = (System.Int32)record.GetValue(table.Ibdd3kategoId),
			Ibdd3mainId = (System.Int32)record.GetValue(table.Ibdd3mainId),
			Name = (System.String)record.GetValue(table.Name),
			Status = (System.Int32)record.GetValue(table.Status),
			Reserved1 = (System.Int32)record.GetValue(table.Reserved1),
			Reserved2 = (System.String)record.GetValue(table.Reserved2),
			Rank = (System.Int16)record.GetValue(table.Rank),
			Registered = (System.DateTime)record.GetValue(table.Registered),
			RegisteredAssociateId = (System.Int32)record.GetValue(table.RegisteredAssociateId),
			Updated = (System.DateTime)record.GetValue(table.Updated),
			UpdatedAssociateId = (System.Int32)record.GetValue(table.UpdatedAssociateId),
			Description = (System.String)record.GetValue(table.Description)
			};
		}
	}
}
