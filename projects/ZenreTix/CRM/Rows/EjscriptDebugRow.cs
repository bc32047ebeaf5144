using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Log;
using ZenreTix.Factory;
using ZenreTix.Solution;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Searching;
using ZenreTix.CRM.Sysmsg;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// EjscriptDebugRow is a wrapper class for ejscript_debug records.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EjscriptDebugRow : TableRowBase
	{
		private EjscriptDebugTableInfo _tableInfo;


		protected int _persistedEjscriptDebugId;
		protected string _persistedDebugId = string.Empty;
		protected DateTime _persistedStartedAt = DateTime.MinValue;
		protected short _persistedStatus;
		protected int _persistedSkipCount;
		protected string _persistedInfo = string.Empty;
		protected string _persistedCodeView = string.Empty;
		protected int _persistedCodeLinePos;
		protected int _persistedCodeRunUntil;
		protected string _persistedVariableView = string.Empty;

		protected int _currentEjscriptDebugId;
		protected string _currentDebugId = string.Empty;
		protected DateTime _currentStartedAt = DateTime.MinValue;
		protected short _currentStatus;
		protected int _currentSkipCount;
		protected string _currentInfo = string.Empty;
		protected string _currentCodeView = string.Empty;
		protected int _currentCodeLinePos;
		protected int _currentCodeRunUntil;
		protected string _currentVariableView = string.Empty;

		#region						IndexedFieldGetterSetter

		/// <summary>
		/// Provides the ability to set and read the value of a field by only knowing
		/// its name. This is useful when only the name of a field is passed around.
		///
		/// Example:
		///
		/// public void PrintAddressAbstract(string fieldName)
		/// {
		///		Console.WriteLine(table[fieldName]);
		/// } //* When passing in the Name as a string, use the same name as the DbName
		///
		/// If the fieldname is not known an ArgumentException will be thrown.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Matching ignores case and underscores, so "Started_At", "STARTEDAT" and
				// "startedat" all reach the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id": case "ejscriptdebugid":
						return EjscriptDebugId;
					case "debugid":
						return DebugId;
					case "startedat":
						return StartedAt;
					case "status":
						return Status;
					case "skipcount":
						return SkipCount;
					case "info":
						return Info;
					case "codeview":
						return CodeView;
					case "codelinepos":
						return CodeLinePos;
					case "coderununtil":
						return CodeRunUntil;
					case "variableview":
						return VariableView;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id": case "ejscriptdebugid":
						// The key is only set through an index, SetPrimaryKey or loading, so a
						// caller can never change which record an update targets.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "debugid":
						// The casts are exact: a boxed long for an int field, or an int for
						// Status, throws InvalidCastException instead of converting.
						DebugId = (string) value;
						break;
					case "startedat":
						StartedAt = (DateTime) value;
						break;
					case "status":
						Status = (short) value;
						break;
					case "skipcount":
						SkipCount = (int) value;
						break;
					case "info":
						Info = (string) value;
						break;
					case "codeview":
						CodeView = (string) value;
						break;
					case "codelinepos":
						CodeLinePos = (int) value;
						break;
					case "coderununtil":
						CodeRunUntil = (int) value;
						break;
					case "variableview":
						VariableView = (string) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same mapping and rules as the indexer setter, so the two must be changed together.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id": case "ejscriptdebugid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "debugid":
					DebugId = (string)value;
					break;
				case "startedat":
					StartedAt = (DateTime)value;
					break;
				case "status":
					Status = (short)value;
					break;
				case "skipcount":
					SkipCount = (int)value;
					break;
				case "info":
					Info = (string)value;
					break;
				case "codeview":
					CodeView = (string)value;
					break;
				case "codelinepos":
					CodeLinePos = (int)value;
					break;
				case "coderununtil":
					CodeRunUntil = (int)value;
					break;
				case "variableview":
					VariableView = (string)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// For this particular row, get the value it had when it was fetched from the
		/// database. Null is returned if the given field is not a field of this row or
		/// it is not known.
		/// </summary>
		/// <param name="field">The field of which to get the value</param>
		/// <returns>the value, null if unknown</returns>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// A loaded row answers only for its own TableInfo instance, while a new row accepts
			// any field of the same table, since its TableInfo may be a different instance of the
			// same table.
			if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Only "id" is matched here, unlike the indexer, so a field named
					// "ejscriptdebugid" falls through to the ArgumentException.
					case "id":
						// Without read rights the field's default (0, empty string,
						// DateTime.MinValue) is returned instead of the stored value, so callers
						// cannot tell a hidden value from a default.
						return _sentries.FieldRight(_tableInfo.EjscriptDebugId).CanDo(EFieldRight.Read) ? _persistedEjscriptDebugId : 0;
					case "debugid":
						return (_sentries.FieldRight(_tableInfo.DebugId).CanDo(EFieldRight.Read)) ? _persistedDebugId : string.Empty;
					case "startedat":
						return _sentries.FieldRight(_tableInfo.StartedAt).CanDo(EFieldRight.Read) ? _persistedStartedAt : DateTime.MinValue;
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : (short)0;
					case "skipcount":
						return _sentries.FieldRight(_tableInfo.SkipCount).CanDo(EFieldRight.Read) ? _persistedSkipCount : 0;
					case "info":
						return (_sentries.FieldRight(_tableInfo.Info).CanDo(EFieldRight.Read)) ? _persistedInfo : string.Empty;
					case "codeview":
						return (_sentries.FieldRight(_tableInfo.CodeView).CanDo(EFieldRight.Read)) ? _persistedCodeView : string.Empty;
					case "codelinepos":
						return _sentries.FieldRight(_tableInfo.CodeLinePos).CanDo(EFieldRight.Read) ? _persistedCodeLinePos : 0;
					case "coderununtil":
						return _sentries.FieldRight(_tableInfo.CodeRunUntil).CanDo(EFieldRight.Read) ? _persistedCodeRunUntil : 0;
					case "variableview":
						return (_sentries.FieldRight(_tableInfo.VariableView).CanDo(EFieldRight.Read)) ? _persistedVariableView : string.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// For this particular row, check whether the persisted field value is known. This
		/// value is loaded from the database when the row is loaded and can be used to check
		/// whether the original value has changed creating a "dirty" row.
		/// </summary>
		/// <param name="field">The field of which to find out if the persisted value is known</param>
		/// <returns>true if the value is known, false if unknown</returns>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Unlike GetPersistedFieldValue there is no default case, so an unknown field name
				// gives false instead of an exception.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.EjscriptDebugId).CanDo(EFieldRight.Read);
					case "debugid":
						return _sentries.FieldRight(_tableInfo.DebugId).CanDo(EFieldRight.Read);
					case "startedat":
						return _sentries.FieldRight(_tableInfo.StartedAt).CanDo(EFieldRight.Read);
					case "status":
						return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					case "skipcount":
						return _sentries.FieldRight(_tableInfo.SkipCount).CanDo(EFieldRight.Read);
					case "info":
						return _sentries.FieldRight(_tableInfo.Info).CanDo(EFieldRight.Read);
					case "codeview":
						return _sentries.FieldRight(_tableInfo.CodeView).CanDo(EFieldRight.Read);
					case "codelinepos":
						return _sentries.FieldRight(_tableInfo.CodeLinePos).CanDo(EFieldRight.Read);
					case "coderununtil":
						return _sentries.FieldRight(_tableInfo.CodeRunUntil).CanDo(EFieldRight.Read);
					case "variableview":
						return _sentries.FieldRight(_tableInfo.VariableView).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		#endregion
		
		#region						constructors
		/// <summary>
		/// Constructor. You should never instantiate a row yourself, always use
		/// CreateNew or an index class instead.
		/// </summary>
		/// <param name="idx">A valid details index description</param>
		protected internal EjscriptDebugRow(EjscriptDebugRowIdxBase idx)
			: base(idx)
		{
			// A null index means the row is not tied to a lookup, so the shared table description
			// is used.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetEjscriptDebugTableInfo();
		}
		
		/// <summary>
		/// Use this method if you want to create a new record in the database, or if
		/// you need a EjscriptDebugRow but you don't have any idx to instantiate one
		/// with. If you have a valid idx, please use it, as you will avoid an extra
		/// database lookup.
		/// </summary>
		/// <returns>A new instance of this class</returns>
		public static EjscriptDebugRow CreateNew()
		{
			return (EjscriptDebugRow)ClassFactory.Create(typeof(EjscriptDebugRow));
		}

		/// <summary>
		/// Creates an EjscriptDebugRow from a data reader and the TableInfo that describes it.
		/// </summary>
		/// <param name="reader">The data reader to load the row from</param>
		/// <param name="tableInfo">The information about the fields in this table</param>
		/// <returns>The EjscriptDebugRow represented by the IDataReader.</returns>
		public static EjscriptDebugRow GetFromReader(SoDataReader reader, EjscriptDebugTableInfo tableInfo)
		{
			EjscriptDebugRow row = CreateNew();
			// An empty reader key leaves the row unloaded, so the caller gets a new row instead of
			// an exception.
			if ( reader[tableInfo.EjscriptDebugId] != null )
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		/// <summary>
		/// Creates an EjscriptDebugRow based on the given search criteria. You need to construct this CustomSearch object yourself.
		/// </summary>
		/// <param name="query">The custom search criteria.</param>
		/// <returns>The EjscriptDebugRow</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<EjscriptDebugRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToEjscriptDebugRowAsync(cancellationToken);
		}

		/// <summary>
		/// Helper class for the static method GetFromIdxEjscriptDebugIdAsync.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxEjscriptDebugId : EjscriptDebugRowIdx
		{
			private int _ejscriptDebugId;
			public IdxEjscriptDebugId(int ejscriptDebugId)
			{
				_ejscriptDebugId = ejscriptDebugId;
			}
			public override void UpdateRow(TableRowBase baseRow)
			{
				EjscriptDebugRow row = (EjscriptDebugRow)baseRow;
				// Only the current key is set, while the persisted key stays 0, so a row with no
				// match still reports IsNew with the requested id filled in.
				row._currentEjscriptDebugId = _ejscriptDebugId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.EjscriptDebugId.Equal(S.Parameter(_ejscriptDebugId));
				}
			}
		}

		/// <summary>
		/// Creates an EjscriptDebugRow for a particular EjscriptDebugId. For the test/exist you can check
		/// whether the row has to be created or not using IsNew.
		///
		/// Example:
		///
		/// EjscriptDebugRow row = await EjscriptDebugRow.GetFromIdxEjscriptDebugIdAsync(someId);
		/// if (row.IsNew) Console.WriteLine("EjscriptDebugId " + someId + " doesn't exist yet.");
		/// </summary>
		/// <param name="ejscriptDebugId">this row's EjscriptDebugId</param>
		/// <returns>The EjscriptDebugRow</returns>
		public static async System.Threading.Tasks.Task<EjscriptDebugRow> GetFromIdxEjscriptDebugIdAsync(int ejscriptDebugId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			var idx = new IdxEjscriptDebugId(ejscriptDebugId);
			return await idx.ToEjscriptDebugRowAsync(cancellationToken);
		}

		/// <summary>
		/// Custom search class for a particular CustomSearch.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch: EjscriptDebugRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy into a row that was not found, so it
			/// leaves the row as it is.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// This sets or gets the restriction for this query.
			/// </summary>
			/// <returns>Null if not set.</returns>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}

			/// <summary>
			/// Returns the order by structure for this query. Use this to set one or
			/// more orderings to this query.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Helper method to easily make restrictions using AND operation.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add to the current row restriction as RHS</param>
			public void RestrictionAnd(global::ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction is stored as given, since there is nothing yet to combine
				// it with.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call wraps the whole earlier restriction, so And then Or gives (A AND B) OR
				// C, evaluated from left to right.
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Helper method to easily make restrictions using OR operation.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add to the current row restriction as RHS</param>
			public void RestrictionOr(global::ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}

		#region					EjscriptDebugRowIdx

		/// <summary>
		/// EjscriptDebugRowIdx is an Index Row class for conveniently accessing the EjscriptDebugRow
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EjscriptDebugRowIdxBase: IdxBase<EjscriptDebugTableInfo>
		{
			public static implicit operator EjscriptDebugRow(EjscriptDebugRowIdxBase pThis)
			{
			    return pThis.ToEjscriptDebugRow();
			}

			public static implicit operator EjscriptDebugRows(EjscriptDebugRowIdxBase pThis)
			{
			    return pThis.ToEjscriptDebugRows();
			}

			protected EjscriptDebugRowIdxBase() : base(TablesInfo.GetEjscriptDebugTableInfo())
			{}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public EjscriptDebugTableInfo EjscriptDebugTableInfo
			{
				get { return TableInfo; }
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<EjscriptDebugRow> ToEjscriptDebugRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToEjscriptDebugRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Loads the EjscriptDebugRow with an idx restriction.
			/// </summary>
			/// <returns>The EjscriptDebugRow.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<EjscriptDebugRow> ToEjscriptDebugRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The row is built through ClassFactory with this index as the constructor
				// argument, so a registered subclass takes the place of EjscriptDebugRow and gets
				// this table description.
				EjscriptDebugRow row = (EjscriptDebugRow)ClassFactory.Create(typeof(EjscriptDebugRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<EjscriptDebugRows> ToEjscriptDebugRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToEjscriptDebugRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Loads zero to many EjscriptDebugRows with an idx restriction.
			/// </summary>
			/// <returns>The EjscriptDebugRow collection.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<EjscriptDebugRows> ToEjscriptDebugRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				var result = new EjscriptDebugRows(this);
				await result.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return result;
			}

			/// <summary>
			/// Loads the EjscriptDebugRow with an idx restriction.
			/// </summary>
			/// <returns>The EjscriptDebugRow.</returns>
			public ZenreTix.CRM.Rows.EjscriptDebugRow ToEjscriptDebugRow()
			{
				return ToEjscriptDebugRow(null);
			}

			/// <summary>
			/// Loads the EjscriptDebugRow with an idx restriction.
			/// </summary>
			/// <returns>The EjscriptDebugRow.</returns>
			public ZenreTix.CRM.Rows.EjscriptDebugRow ToEjscriptDebugRow(ITableRowLoadHandler handler)
			{
				var row = (ZenreTix.CRM.Rows.EjscriptDebugRow)ClassFactory.Create(typeof(ZenreTix.CRM.Rows.EjscriptDebugRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Loads zero to many EjscriptDebugRows with an idx restriction.
			/// </summary>
			/// <returns>The EjscriptDebugRow collection.</returns>
			public ZenreTix.CRM.Rows.EjscriptDebugRows ToEjscriptDebugRows()
			{
				return ToEjscriptDebugRows(null);
			}

			/// <summary>
			/// Loads zero to many EjscriptDebugRows with an idx restriction.
			/// </summary>
			/// <returns>The EjscriptDebugRow collection.</returns>
			public ZenreTix.CRM.Rows.EjscriptDebugRows ToEjscriptDebugRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var result = new EjscriptDebugRows(this);
				result.RowsLoad(tableRowHandlerFactory);
				return result;
			}
		}

		/// <summary>
		/// Sub class to the EjscriptDebugRow. This class should not be created by itself -
		/// it will be instanced by the EjscriptDebugRow itself.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EjscriptDebugRowIdx: EjscriptDebugRowIdxBase
		{
 			protected EjscriptDebugRowIdx() : base() {}
		}
		#endregion
		#endregion
		
		#region						Implementation of DataRow and IDataRow

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// ToString() is used for debugging puposes only. Should not be called for
		/// relaying information, as string contents are subject to change without
		/// notice.
		/// </summary>
		/// <returns>A string describing selected details about this.</returns>
		public override string ToString()
		{
			string s = "EjscriptDebug ";
			if (IsNew)
			{
				s += "[New] ";
			}
			if (IsDirty)
			{
				s += "[Dirty] ";
			}
			s += "(" + EjscriptDebugId + ") ";
			// Empty string fields are left out, so the text shows only the values that are set.
			if( _currentDebugId != string.Empty ) s += _currentDebugId + ", ";
			if( _currentInfo != string.Empty ) s += _currentInfo + ", ";
			if( _currentCodeView != string.Empty ) s += _currentCodeView + ", ";
			if( _currentVariableView != string.Empty ) s += _currentVariableView + ", ";
			return s;
		}
		#endregion

		#region						ITableRow members
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public EjscriptDebugTableInfo EjscriptDebugTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		protected override Parameter InnerPrimaryKeyValue
	    {
			get
			{
#pragma warning disable S3358 // Ternary operators should not be nested
				// A new row from SetRowAsNew gives -1 here until the save assigns a key.
				return S.Parameter(Convert.ToInt32(_currentEjscriptDebugId));
#pragma warning restore S3358 // Ternary operators should not be nested
			}
	    }
	    
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
	    {
			get
			{
#pragma warning disable S3358 // Ternary operators should not be nested
				return _tableInfo.EjscriptDebugId;
#pragma warning restore S3358 // Ternary operators should not be nested
			}
	    }

		/// <summary>
		/// Whether this is a newly instantiated row which needs to be saved in the database
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// The row counts as new exactly when the persisted key is 0, so a record loaded
				// with key 0 is treated as new and saved by insert.
				return _persistedEjscriptDebugId == 0;
			}
		}

		/// <summary>
		/// Resets this row for saving in the db as a new row
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedEjscriptDebugId = 0;
			// Current key -1 differs from persisted 0, so IsDirty turns true and the next save
			// sends an insert with every field.
			_currentEjscriptDebugId = -1;
		}

		/// <summary>
		/// Whether data in this row is modified since last saving in the db
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return 	_currentEjscriptDebugId != _persistedEjscriptDebugId ||
					_currentDebugId != _persistedDebugId ||
					_currentStartedAt != _persistedStartedAt ||
					_currentStatus != _persistedStatus ||
					_currentSkipCount != _persistedSkipCount ||
					_currentInfo != _persistedInfo ||
					_currentCodeView != _persistedCodeView ||
					_currentCodeLinePos != _persistedCodeLinePos ||
					_currentCodeRunUntil != _persistedCodeRunUntil ||
					_currentVariableView != _persistedVariableView;
			}
		}

		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				if (IsNew)
				{
					// An insert sends every field, the key included, whether or not it changed.
					fieldValuePairs[_tableInfo.EjscriptDebugId] = S.Parameter(_currentEjscriptDebugId);
					fieldValuePairs[_tableInfo.DebugId] = S.Parameter(_currentDebugId);
					fieldValuePairs[_tableInfo.StartedAt] = S.Parameter(_currentStartedAt);
					// Status is the only field whose parameter gets the extra true flag, both here
					// and in the update branch.
					fieldValuePairs[_tableInfo.Status] = S.Parameter(_currentStatus, true);
					fieldValuePairs[_tableInfo.SkipCount] = S.Parameter(_currentSkipCount);
					fieldValuePairs[_tableInfo.Info] = S.Parameter(_currentInfo);
					fieldValuePairs[_tableInfo.CodeView] = S.Parameter(_currentCodeView);
					fieldValuePairs[_tableInfo.CodeLinePos] = S.Parameter(_currentCodeLinePos);
					fieldValuePairs[_tableInfo.CodeRunUntil] = S.Parameter(_currentCodeRunUntil);
					fieldValuePairs[_tableInfo.VariableView] = S.Parameter(_currentVariableView);
				}
				else // not new, should be an update
				{
					// An update is matched by the persisted key, so a changed current key would
					// write to the wrong record; this is refused rather than sent.
					if (_currentEjscriptDebugId != _persistedEjscriptDebugId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. EjscriptDebug.EjscriptDebugId) should be the same for an SQL UPDATE command!", true);

					// Only changed fields go into the update. For example, if only SkipCount went
					// from 2 to 3, the update holds just that one pair.
					if(_currentDebugId != _persistedDebugId) fieldValuePairs[_tableInfo.DebugId] = S.Parameter(_currentDebugId);
					if(_currentStartedAt != _persistedStartedAt) fieldValuePairs[_tableInfo.StartedAt] = S.Parameter(_currentStartedAt);
					if(_currentStatus != _persistedStatus) fieldValuePairs[_tableInfo.Status] = S.Parameter(_currentStatus, true);
					if(_currentSkipCount != _persistedSkipCount) fieldValuePairs[_tableInfo.SkipCount] = S.Parameter(_currentSkipCount);
					if(_currentInfo != _persistedInfo) fieldValuePairs[_tableInfo.Info] = S.Parameter(_currentInfo);
					if(_currentCodeView != _persistedCodeView) fieldValuePairs[_tableInfo.CodeView] = S.Parameter(_currentCodeView);
					if(_currentCodeLinePos != _persistedCodeLinePos) fieldValuePairs[_tableInfo.CodeLinePos] = S.Parameter(_currentCodeLinePos);
					if(_currentCodeRunUntil != _persistedCodeRunUntil) fieldValuePairs[_tableInfo.CodeRunUntil] = S.Parameter(_currentCodeRunUntil);
					if(_currentVariableView != _persistedVariableView) fieldValuePairs[_tableInfo.VariableView] = S.Parameter(_currentVariableView);
				}
				return fieldValuePairs;
			}
		}
		#endregion

		#region						properties

		public virtual int EjscriptDebugId
		{
			get
			{
				return _currentEjscriptDebugId;
			}
		}
		public virtual string DebugId
		{
			get
			{
				return _currentDebugId;
			}
			set
			{
				// The setters do no more than store the value, so dirty tracking depends only on
				// comparing current and persisted fields in IsDirty.
				if (_currentDebugId != value)
				{
					_currentDebugId = value;
				}
			}
		}
		public virtual System.DateTime StartedAt
		{
			get
			{
				return _currentStartedAt;
			}
			set
			{
				if (_currentStartedAt != value)
				{
					_currentStartedAt = value;
				}
			}
		}
		public virtual short Status
		{
			get
			{
				return _currentStatus;
			}
			set
			{
				if (_currentStatus != value)
				{
					_currentStatus = value;
				}
			}
		}
		public virtual int SkipCount
		{
			get
			{
				return _currentSkipCount;
			}
			set
			{
				if (_currentSkipCount != value)
				{
					_currentSkipCount = value;
				}
			}
		}
		public virtual string Info
		{
			get
			{
				return _currentInfo;
			}
			set
			{
				if (_currentInfo != value)
				{
					_currentInfo = value;
				}
			}
		}
		public virtual string CodeView
		{
			get
			{
				return _currentCodeView;
			}
			set
			{
				if (_currentCodeView != value)
				{
					_currentCodeView = value;
				}
			}
		}
		public virtual int CodeLinePos
		{
			get
			{
				return _currentCodeLinePos;
			}
			set
			{
				if (_currentCodeLinePos != value)
				{
					_currentCodeLinePos = value;
				}
			}
		}
		public virtual int CodeRunUntil
		{
			get
			{
				return _currentCodeRunUntil;
			}
			set
			{
				if (_currentCodeRunUntil != value)
				{
					_currentCodeRunUntil = value;
				}
			}
		}
		public virtual string VariableView
		{
			get
			{
				return _currentVariableView;
			}
			set
			{
				if (_currentVariableView != value)
				{
					_currentVariableView = value;
				}
			}
		}
		#endregion
		#region						reset

		/// <summary>
		/// Reset back to where last you fetched data from id
		/// </summary>
		protected override void Reset()
		{
			_currentEjscriptDebugId = _persistedEjscriptDebugId;
			_currentDebugId = _persistedDebugId;
			_currentStartedAt = _persistedStartedAt;
			_currentStatus = _persistedStatus;
			_currentSkipCount = _persistedSkipCount;
			_currentInfo = _persistedInfo;
			_currentCodeView = _persistedCodeView;
			_currentCodeLinePos = _persistedCodeLinePos;
			_currentCodeRunUntil = _persistedCodeRunUntil;
			_currentVariableView = _persistedVariableView;
		}
		#endregion
		#region						loading values from the database

		/// <summary>
		/// Loads the EjscriptDebugRow from a SqlReader and the given TableInfo.
		/// </summary>
		/// <param name="reader">The <see cref="SoDataReader"/> to load the row from.</param>
		/// <param name="tableInfo">The information about the fields in this table.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (EjscriptDebugTableInfo)tableInfo;
			// The direct casts expect the column types int, string, DateTime and short, so a
			// DBNull or another numeric type throws InvalidCastException.
			_persistedEjscriptDebugId = (int)reader[_tableInfo.EjscriptDebugId];
			_persistedDebugId = (string)reader[_tableInfo.DebugId];
			_persistedStartedAt = (DateTime)reader[_tableInfo.StartedAt];
			_persistedStatus = (short)reader[_tableInfo.Status];
			_persistedSkipCount = (int)reader[_tableInfo.SkipCount];
			_persistedInfo = (string)reader[_tableInfo.Info];
			_persistedCodeView = (string)reader[_tableInfo.CodeView];
			_persistedCodeLinePos = (int)reader[_tableInfo.CodeLinePos];
			_persistedCodeRunUntil = (int)reader[_tableInfo.CodeRunUntil];
			_persistedVariableView = (string)reader[_tableInfo.VariableView];
			// Copying the persisted values into the current ones makes a freshly loaded row clean,
			// so IsDirty is false until a field is changed.
			Reset();
		}
		
		/// <summary>
		/// Set the primary key of the DataRow using its int type (foreign tables may
		/// have different PKey types).
		/// </summary>
		/// <param name="primaryKey">The key to set.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes, so after an insert IsDirty stays true until
			// OnSavedAsync copies the key to the persisted side.
			_currentEjscriptDebugId = primaryKey;
		}
		#endregion
		#region						saving changes to the database

		/// <summary>
		/// Triggers when just before the row is saved to the database. Prepares for
		/// saving the row.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Triggers when the row has just been saved to the database hence persisted
		/// values can be updated.
		/// </summary>
		/// <param name="bSucceeded">Whether the Saved operation was a success or not</param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// A failed save leaves the persisted values alone, so the row stays dirty and the next
			// save tries the same changes again.
			if ( bSucceeded )
			{
				switch(SqlType)
				{
					case SqlType.IsInsert:
					case SqlType.IsUpdate:
						// Copying current to persisted after an insert or update makes IsNew false
						// and IsDirty false, and later updates only send fields changed after this
						// point.
						_persistedEjscriptDebugId = _currentEjscriptDebugId;
						_persistedDebugId = _currentDebugId;
						_persistedStartedAt = _currentStartedAt;
						_persistedStatus = _currentStatus;
						_persistedSkipCount = _currentSkipCount;
						_persistedInfo = _currentInfo;
						_persistedCodeView = _currentCodeView;
						_persistedCodeLinePos = _currentCodeLinePos;
						_persistedCodeRunUntil = _currentCodeRunUntil;
						_persistedVariableView = _currentVariableView;
						break;
					default:
						break;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion
		
		#region                     validation
		public override void Validate(RowValidator rowValidator)
		{
			// The fields are passed by reference, so the validator can change the current values
			// it checks, and such changes make the row dirty.
			rowValidator.ValidateField(ref _currentEjscriptDebugId, _tableInfo.EjscriptDebugId);
			rowValidator.ValidateField(ref _currentDebugId, _tableInfo.DebugId);
			rowValidator.ValidateField(ref _currentStartedAt, _tableInfo.StartedAt);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentSkipCount, _tableInfo.SkipCount);
			rowValidator.ValidateField(ref _currentInfo, _tableInfo.Info);
			rowValidator.ValidateField(ref _currentCodeView, _tableInfo.CodeView);
			rowValidator.ValidateField(ref _currentCodeLinePos, _tableInfo.CodeLinePos);
			rowValidator.ValidateField(ref _currentCodeRunUntil, _tableInfo.CodeRunUntil);
			rowValidator.ValidateField(ref _currentVariableView, _tableInfo.VariableView);
		}
		#endregion
		#region                     convenience functions

		/// <summary>
		/// Sync method version of GetFromCustomSearchAsync
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static EjscriptDebugRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToEjscriptDebugRow();
		}
		#endregion
	}

	/// <summary>
	/// Class containing the complete set of information for a EjscriptDebugRecordData row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EjscriptDebugRecordData
	{
		public int EjscriptDebugId;
		public string DebugId = string.Empty;
		public DateTime StartedAt = DateTime.MinValue;
		public short Status;
		public int SkipCount;
		public string Info = string.Empty;
		public string CodeView = string.Empty;
		public int CodeLinePos;
		public int CodeRunUntil;
		public string VariableView = string.Empty;

		public EjscriptDebugRecordData()
		{
		}
	}
}
