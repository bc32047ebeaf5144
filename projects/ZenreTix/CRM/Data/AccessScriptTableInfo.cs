/*
 * Describes the access_script table to the data layer. The constructor builds three field
 * descriptors (id, access_table_name, body), registers them with the base table info, and exposes
 * them through read-only properties. The table's dictionary definition is looked up from the
 * current dictionary the first time Definition is read, then cached on the instance.
 */
#pragma warning disable 1591
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	//automatically generated file
	// _dictionary_version: 11.13.0.0
	
	[DatabaseTable("access_script")]
	[ExcludeFromCodeCoverage]
	public class AccessScriptTableInfo : TableInfo
	{
		public const string DictionaryTableName = "access_script";
		[DatabaseField("id")]
		private readonly Int32FieldInfo _accessScriptId;
		[DatabaseField("access_table_name")]
		private readonly StringFieldInfo _accessTableName;
		[DatabaseField("body")]
		private readonly StringFieldInfo _body;
		/// <summary>
		/// Reads through Definition, so the first access triggers the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber {
			get {
				return Definition.TableNumber;
			}
		}

		/// <summary>
		/// Marked obsolete with error set to true, so any reference to this property fails to
		/// compile.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition {
			get {
				return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		private SoTable _definition;

		public override SoTable Definition {
			get {
				// not locking to check if null for performance reasons (locking takes a lot of time)
				if (_definition == null) {
					lock (_defLock) {
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		private object _defLock = new object();

		internal AccessScriptTableInfo() : base(DictionaryTableName) {
			_accessScriptId = new Int32FieldInfo(this, FieldDataType.SmallInt, "id");
			_accessTableName = new StringFieldInfo(this, FieldDataType.String, "access_table_name");
			// body is typed as Text while access_table_name is typed as String, yet both are
			// exposed as StringFieldInfo.
			_body = new StringFieldInfo(this, FieldDataType.Text, "body");

			//here fields are registered. Do not change this code!
			RegisterFields(new FieldInfo[] {
				_accessScriptId, _accessTableName, _body
			});
		}

		public Int32FieldInfo AccessScriptId {
			get {
				return _accessScriptId;
			}
		}
		public StringFieldInfo AccessTableName {
			get {
				return _accessTableName;
			}
		}
		public StringFieldInfo Body {
			get {
				return _body;
			}
		}
	}
}
