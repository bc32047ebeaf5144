/*
 * Maps rows of the SOR template table to plain data objects, and maps those objects back into
 * insert statements. FromSelect reads every column of each selected record and turns it into an
 * object through FromRecord, which casts each column value to its field's type. ToInsert and
 * ToInserts build one parameterized insert per record, covering every column. First, any record
 * whose id is zero is given a key from Sequence, and that key is written back into the record.
 * ToInserts reserves all the missing keys with a single sequence call and hands them out one after
 * another.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Has one public field per table column; the string fields start empty and the date fields
	/// start at DateTime.MinValue, so a new object holds no nulls.
	/// </summary>
	public class SORTemplateRecordData
	{
		/// <summary>
		/// Zero means "no key yet"; both insert builders replace a zero here with a sequence value
		/// before adding the parameter.
		/// </summary>
		public int SORTemplateId;
		public short Subject;
		public string ViewName = string.Empty;
		public short Layout;
		public short Orientation;
		public string OrderBy = string.Empty;
		public uint PrintWidth;
		public uint BottomMargin;
		public uint TopMargin;
		public uint LeftMargin;
		public uint RightMargin;
		public short Published;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}

	public static class SORTemplateRecordDataExtensions
	{
		public static IEnumerable<SORTemplateRecordData> FromSelect( this TargetedSelect<SORTemplateTableInfo> select )
		{
			// Passing Table.All asks for every column, which FromRecord needs because it reads
			// each one; LINQ Select is deferred, so records are converted only as the result is
			// enumerated.
			return select.Records( select.Table.All ).Select( record => record.FromRecord() );
		}

		public static SORTemplateRecordData FromRecord( this TargetedDataRecord<SORTemplateTableInfo> record )
		{
			SORTemplateTableInfo ti = record.Table;

			// Each value is unboxed with a direct cast, so the stored type must match the field
			// type exactly, since a boxed int will not unbox to short; a null value becomes null
			// for the strings but throws for the value-type fields.
			return new SORTemplateRecordData {
				SORTemplateId = ( int ) record.GetValue( ti.SORTemplateId ),
				Subject = ( short ) record.GetValue( ti.Subject ),
				ViewName = ( string ) record.GetValue( ti.ViewName ),
				Layout = ( short ) record.GetValue( ti.Layout ),
				Orientation = ( short ) record.GetValue( ti.Orientation ),
				OrderBy = ( string ) record.GetValue( ti.OrderBy ),
				PrintWidth = ( uint ) record.GetValue( ti.PrintWidth ),
				BottomMargin = ( uint ) record.GetValue( ti.BottomMargin ),
				TopMargin = ( uint ) record.GetValue( ti.TopMargin ),
				LeftMargin = ( uint ) record.GetValue( ti.LeftMargin ),
				RightMargin = ( uint ) record.GetValue( ti.RightMargin ),
				Published = ( short ) record.GetValue( ti.Published ),
				Registered = ( DateTime ) record.GetValue( ti.Registered ),
				RegisteredAssociateId = ( int ) record.GetValue( ti.RegisteredAssociateId ),
				Updated = ( DateTime ) record.GetValue( ti.Updated ),
				UpdatedAssociateId = ( int ) record.GetValue( ti.UpdatedAssociateId ),
				UpdatedCount = ( short ) record.GetValue( ti.UpdatedCount )
			};
		}

		public static Insert ToInsert( this SORTemplateRecordData record )
		{
			SORTemplateTableInfo ti = TablesInfo.GetSORTemplateTableInfo();

			Insert insert = S.NewInsert();

			// A nonzero id is kept as it is; a zero id draws one value from the sequence, and the
			// record itself is updated so the caller can see the key that was used.
			record.SORTemplateId = record.SORTemplateId != 0 ? record.SORTemplateId : Sequence.GetNext( ti );
			insert.FieldValuePairs.Add( ti.SORTemplateId, S.Parameter( record.SORTemplateId ) );
			insert.FieldValuePairs.Add( ti.Subject, S.Parameter( record.Subject ) );
			insert.FieldValuePairs.Add( ti.ViewName, S.Parameter( record.ViewName ) );
			insert.FieldValuePairs.Add( ti.Layout, S.Parameter( record.Layout ) );
			insert.FieldValuePairs.Add( ti.Orientation, S.Parameter( record.Orientation ) );
			insert.FieldValuePairs.Add( ti.OrderBy, S.Parameter( record.OrderBy ) );
			insert.FieldValuePairs.Add( ti.PrintWidth, S.Parameter( record.PrintWidth ) );
			insert.FieldValuePairs.Add( ti.BottomMargin, S.Parameter( record.BottomMargin ) );
			insert.FieldValuePairs.Add( ti.TopMargin, S.Parameter( record.TopMargin ) );
			insert.FieldValuePairs.Add( ti.LeftMargin, S.Parameter( record.LeftMargin ) );
			insert.FieldValuePairs.Add( ti.RightMargin, S.Parameter( record.RightMargin ) );
			insert.FieldValuePairs.Add( ti.Published, S.Parameter( record.Published ) );
			insert.FieldValuePairs.Add( ti.Registered, S.Parameter( record.Registered ) );
			insert.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter( record.RegisteredAssociateId ) );
			insert.FieldValuePairs.Add( ti.Updated, S.Parameter( record.Updated ) );
			insert.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter( record.UpdatedAssociateId ) );
			insert.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter( record.UpdatedCount ) );

			return insert;
		}

		public static IEnumerable<Insert> ToInserts( this IEnumerable<SORTemplateRecordData> records )
		{
			SORTemplateTableInfo ti = TablesInfo.GetSORTemplateTableInfo();

			// The records are enumerated once here and again in the loop, so the sequence must
			// give back the same objects both times for the assigned ids to stick; as an iterator,
			// this method reserves nothing until its result is enumerated.
			int missingPKs = records.Count( r => r.SORTemplateId == 0 );
			// The code treats the returned value as the first of a consecutive block; e.g. ids 0,
			// 42, 0 give missingPKs = 2, and if the call returns 100 the two zero records get 100
			// and 101.
			int nextPK = missingPKs > 0 ? Sequence.GetNext( ti, missingPKs ) : 0;

			foreach( SORTemplateRecordData record in records )
			{
				// Post-increment hands out the current value and then moves on to the next
				// reserved key; records that already have an id use up no key.
				record.SORTemplateId = record.SORTemplateId == 0 ? nextPK++ : record.SORTemplateId;

				Insert insert = S.NewInsert();
				insert.FieldValuePairs.Add( ti.SORTemplateId, S.Parameter( record.SORTemplateId ) );
				insert.FieldValuePairs.Add( ti.Subject, S.Parameter( record.Subject ) );
				insert.FieldValuePairs.Add( ti.ViewName, S.Parameter( record.ViewName ) );
				insert.FieldValuePairs.Add( ti.Layout, S.Parameter( record.Layout ) );
				insert.FieldValuePairs.Add( ti.Orientation, S.Parameter( record.Orientation ) );
				insert.FieldValuePairs.Add( ti.OrderBy, S.Parameter( record.OrderBy ) );
				insert.FieldValuePairs.Add( ti.PrintWidth, S.Parameter( record.PrintWidth ) );
				insert.FieldValuePairs.Add( ti.BottomMargin, S.Parameter( record.BottomMargin ) );
				insert.FieldValuePairs.Add( ti.TopMargin, S.Parameter( record.TopMargin ) );
				insert.FieldValuePairs.Add( ti.LeftMargin, S.Parameter( record.LeftMargin ) );
				insert.FieldValuePairs.Add( ti.RightMargin, S.Parameter( record.RightMargin ) );
				insert.FieldValuePairs.Add( ti.Published, S.Parameter( record.Published ) );
				insert.FieldValuePairs.Add( ti.Registered, S.Parameter( record.Registered ) );
				insert.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter( record.RegisteredAssociateId ) );
				insert.FieldValuePairs.Add( ti.Updated, S.Parameter( record.Updated ) );
				insert.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter( record.UpdatedAssociateId ) );
				insert.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter( record.UpdatedCount ) );

				yield return insert;
			}
		}
	}
}
