/*
 * Maps query results for the Ibdd3user table into Ibdd3userRecordData objects. FromSelect runs the
 * select and passes each returned record through FromRecord via LINQ Select, so conversion waits
 * until the sequence is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorvoNo.DataDirector.UDT.Data;
using ZenreTix.Data.SQL;

namespace LorvoNo.DataDirector.UDT.Rows
{
	public static class Ibdd3userRecordDataExtensions
	{
		/// <summary>
		/// Creates an enumeration of Ibdd3userRecordData from a TargetedSelect
		/// </summary>
		public static IEnumerable<Ibdd3userRecordData> FromSelect(this TargetedSelect<Ibdd3userTableInfo> select)
		{
			// Passing select.Table.All asks for every column, which FromRecord needs because it
			// reads each one.
			return select.Records(select.Table.All).Select<TargetedDataRecord<Ibdd3userTableInfo>, Ibdd3userRecordData>(record => record.FromRecord());
		}

		/// <summary>
		/// Creates a Ibdd3userRecordData from a TargetedDataRecord
		/// </summary>
		public static Ibdd3userRecordData FromRecord(this TargetedDataRecord<Ibdd3userTableInfo> record)
		{
			// The record's own table info supplies the column descriptors used as GetValue keys.
			Ibdd3userTableInfo tableInfo = record.Table;
			// These are casts, not conversions: if GetValue hands back a boxed value of another
			// type, such as DBNull or an Int32 for Rank, the cast throws InvalidCastException.
			return new Ibdd3userRecordData
			         {
			              Ibdd3userId = (Int32)record.GetValue(tableInfo.Ibdd3userId), 
			              AssociateId = (Int32)record.GetValue(tableInfo.AssociateId), 
			              Mask = (Int32)record.GetValue(tableInfo.Mask), 
			              Name = (String)record.GetValue(tableInfo.Name), 
			              Status = (Int32)record.GetValue(tableInfo.Status), 
			              Reserved1 = (Int32)record.GetValue(tableInfo.Reserved1), 
			              Reserved2 = (String)record.GetValue(tableInfo.Reserved2), 
			              Rank = (Int16)record.GetValue(tableInfo.Rank), 
			              Registered = (DateTime)record.GetValue(tableInfo.Registered), 
			              RegisteredAssociateId = (Int32)record.GetValue(tableInfo.RegisteredAssociateId), 
			              Updated = (DateTime)record.GetValue(tableInfo.Updated), 
			              UpdatedAssociateId = (Int32)record.GetValue(tableInfo.UpdatedAssociateId), 
			              Description = (String)record.GetValue(tableInfo.Description), 
			         };
		}
	}
}
