/*
 * Describes the UsageStats table to the query layer in the same way as the other TableInfo class.
 * The constructor builds and registers a typed field per column, and read-only properties expose
 * them. Definition caches the dictionary entry found under the table name, and a single join
 * property links assoc_id to the associate table.
 */
#pragma warning disable 109

using System;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.BaseClasses;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("UsageStats")]
	public class UsageStatsTableInfo : TableInfo
	{
		/// <summary>
		/// Every integer column here, including the UsageStats_id key, is declared in the
		/// constructor with FieldDataType.Int32, not the Id type used for ids in
		/// ticket_relation_type.
		/// </summary>
		[DatabaseField("UsageStats_id")]
		private readonly Int32FieldInfo _usageStatsId;
		[DatabaseField("assoc_id")]
		private readonly Int32FieldInfo _assocId;
		[DatabaseField("functionId")]
		private readonly Int32FieldInfo _functionId;
		[DatabaseField("subId")]
		private readonly Int32FieldInfo _subId;
		/// <summary>
		/// uses is the only column held as a plain FieldInfo rather than a typed subclass; its data
		/// type is DateOnly.
		/// </summary>
		[DatabaseField("uses")]
		private readonly FieldInfo _uses;
		[DatabaseField("data1")]
		private readonly Int32FieldInfo _data1;
		[DatabaseField("data2")]
		private readonly Int32FieldInfo _data2;
		[DatabaseField("data3")]
		private readonly Int32FieldInfo _data3;
		[DatabaseField("data4")]
		private readonly Int32FieldInfo _data4;
		[DatabaseField("data5")]
		private readonly Int32FieldInfo _data5;

		public const string DictionaryTableName = "UsageStats";

		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Use instance property Definition or static member DictionaryTableNumber
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		SoTable _definition = null;

		public override SoTable Definition
		{
			get
			{
				// The first read looks the table up by DictionaryTableName and stores it; later
				// reads return the stored entry without locking.
				if (_definition == null)
				{
					lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
				return _definition;
			}
		}

		object _defLock = new object();

		/// <summary>
		/// The field order below matches both the attribute order above and the RegisterFields
		/// array.
		/// </summary>
		internal UsageStatsTableInfo(): base("UsageStats")
		{
			_usageStatsId = new Int32FieldInfo(this, FieldDataType.Int32, "UsageStats_id");
			_assocId = new Int32FieldInfo(this, FieldDataType.Int32, "assoc_id");
			_functionId = new Int32FieldInfo(this, FieldDataType.Int32, "functionId");
			_subId = new Int32FieldInfo(this, FieldDataType.Int32, "subId");
			_uses = new FieldInfo(this, FieldDataType.DateOnly, "uses");
			_data1 = new Int32FieldInfo(this, FieldDataType.Int32, "data1");
			_data2 = new Int32FieldInfo(this, FieldDataType.Int32, "data2");
			_data3 = new Int32FieldInfo(this, FieldDataType.Int32, "data3");
			_data4 = new Int32FieldInfo(this, FieldDataType.Int32, "data4");
			_data5 = new Int32FieldInfo(this, FieldDataType.Int32, "data5");

			// Registers all ten fields. A new column must be added to this array as well as
			// constructed above.
			RegisterFields(new FieldInfo[]{_usageStatsId, _assocId, _functionId, _subId, _uses, _data1, _data2, _data3, _data4, _data5});
		}




		public Int32FieldInfo UsageStatsId { get { return _usageStatsId; } }
		public Int32FieldInfo AssocId { get { return _assocId; } }
		public Int32FieldInfo FunctionId { get { return _functionId; } }
		public Int32FieldInfo SubId { get { return _subId; } }
		/// <summary>
		/// Callers get the untyped FieldInfo here, so only members of the base field type are
		/// available for uses.
		/// </summary>
		public FieldInfo Uses { get { return _uses; } }
		public Int32FieldInfo Data1 { get { return _data1; } }
		public Int32FieldInfo Data2 { get { return _data2; } }
		public Int32FieldInfo Data3 { get { return _data3; } }
		public Int32FieldInfo Data4 { get { return _data4; } }
		public Int32FieldInfo Data5 { get { return _data5; } }

		#region JOIN RELATED PROPERTIES

		/// <summary>
		/// Inner join on assoc_id, built anew on each read. Stats rows whose assoc_id matches no
		/// associate are excluded.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssocId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.AssocId.Equal(tableInfo.AssociateId));
			}
		}

		#endregion JOIN RELATED PROPERTIES        
	}
}
