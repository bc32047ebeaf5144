using System;
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Provides support for building a dynamic table-to-table join tree using the dotsyntax
	/// archive syntax
	/// </summary>
	public abstract class DynamicExtenderBase : TableExtenderBase<TableInfo>, IArchiveDynamicExtender
	{
		#region Interface

		// see IArchiveProviderdynamicExtender
		string _joinTableName;
		string _joinFieldName;
		ArchiveJoinType _joinType;
		
		#region Props to satisfy IArchiveProviderDynamicExtender

		/// <summary>
		/// The table name defining this extender
		/// </summary>
		public string JoinTableName { get { return _joinTableName; } }
		/// <summary>
		/// The joining field name to the parent extender
		/// </summary>
		public string JoinFieldName { get { return _joinFieldName; } }
		/// <summary>
		/// The join type
		/// </summary>
		public ArchiveJoinType JoinType { get { return _joinType; } }

		#endregion

		#region Table state and description

		string _ourTableName;
		Dictionary<string, FieldInfo> _ourTableFields;

		/// <summary>
		/// Human readable form of the object
		/// </summary>
		/// <returns>Human readable form</returns>
		public override string ToString()
		{
			return String.Format("{0}: {1}", this._ourTableName, (_joinType == ArchiveJoinType.NoJoin ? "[root]" : String.Format("[{0}] {1}.{2}", _joinType, _joinTableName, _joinFieldName)));
		}
		#endregion
		#region Propr from base class extending legacy support

		/// <summary>
		/// Returns the primary table name.
		/// </summary>
		public override string MainTableName { get { return _ourTableName; } }

		#endregion
		#region Constructor

		/// <summary>
		/// Legacy constructor
		/// </summary>
		protected DynamicExtenderBase() : this(null)
		{
		}

		/// <summary>
		/// Constructor for extenders which can handle multiple tables without being told a specific table name
		/// </summary>
		/// <param name="tableToHandle">The table to handle, may be null if it must be deduced (or with the legacy constructor)</param>
		protected DynamicExtenderBase(string tableToHandle)
		{
			// With no table given, the table name comes from the plugin name of the concrete
			// instance.
			_ourTableName = (String.IsNullOrEmpty(tableToHandle) ? PluginInfo.GetNameFromPluginInstance(this, false) : tableToHandle);
			_ourTable = TablesInfo.GetTableInfo(_ourTableName);
			if (_ourTable == null)
				throw new SoIllegalOperationException("Unknown table name " + _ourTableName + " set for dynamic extender");

			// Every physical column is offered as an available column, named by its field name,
			// with defaults worked out from its type.
			foreach (FieldInfo fieldInfo in _ourTable.All)
			{
				// value data types: 
				string displayType = GetDefaultDisplayType(fieldInfo);
				string restrictType = GetDefaultRestrictionType(fieldInfo);
				string width = GetDefaultWidth(fieldInfo);
				string restrictionListName = GetDetfaultRestrictionListName(fieldInfo);

				ArchiveColumnInfo columnInfo = new ArchiveColumnInfo(fieldInfo.Name, fieldInfo.Name, fieldInfo.Name, displayType, true, true, width, restrictType, restrictionListName);
				ColumnHelper.AddAvailableColumns(columnInfo);
			}
		}
		#endregion
		#region Calculated default values

		/// <summary>
		/// Calculates the default display type for the field
		/// </summary>
		/// <param name="field">The field to look at</param>
		/// <returns>Display type default</returns>
		private string GetDefaultDisplayType(FieldInfo field)
		{
			// A field with no definition is treated as varchar, so it shows as a string.
			DictFieldType conceptualType = field.Definition?.ConceptualType ?? DictFieldType.tblvarchar;
			switch (conceptualType)
			{
				case DictFieldType.tblvarchar:
				case DictFieldType.tblstatefulvarchar:
					return "string";

				case DictFieldType.tblsmallint:
				case DictFieldType.tblinteger:
				case DictFieldType.tblsmallserial:
				case DictFieldType.tblserial:
				case DictFieldType.tblbigint:
				case DictFieldType.tblbigserial:
				case DictFieldType.tblweekday:
				case DictFieldType.tblmonth:
				case DictFieldType.tbldiversion:
				// Dictionary references and guid joins are shown as ints because they hold id
				// values.
				case DictFieldType.tbldictref:
				case DictFieldType.tblvolatiledictref:
				case DictFieldType.tblguidjoin:
					return "int";
				
				case DictFieldType.tbldecimal:
					return "decimal";
				case DictFieldType.tbldate:
					return "date";
				case DictFieldType.tbltime:
					return "time";
				case DictFieldType.tbltimestamp:
				case DictFieldType.tblstatefuldatetime:
					return "datetime";
				case DictFieldType.tblboolean:
					return "checkbox";
				case DictFieldType.tblbinarydata:
					return "tags";
				default:
					return "string";
			}
		}

		/// <summary>
		/// Calculates a default column width for the dynamic table info within this field.  The calculations
		/// are based on how many characters or percent this resource will need, see column width spec for
		/// details.  But since a lot of data types are based on this, but we want to relax type checking,
		/// this is the place to change.  Sometimes you want strings to be 10c, sometimes 10%, sometimes
		/// sized by max field length constraints.
		/// </summary>
		/// <param name="field">The field to look at</param>
		/// <returns>One of the column width spec strings (see Expressions.cs)</returns>
		private string GetDefaultWidth(FieldInfo field)
		{
			switch (GetDefaultDisplayType(field))
			{
				case "datetime":
					// assume a typical server config, yyyy-mm-dd hh:nn
					return "16c";
				case "date":
					return "10c";
				case "time":
					return "5c";
				case "int":
				case "decimal":
					return "8c";
				case "checkbox":
					return "4c";
				case "string":
				default:
					return "10%";
			}
		}

		/// <summary>
		/// Calculates the default restriction type based on the field info and
		/// currently known properties.
		/// </summary>
		/// <param name="field">The field to lookup</param>
		/// <returns>Restriction type name</returns>
		private string GetDefaultRestrictionType(FieldInfo field)
		{
			// As with the display type, a field with no definition is not treated as binary data.
			if (field.Definition?.ConceptualType == DictFieldType.tblbinarydata)
				return "intArray";

			switch (GetDefaultDisplayType(field))
			{
				case "datetime":
					return "datetime";
				case "date":
					return "date";
				// Time-only columns are filtered as datetime even though they are shown as "time".
				case "time":
					return "datetime";
				case "int":
					return "int";
				case "decimal":
					return "decimal";
				case "checkbox":
					return "bool";
				case "string":
				default:
					return "string";
			}
		}

		/// <summary>
		/// Returns the default restriction list name, which is always empty
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		private string GetDetfaultRestrictionListName(FieldInfo field) { return string.Empty; }

		#endregion
		#region Join functionality

		/// <summary>
		/// Called by base to join our table to the parent, or to establish a base if joint-less.
		/// Since the only joint we can do is field == field, we want to simply let the programmer
		/// set a field name from the handing (parent) extender, using SetDynamicJoin.  The join
		/// field may live either in the parent table or in our own table; the other side of the
		/// join is the first (id) field of the opposite table.
		/// </summary>
		/// <returns></returns>
		protected override TableInfo SetJoin()
		{
			if (_joinType != ArchiveJoinType.NoJoin)
			{
				if (String.IsNullOrEmpty(_joinTableName) || String.IsNullOrEmpty(_joinFieldName))
					throw new SoIllegalOperationException("Dynamic extenders must be told their join by calling SetDynamicJoin with non-empty table/field names");

				TableInfo parentTable = Parent.TableToExtend;
				FieldInfo joinField = null;
				FieldInfo idField = null;
				// The join field may belong to the parent table or to this table. Whichever side
				// holds it, the other side is compared on its first field, taken as its id.
				if (StringComparer.OrdinalIgnoreCase.Equals(parentTable.Definition.DbName, _joinTableName))
				{
					joinField = parentTable.FindField(_joinFieldName);
					idField = _ourTable.All[0];
				}
				else if (StringComparer.OrdinalIgnoreCase.Equals(_ourTable.Definition.DbName, _joinTableName))
				{
					joinField = _ourTable.FindField(_joinFieldName);
					idField = parentTable.All[0];
				}
				else
					throw new SoIllegalOperationException(String.Format("Join table {0} is neither the primary ({1}) nor parent ({2}) table of the dynamic extender", _joinTableName, _ourTableName, parentTable.DbName));

				if (joinField == null)
					throw new SoIllegalOperationException(String.Format("Join field {0} is not a field in either the primary ({1}) or parent ({2}) table of the dynamic extender", _joinFieldName, _ourTableName, parentTable.DbName));

				switch (_joinType)
				{
					case ArchiveJoinType.InnerJoin:
						// The operand order puts our table's field on a fixed side of Equal.
						if (Object.ReferenceEquals(idField.Parent, _ourTable))
							SetLeftOuterOrInnerJoin(joinField.Equal(idField));
						else
							SetLeftOuterOrInnerJoin(idField.Equal(joinField));
						break;

					case ArchiveJoinType.LeftJoin:
						// The left-join case goes through SetLeftOuterOrInnerJoin.
						if (Object.ReferenceEquals(idField.Parent, _ourTable))
							SetLeftOuterOrInnerJoin(joinField.Equal(idField));
						else
							SetLeftOuterOrInnerJoin(idField.Equal(joinField));
						break;

					default:
						throw new SoIllegalOperationException("Join type not set");
				}
			}
			return _ourTable;
		}
		#endregion

		/// <summary>
		/// TableInfo property
		/// </summary>
		public override TableInfo TableToExtend { get { return _ourTable; } }


		/// <summary>
		/// Sets information for how the join to a base or parent extender must happen
		/// </summary>
		/// <param name="tableName">The table to join</param>
		/// <param name="fieldName">The field to join using ("=" from parent field)</param>
		/// <param name="joinType">The join type</param>
		public void SetDynamicJoin(string tableName, string fieldName, ArchiveJoinType joinType)
		{
			_joinTableName = tableName;
			_joinFieldName = fieldName;
			_joinType = joinType;
		}
		#endregion
		#region Archive extender overrides

		/// <summary>
		/// Maps the table column names into returnable values
		/// </summary>
		protected override void InnerModifyQuery()
		{
			// iterate through set of fields.  We work off of the raw table columns, since that is our requirement.
			// Date/time columns are mapped as custom fields, since they are read back separately.
			_ourTableFields = CollectionOps.CreateDictionaryFromArray<string, FieldInfo>(_ourTable.All, fld => fld.DbName, StringComparer.OrdinalIgnoreCase);
			foreach (ArchiveColumnInfo entry in ColumnHelper.AvailableColumns)
			{
				// Available column names carry this extender's prefix; removing it leaves the raw
				// column name to match. Columns that match no physical field are not mapped here.
				string columnBase = entry.Name.Substring(ColumnHelper.NamePrefix.Length);
				FieldInfo field;
				if (_ourTableFields.TryGetValue(columnBase, out field))
				{
					// Datetime columns are mapped as custom fields so the reader override can
					// convert them apart from the normal return fields.
					if (entry.DisplayType != "datetime")
						MapSimpleReturnField(field, entry);
					else
						MapSimpleCustomField(field, entry);
				}
			}

			// the first one is guaranteed to be an ID of some kind
			MapIdField(_ourTable.All[0]);
		}

		/// <summary>
		/// Interface method, load the values
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="row"></param>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// Base population runs first; the datetime values are then added again as overlapping
			// columns.
			base.InnerPopulateRowFromReader(reader, row);

			// base extenders are timezone aware, and can handle this transparently, but
			// dynamic extenders which are derivatives of databse columns must handle this 
			// customly here.   Converts all wanted datetime columns automatically.
			foreach (ArchiveColumnInfo info in ColumnHelper.AvailableColumns)
			{
				if (info.DisplayType == "datetime" && WantColumnForOutput(info))
				{
					int columnIndex = this.GetColumnIndex(info);
					ArchiveColumnData value = null;
					if (reader.IsDBNull(columnIndex))
						value = row.AddOverlappingDateTimeColumn(info.Name, DateTime.MinValue);
					else
						value = row.AddOverlappingDateTimeColumn(info.Name, reader.GetDateTime(columnIndex));
					AddDbInfo(value, reader.GetFieldInfo(columnIndex));
				}
			}
		}
		#endregion
	}
}
