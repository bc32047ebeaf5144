using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Logic;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Services;
using ZenreTix.Util;
using ZenreTix.Xml;

namespace ZenreTix.CRM.Rows
{
	/// <summary>Use this class to perform operations on a <see cref="ScreenDefinitionElement"/>.</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ScreenDefinitionElementRow : TableRowBase
	{
		/// <summary>Constructor for internal use. Takes the table info from the given idx, or the default table info when no idx is given.</summary>
		protected internal ScreenDefinitionElementRow( ScreenDefinitionElementRowIdxBase idx )
			: base ( idx )
		{
			// A null idx gives the default table info; an idx carries its own, which may be an
			// aliased instance used in a query.
			if ( idx != null )
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetScreenDefinitionElementTableInfo();
			}
		}

		/// <summary>Creates a new instance of <see cref="ScreenDefinitionElementRow"/>.</summary>
		public static ScreenDefinitionElementRow CreateNew()
		{
			return (ScreenDefinitionElementRow)ClassFactory.Create(typeof (ScreenDefinitionElementRow));
		}

		/// <summary>Creates a new row and loads all ScreenDefinitionElement fields from the reader when it holds a record.</summary>
		public static ScreenDefinitionElementRow GetFromReader(SoDataReader reader, ScreenDefinitionElementTableInfo tableInfo)
		{
			ScreenDefinitionElementRow row = ScreenDefinitionElementRow.CreateNew();

			// A null key column means the reader has no record for this table, so the row is
			// returned new and empty instead of loaded.
			if (reader[tableInfo.ScreenDefinitionElementId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>Asynchroniously get first record according to custom query.</summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
		public static async System.Threading.Tasks.Task<ScreenDefinitionElementRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToScreenDefinitionElementRowAsync(cancellationToken);
		}
	 
		
		
		/// <summary>Asynchroniously get the record with the given primary key.</summary>
		public static async System.Threading.Tasks.Task<ScreenDefinitionElementRow> GetFromIdxScreenDefinitionElementIdAsync(int screenDefinitionElementId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			var idx = new IdxScreenDefinitionElementId(screenDefinitionElementId);
			return await idx.ToScreenDefinitionElementRowAsync(cancellationToken);
		}
		
		/// <summary>Gets the relevant tableinfo definition.</summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>Gets the relevant tableinfo definition.</summary>
		public ScreenDefinitionElementTableInfo ScreenDefinitionElementTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>Set defaults for specified strategy</summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>A string representation of the row.</summary>
		public override string ToString()
		{
			string rowString = "ScreenDefinitionElement ";
			if (this.IsNew == true)rowString += "[New] ";
			if (this.IsDirty == true)rowString += "[Dirty] ";

			rowString += "(" + this.ScreenDefinitionElementId.ToString() + ") ";
			// Empty text fields are left out; a null text field is still appended, as an empty
			// string.
			if (this._currentName != string.Empty)rowString += this._currentName + ", ";
			if (this._currentDescription != string.Empty)rowString += this._currentDescription + ", ";
			if (this._currentCreationScript != string.Empty)rowString += this._currentCreationScript + ", ";
			if (this._currentBaseTable != string.Empty)rowString += this._currentBaseTable + ", ";
	
			return rowString;
		}
		
		#region protected
		
		private ScreenDefinitionElementTableInfo _tableInfo;

		/// <summary>Returns the primary key parameter for the current row.</summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Built from the current key, so after SetPrimaryKey it reflects the newly assigned
			// key.
			get { return S.Parameter(Convert.ToInt32(_currentScreenDefinitionElementId)); }
		}

		/// <summary>Gets the table's primary key.</summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ScreenDefinitionElementId; }
		}

		/// <summary>Returns true for an unsaved and unloaded row.</summary>
		public override bool IsNew
		{
			// Newness rests only on the persisted key being zero, so a row whose database key is
			// zero would always count as new.
			get { return _persistedScreenDefinitionElementId == 0;}
		}

		/// <summary>Convert the loaded row into a new row with the same content.</summary>
		public override void SetRowAsNew()
		{
			// Clearing the persisted key makes IsNew true and IsDirty true, while all other fields
			// keep their values and will all be inserted on the next save.
			_persistedScreenDefinitionElementId = 0;
			// The current key becomes -1 so it differs from the persisted 0 until SetPrimaryKey
			// assigns the real key after the save.
			_currentScreenDefinitionElementId = -1;	
		}
	
		/// <summary>Returns true if one ore more column values have changed.</summary>
		public override bool IsDirty
		{
			get
			{
				return _currentScreenDefinitionElementId != _persistedScreenDefinitionElementId
				  || _currentName != _persistedName
				  || _currentScreenDefinition != _persistedScreenDefinition
				  || _currentElementType != _persistedElementType
				  || _currentDescription != _persistedDescription
				  || _currentCreationScript != _persistedCreationScript
				  || _currentOrderPos != _persistedOrderPos
				  || _currentBaseTable != _persistedBaseTable
				  || _currentHide != _persistedHide;
			}
		}

		/// <summary>Fetches the list of fields that will be used by an UPDATE or INSERT statement.</summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fvp = new ArgumentParameterCollection();
	
				// A new row sends every column, including the key, whatever its value.
				if(IsNew)
				{
		
					fvp[_tableInfo.ScreenDefinitionElementId] = S.Parameter(_currentScreenDefinitionElementId);
					fvp[_tableInfo.Name] = S.Parameter(_currentName);
					fvp[_tableInfo.ScreenDefinition] = S.Parameter(_currentScreenDefinition);
					fvp[_tableInfo.ElementType] = S.Parameter(_currentElementType, true);
					fvp[_tableInfo.Description] = S.Parameter(_currentDescription);
					fvp[_tableInfo.CreationScript] = S.Parameter(_currentCreationScript);
					fvp[_tableInfo.OrderPos] = S.Parameter(_currentOrderPos);
					fvp[_tableInfo.BaseTable] = S.Parameter(_currentBaseTable);
					fvp[_tableInfo.Hide] = S.Parameter(_currentHide, true);
					return fvp;
				}
	
				// On update only changed columns are sent, so an unchanged row yields an empty
				// collection.
				if (_currentScreenDefinitionElementId != _persistedScreenDefinitionElementId)
				{
					// An update must target the loaded key; a changed key (for example after
					// SetRowAsNew sets it to -1) with a nonzero persisted key is refused rather
					// than written.
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. ScreenDefinitionElement.ScreenDefinitionElementId) should be the same for an SQL UPDATE command!", true);
				}

				if (_currentName != _persistedName)
				{
					fvp[_tableInfo.Name] = S.Parameter(_currentName);
				}
				
				if (_currentScreenDefinition != _persistedScreenDefinition)
				{
					fvp[_tableInfo.ScreenDefinition] = S.Parameter(_currentScreenDefinition);
				}
				
				if (_currentElementType != _persistedElementType)
				{
					fvp[_tableInfo.ElementType] = S.Parameter(_currentElementType, true);
				}
				
				if (_currentDescription != _persistedDescription)
				{
					fvp[_tableInfo.Description] = S.Parameter(_currentDescription);
				}
				
				if (_currentCreationScript != _persistedCreationScript)
				{
					fvp[_tableInfo.CreationScript] = S.Parameter(_currentCreationScript);
				}
				
				if (_currentOrderPos != _persistedOrderPos)
				{
					fvp[_tableInfo.OrderPos] = S.Parameter(_currentOrderPos);
				}
				
				if (_currentBaseTable != _persistedBaseTable)
				{
					fvp[_tableInfo.BaseTable] = S.Parameter(_currentBaseTable);
				}
				
				if (_currentHide != _persistedHide)
				{
					fvp[_tableInfo.Hide] = S.Parameter(_currentHide, true);
				}
				return fvp;
			}
		}

		/// <summary>Shortcut method for logical expression : _sentries.FieldRight(XXX).CanDo(EFieldRight.Read).
		/// This method is faster and group SQL safe.</summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// An existing row accepts only fields of its own TableInfo instance, while a new row
			// accepts any TableInfo for the same table; any other field gives null, not an
			// exception.
			if (((field.Parent == TableInfo) && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && (IsNew)))
			{
				// Field names match case-insensitively with underscores removed, so "Order_Pos"
				// and "orderpos" are the same field.
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					
					// The key is matched here only as "id", unlike the indexer, which also accepts
					// "screendefinitionelementid"; that spelling falls to the default and throws.
					case "id":
						// Without select rights the type's empty value comes back, 0 or an empty
						// string, so callers cannot tell a hidden value from a stored one; use
						// IsPersistedFieldValueKnown for that.
						return _sentries.FieldRight(_tableInfo.ScreenDefinitionElementId).CanDo(EFieldRight.Read) ? _persistedScreenDefinitionElementId : (object)0;
					
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : (object)String.Empty;
					
					case "screendefinition":
						return _sentries.FieldRight(_tableInfo.ScreenDefinition).CanDo(EFieldRight.Read) ? _persistedScreenDefinition : (object)0;
					
					case "elementtype":
						return _sentries.FieldRight(_tableInfo.ElementType).CanDo(EFieldRight.Read) ? _persistedElementType : (object)(short)0;
					
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : (object)String.Empty;
					
					case "creationscript":
						return _sentries.FieldRight(_tableInfo.CreationScript).CanDo(EFieldRight.Read) ? _persistedCreationScript : (object)String.Empty;
					
					case "orderpos":
						return _sentries.FieldRight(_tableInfo.OrderPos).CanDo(EFieldRight.Read) ? _persistedOrderPos : (object)0;
					
					case "basetable":
						return _sentries.FieldRight(_tableInfo.BaseTable).CanDo(EFieldRight.Read) ? _persistedBaseTable : (object)String.Empty;
					
					case "hide":
						return _sentries.FieldRight(_tableInfo.Hide).CanDo(EFieldRight.Read) ? _persistedHide : (object)(short)0;
					
					default:
						throw new ArgumentException(String.Concat("Unknown field: ", field.Name));
				}
			}
			
			return null;
		}
		
		/// <summary>Shortcut method for logical expression : _sentries.FieldRight(XXX).CanDo(EFieldRight.Read).
		/// This method is faster and group SQL safe.</summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (((field.Parent == TableInfo) && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && (IsNew)))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					
					case "id":
						return _sentries.FieldRight(_tableInfo.ScreenDefinitionElementId).CanDo(EFieldRight.Read);
					
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					
					case "screendefinition":
						return _sentries.FieldRight(_tableInfo.ScreenDefinition).CanDo(EFieldRight.Read);
					
					case "elementtype":
						return _sentries.FieldRight(_tableInfo.ElementType).CanDo(EFieldRight.Read);
					
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					
					case "creationscript":
						return _sentries.FieldRight(_tableInfo.CreationScript).CanDo(EFieldRight.Read);
					
					case "orderpos":
						return _sentries.FieldRight(_tableInfo.OrderPos).CanDo(EFieldRight.Read);
					
					case "basetable":
						return _sentries.FieldRight(_tableInfo.BaseTable).CanDo(EFieldRight.Read);
					
					case "hide":
						return _sentries.FieldRight(_tableInfo.Hide).CanDo(EFieldRight.Read);

					// Unknown names report false here, whereas GetPersistedFieldValue throws for
					// them.
					default:
						break;
				}
			}
			
			return false;
		}
		
		/// <summary>Gets or sets the field through its fieldname, taking bitfields into account, which extends the functionality which
		/// SoDataReader[string] can do.</summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					
					case "id":
					case "screendefinitionelementid":
						return ScreenDefinitionElementId;
					
					case "name":
						return Name;
					
					case "screendefinition":
						return ScreenDefinition;
					
					case "elementtype":
						return ElementType;
					
					case "description":
						return Description;
					
					case "creationscript":
						return CreationScript;
					
					case "orderpos":
						return OrderPos;
					
					case "basetable":
						return BaseTable;
					
					case "hide":
						return Hide;
					
					default:
						throw new ArgumentException(String.Concat("Unknown field: ", fieldName));
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
			
					case "id":
					case "screendefinitionelementid":
						// The key can only be set by loading, by an index's UpdateRow, or by
						// SetPrimaryKey after a save.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					
					case "name":
						Name = (string)value;
						return;
					
					case "screendefinition":
						// The value must be a boxed int; a null or another numeric type fails the
						// cast.
						ScreenDefinition = (int)value;
						return;
					
					case "elementtype":
						// The value must already be a boxed short; a boxed int fails the unboxing
						// cast.
						ElementType = (short)value;
						return;
					
					case "description":
						Description = (string)value;
						return;
					
					case "creationscript":
						CreationScript = (string)value;
						return;
					
					case "orderpos":
						OrderPos = (int)value;
						return;
					
					case "basetable":
						BaseTable = (string)value;
						return;
					
					case "hide":
						Hide = (short)value;
						return;
					
					default:
						throw new ArgumentException(String.Concat("Unknown field: ", fieldName));
				}
			}
		}

		/// <summary>Assign a value to a field by fieldName.</summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_",""))
			{
		
				case "id":
				case "screendefinitionelementid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				
				case "name":
					Name = (string)value;
					break;

				case "screendefinition":
					ScreenDefinition = (int)value;
					break;

				case "elementtype":
					ElementType = (short)value;
					break;

				case "description":
					Description = (string)value;
					break;

				case "creationscript":
					CreationScript = (string)value;
					break;

				case "orderpos":
					OrderPos = (int)value;
					break;

				case "basetable":
					BaseTable = (string)value;
					break;

				case "hide":
					Hide = (short)value;
					break;

				default:
					throw new ArgumentException(String.Concat("Unknown field: ", fieldName));
			}
		}

		/// <summary>Index based class that can load ScreenDefinitionElementRows</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class ScreenDefinitionElementRowIdxBase : IdxBase<ScreenDefinitionElementTableInfo>
		{
			/// <summary>Sets TableInfo to be the ScreenDefinitionElement table.</summary>
			protected ScreenDefinitionElementRowIdxBase()
			: base(TablesInfo.GetScreenDefinitionElementTableInfo())
			{
			}

			/// <summary>Gets the relevant idx definition.</summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			new public ScreenDefinitionElementTableInfo ScreenDefinitionElementTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary> Creates an empty ScreenDefinitionElementRow, and fills if from the appropriate table
			/// using the values of the Idx. If no rows are found null is returned.
			/// Optionally exetend load with handlers, and fields available for select.</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<ScreenDefinitionElementRow> ToScreenDefinitionElementRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToScreenDefinitionElementRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary> Creates an empty ScreenDefinitionElementRow, and fills if from the appropriate table
			/// using the values of the Idx. If no rows are found null is returned.
			/// Optionally exetend load with handlers, and fields available for select.</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<ScreenDefinitionElementRow> ToScreenDefinitionElementRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The factory gets this idx as the constructor argument, so the row shares its
				// table info.
				ScreenDefinitionElementRow row = (ScreenDefinitionElementRow)ClassFactory.Create(typeof(ScreenDefinitionElementRow), new object[]{this});
				await row.RowLoadAsync(handler, cancellationToken);
				// The row is returned even when nothing is found; check IsNew to tell a missing
				// record.
				return row;
			}

			/// <summary> Creates an empty ScreenDefinitionElementRows, and fills if from the appropriate table
			/// using the values of the Idx. If no rows are found a list with zero elements returned.
			/// Optionally exetend load with handlers, and fields available for select.</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<ScreenDefinitionElementRows> ToScreenDefinitionElementRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToScreenDefinitionElementRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			
			/// <summary> Creates an empty ScreenDefinitionElementRows, and fills if from the appropriate table
			/// using the values of the Idx. If no rows are found a list with zero elements returned.
			/// Optionally exetend load with handlers, and fields available for select.</summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<ScreenDefinitionElementRows> ToScreenDefinitionElementRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				ScreenDefinitionElementRows rows = new ScreenDefinitionElementRows(this);
				// An empty result gives an empty collection rather than null.
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
		
		/// <summary>Base class for all ScreenDefinitionElementRow indexes. Derived classes are generated from the schema.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ScreenDefinitionElementRowIdx : ScreenDefinitionElementRowIdxBase
		{
			/// <summary>Constructor for none parameterized indexes.</summary>
			protected ScreenDefinitionElementRowIdx()
			{
			}
		}

		/// <summary>Index class : basic builder, do not modity.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxScreenDefinitionElementId : ScreenDefinitionElementRowIdx
		{
		
			private int _screenDefinitionElementId;

			/// <summary> Constructor requiring all restriction parameters.</summary>
			public IdxScreenDefinitionElementId(int screenDefinitionElementId)
			{
				_screenDefinitionElementId = screenDefinitionElementId;
			}

			/// <summary>Update baseRow. (internal use only.)</summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ScreenDefinitionElementRow)baseRow)._currentScreenDefinitionElementId = _screenDefinitionElementId;
			}

			/// <summary> Fetches the ScreenDefinitionElement relevant subset of ScreenDefinitionElement fields: ScreenDefinitionElementId.</summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.ScreenDefinitionElementId.Equal(S.Parameter(_screenDefinitionElementId)); }
			}
		}
		
		/// <summary>Contains helper methods for looking up instances of ScreenDefinitionElementRow with a custom-built WHERE-clause.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ScreenDefinitionElementRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary>Constructs a new instance.</summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>Implements the UpdateRow method required by the base class.</summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Nothing need be copied from the idx into a row in this implementation.
			}
	
			/// <summary>Fetches the restriction of type Restriction which we'll use when building the SQL WHERE-clause.</summary>
			protected override Restriction InnerRestriction
			{
				// A null restriction adds no WHERE condition to the query.
				get { return _restriction; }
			}
			
			/// <summary>Fetches the orderby of type OrderBy which we'll use when building the SQL ORDER-by clause.</summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>Gets the user defined Restriction for the current query, or sets the restriction if overriding InnerRestriction will not do.</summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			/// <summary>Gets the user defined OrderBy-object for the current query.</summary>
			public OrderBy OrderBy 
			{
				get { return _orderBy; }
			}

			/// <summary>AND's the rightHandSide to the Restricition.</summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts the argument as the whole restriction, so no neutral
				// starting value is needed.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the restriction built so far, so And and Or calls mixed
					// together group left to right: A.Or(B).And(C) means (A or B) and C.
					_restriction = _restriction.And(rightHandSide);
				}
			}
			
			/// <summary>OR's the rightHandSide to the Restricition.</summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion

		/* Persisted state row store */
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected int _persistedScreenDefinitionElementId;
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected string _persistedName = String.Empty;
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected int _persistedScreenDefinition;
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected short _persistedElementType;
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected string _persistedDescription = String.Empty;
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected string _persistedCreationScript = String.Empty;
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected int _persistedOrderPos;
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected string _persistedBaseTable = String.Empty;
		/// <summary>Row store: will contain the database state of the row.</summary>
		protected short _persistedHide;
		
		/* Current state row store */
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected int _currentScreenDefinitionElementId;
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected string _currentName = String.Empty;
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected int _currentScreenDefinition;
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected short _currentElementType;
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected string _currentDescription = String.Empty;
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected string _currentCreationScript = String.Empty;
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected int _currentOrderPos;
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected string _currentBaseTable = String.Empty;
		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		protected short _currentHide;

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual int ScreenDefinitionElementId
		{
			get
			{
				return _currentScreenDefinitionElementId;
			}
		}

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				// Only assignment happens, so a setter alone never marks anything else; IsDirty
				// compares current with persisted values on each read.
				if(_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual int ScreenDefinition
		{
			get
			{
				return _currentScreenDefinition;
			}
			set
			{
				if(_currentScreenDefinition != value)
				{
					_currentScreenDefinition = value;
				}
			}
		}

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual short ElementType
		{
			get
			{
				return _currentElementType;
			}
			set
			{
				if(_currentElementType != value)
				{
					_currentElementType = value;
				}
			}
		}

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual string Description
		{
			get
			{
				return _currentDescription;
			}
			set
			{
				if(_currentDescription != value)
				{
					_currentDescription = value;
				}
			}
		}

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual string CreationScript
		{
			get
			{
				return _currentCreationScript;
			}
			set
			{
				if(_currentCreationScript != value)
				{
					_currentCreationScript = value;
				}
			}
		}

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual int OrderPos
		{
			get
			{
				return _currentOrderPos;
			}
			set
			{
				if(_currentOrderPos != value)
				{
					_currentOrderPos = value;
				}
			}
		}

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual string BaseTable
		{
			get
			{
				return _currentBaseTable;
			}
			set
			{
				if(_currentBaseTable != value)
				{
					_currentBaseTable = value;
				}
			}
		}

		/// <summary>Row store: will contain the current changed/unchanged state of the row.</summary>
		public virtual short Hide
		{
			get
			{
				return _currentHide;
			}
			set
			{
				if(_currentHide != value)
				{
					_currentHide = value;
				}
			}
		}

		/// <summary>Make the persisted and current state identical</summary>
		protected override void Reset()
		{
			_currentScreenDefinitionElementId = _persistedScreenDefinitionElementId;
			_currentName = _persistedName;
			_currentScreenDefinition = _persistedScreenDefinition;
			_currentElementType = _persistedElementType;
			_currentDescription = _persistedDescription;
			_currentCreationScript = _persistedCreationScript;
			_currentOrderPos = _persistedOrderPos;
			_currentBaseTable = _persistedBaseTable;
			_currentHide = _persistedHide;
		}

		/// <summary>Copies all the fields from a reader to our persisted and current state variables.</summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Adopts the reader's table info, which can differ from the one given at construction,
			// so later field lookups and the rights checks use it.
			_tableInfo = (ScreenDefinitionElementTableInfo)tableInfo;
			// Assign the fields from the dataReader into the appropriate row store variables.
			_persistedScreenDefinitionElementId = (int)reader[_tableInfo.ScreenDefinitionElementId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedScreenDefinition = (int)reader[_tableInfo.ScreenDefinition];
			_persistedElementType = (short)reader[_tableInfo.ElementType];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedCreationScript = (string)reader[_tableInfo.CreationScript];
			_persistedOrderPos = (int)reader[_tableInfo.OrderPos];
			_persistedBaseTable = (string)reader[_tableInfo.BaseTable];
			_persistedHide = (short)reader[_tableInfo.Hide];

			// Copying persisted into current after the load leaves the row clean, with IsDirty
			// false.
			Reset();
		}

		/// <summary>Set the primary key AFTER the first save.</summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set; the persisted key is left for OnSavedAsync or the base
			// class to update.
			_currentScreenDefinitionElementId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are copied from current only for update or unknown saves; after
				// an insert the row keeps its zero persisted key here and stays new unless the
				// base class reloads it.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedScreenDefinitionElementId = _currentScreenDefinitionElementId;
					_persistedName = _currentName;
					_persistedScreenDefinition = _currentScreenDefinition;
					_persistedElementType = _currentElementType;
					_persistedDescription = _currentDescription;
					_persistedCreationScript = _currentCreationScript;
					_persistedOrderPos = _currentOrderPos;
					_persistedBaseTable = _currentBaseTable;
					_persistedHide = _currentHide;
				}
			}
			// The base class runs after the persisted state is updated, so it already sees a clean
			// row.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>Make sure that all dependencies between the current field values are not violated.
		/// This  validation is performed just prior to the row level validation methods. Any exception thrown
		/// will be rethrown and wrapped. A PipelineException exception will stop any additional rules.</summary>
		/// <param name="rowValidator">A instance with context relevant information on the current and previous state of the row.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may rewrite current values, and
			// those changes count as edits for IsDirty.
			rowValidator.ValidateField(ref _currentScreenDefinitionElementId, _tableInfo.ScreenDefinitionElementId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentScreenDefinition, _tableInfo.ScreenDefinition);
			rowValidator.ValidateField(ref _currentElementType, _tableInfo.ElementType);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentCreationScript, _tableInfo.CreationScript);
			rowValidator.ValidateField(ref _currentOrderPos, _tableInfo.OrderPos);
			rowValidator.ValidateField(ref _currentBaseTable, _tableInfo.BaseTable);
			rowValidator.ValidateField(ref _currentHide, _tableInfo.Hide);
		}
	}
	
	/// <summary>Plain old data object: typically used to move data between SQL server and client in a disconnected environment.</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ScreenDefinitionElementRecordData
	{
		public int ScreenDefinitionElementId;
		public string Name = String.Empty;
		public int ScreenDefinition;
		public short ElementType;
		public string Description = String.Empty;
		public string CreationScript = String.Empty;
		public int OrderPos;
		public string BaseTable = String.Empty;
		public short Hide;

		public ScreenDefinitionElementRecordData()
		{
		}
	}
}
