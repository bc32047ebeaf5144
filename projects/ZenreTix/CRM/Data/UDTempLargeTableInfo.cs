/*
 * Describes the udtempLarge database table for the data layer. The constructor builds one field
 * descriptor per column, an Int32 incrementer id plus nine regular text columns string41 to
 * string49, and registers them with the base table. Read-only properties then hand out those same
 * descriptors. The table's dictionary definition is looked up by name in the current QuadaDor
 * dictionary on first use and cached on the instance.
 */
namespace ZenreTix.CRM.Data {
	using System;
	
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.Dictionary;

	#region UDTempLargeTableInfo
	#pragma warning disable 1591

	[DatabaseTable("udtempLarge")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDTempLargeTableInfo : TableInfo
{
		public const string DictionaryTableName = "udtempLarge";
		private object _defLock = new object();
		private SoTable _definition;

		public int DictionaryTableNumber {
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Marked obsolete with error set to true, so any code that references it fails to compile.
		/// Unlike Definition, it would look the table up in the dictionary on every call.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition {
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		/// <summary>
		/// The first read fetches the definition from the current QuadaDor dictionary. Later reads
		/// return the cached object without consulting the dictionary again.
		/// </summary>
		public override SoTable Definition {
			get { 
				if (_definition == null) {
					lock(_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		internal UDTempLargeTableInfo()
			: base(DictionaryTableName) {
			// Each descriptor gets this table, a data type and a column name. The same name
			// appears in the DatabaseField attribute on its field, so renaming a column means
			// changing both.
			_udtempLargeId = new Int32FieldInfo(this, FieldDataType.Incrementer, "udtempLarge_id");
			_string41 = new StringFieldInfo(this, FieldDataType.TextRegular, "string41");
			_string42 = new StringFieldInfo(this, FieldDataType.TextRegular, "string42");
			_string43 = new StringFieldInfo(this, FieldDataType.TextRegular, "string43");
			_string44 = new StringFieldInfo(this, FieldDataType.TextRegular, "string44");
			_string45 = new StringFieldInfo(this, FieldDataType.TextRegular, "string45");
			_string46 = new StringFieldInfo(this, FieldDataType.TextRegular, "string46");
			_string47 = new StringFieldInfo(this, FieldDataType.TextRegular, "string47");
			_string48 = new StringFieldInfo(this, FieldDataType.TextRegular, "string48");
			_string49 = new StringFieldInfo(this, FieldDataType.TextRegular, "string49");
			// Fields are registered in this order: the id first, then string41 through string49.
			RegisterFields(new FieldInfo[] { _udtempLargeId, _string41, _string42, _string43, _string44, _string45, _string46, _string47, _string48, _string49 });
		}

		[DatabaseField("udtempLarge_id")]
		private readonly Int32FieldInfo _udtempLargeId;

		[DatabaseField("string41")]
		private readonly StringFieldInfo _string41;

		[DatabaseField("string42")]
		private readonly StringFieldInfo _string42;

		[DatabaseField("string43")]
		private readonly StringFieldInfo _string43;

		[DatabaseField("string44")]
		private readonly StringFieldInfo _string44;

		[DatabaseField("string45")]
		private readonly StringFieldInfo _string45;

		[DatabaseField("string46")]
		private readonly StringFieldInfo _string46;

		[DatabaseField("string47")]
		private readonly StringFieldInfo _string47;

		[DatabaseField("string48")]
		private readonly StringFieldInfo _string48;

		[DatabaseField("string49")]
		private readonly StringFieldInfo _string49;

		/// <summary>
		/// Returns the descriptor created in the constructor, so every call yields the same
		/// instance.
		/// </summary>
		public Int32FieldInfo UdtempLargeId {
			get { return _udtempLargeId; }
		}

		public StringFieldInfo String41 {
			get { return _string41; }
		}

		public StringFieldInfo String42 {
			get { return _string42; }
		}

		public StringFieldInfo String43 {
			get { return _string43; }
		}

		public StringFieldInfo String44 {
			get { return _string44; }
		}

		public StringFieldInfo String45 {
			get { return _string45; }
		}

		public StringFieldInfo String46 {
			get { return _string46; }
		}

		public StringFieldInfo String47 {
			get { return _string47; }
		}

		public StringFieldInfo String48 {
			get { return _string48; }
		}

		public StringFieldInfo String49 {
			get { return _string49; }
		}
	}

	#pragma warning restore 1591
	#endregion
}
