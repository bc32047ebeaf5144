using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {

	/// <summary>
	/// The schema representation of the StaticListRef table, an instance of the <see cref="TableInfo"/> class.
	/// </summary>
	/// <remarks>The Runtime Definition of the StaticListRef table is accessible via the <see cref="SoTable"/> Definition property on this class.</remarks>
	[DatabaseTable("static_list_ref")]
	[ExcludeFromCodeCoverage]
	public class StaticListRefTableInfo : TableInfo {
		/// <summary>
		/// A constant containing the StaticListRef name as defined in the dictionary
		/// </summary>
		public const string DictionaryTableName = "static_list_ref";
		/// <summary>
		/// The StaticListRef tableNumber as defined in the dictionary
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;
		/// <summary>
		/// Obsolete as an error, so any use is a compile failure.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// The column is named id. The property is StaticListRefId to keep it distinct from the
		/// other id columns.
		/// </summary>
		[DatabaseField("id")]
		readonly Int32FieldInfo _staticListRefId;

		[DatabaseField("ref_id")]
		readonly Int32FieldInfo _refId;

		[DatabaseField("list_id")]
		readonly Int32FieldInfo _listId;

		/// <summary>
		/// Cached entry for static_list_ref, filled on the first read of Definition.
		/// </summary>
		private SoTable _definition = null;
		private object _defLock = new object();
		/// <summary>
		/// The Runtime Definition of the StaticListRef table from the Dictionary
		/// </summary>
		public override SoTable Definition {
			// The dictionary key is static_list_ref, not the class name. A null lookup result is
			// retried on each read.
			get {
				if (_definition == null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Only three columns, with no audit fields, so this class declares no joins.
		/// </summary>
		internal StaticListRefTableInfo()
			:base(DictionaryTableName) {
			_staticListRefId = new Int32FieldInfo(this, FieldDataType.Id, "id");
			// ref_id and list_id are typed ForeignRef rather than Id, and no join is mapped for
			// either of them.
			_refId = new Int32FieldInfo(this, FieldDataType.ForeignRef, "ref_id");
			_listId = new Int32FieldInfo(this, FieldDataType.ForeignRef, "list_id");

			this.RegisterFields(
				_staticListRefId,
				_refId,
				_listId);
		}

		/// <summary>
		/// The mapped "StaticListRef.id" field
		/// </summary>
		public Int32FieldInfo StaticListRefId => _staticListRefId;

		/// <summary>
		/// The mapped "StaticListRef.ref_id" field
		/// </summary>
		public Int32FieldInfo RefId => _refId;

		/// <summary>
		/// The mapped "StaticListRef.list_id" field
		/// </summary>
		public Int32FieldInfo ListId => _listId;
	}
} // end namespace
