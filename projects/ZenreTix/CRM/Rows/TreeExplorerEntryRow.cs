/*
 * Holds one TreeExplorerEntry table row as two copies of every column: the persisted values as
 * last read or saved, and the current values that callers edit. OnLoad fills the persisted copy
 * from a reader, and Reset mirrors it into the current copy. Property setters change only current
 * values, and IsDirty compares the two copies. InnerFieldValuePairs turns the copies into insert
 * values (all columns) or update values (changed columns only). After a successful insert or
 * update, OnSavedAsync copies current back into persisted, so the row reads as clean again. The
 * string-keyed indexer, InternalSetValue and the persisted-value readers map loosely written
 * column names onto the same fields.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

using ZenreTix.Diagnostics;
using ZenreTix.Factory;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class TreeExplorerEntryRow : TableRowBase
	{
		#region Members
		/// <summary>
		/// Table description used for every column lookup; set in the constructor and replaced by
		/// OnLoad with the table info the reader was read against.
		/// </summary>
		private TreeExplorerEntryTableInfo _tableInfo;
		
		/// <summary>
		/// Persisted key; the value 0 is what IsNew tests, and it stays 0 until a load or a
		/// successful save stores a real key.
		/// </summary>
		protected Int32 _persistedTreeExplorerEntryId;
		protected Int32 _persistedSortOrder;
		protected Int16 _persistedLeaf;
		protected Int32 _persistedExpandOrder;
		
		/// <summary>
		/// Current values, the ones the properties read and write; they differ from the persisted
		/// copy only until Reset or a successful save.
		/// </summary>
		protected Int32 _currentTreeExplorerEntryId;
		protected Int32 _currentSortOrder;
		protected Int16 _currentLeaf;
		protected Int32 _currentExpandOrder;
		
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after lower-casing and removing underscores, so "Parent_Id",
				// "PARENTID" and "parentId" all reach the same case; "id" is an alias for the key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "treeexplorerentryid": return TreeExplorerEntryId;
					case "parentid": return ParentId;
					case "name": return Name;
					case "icon": return Icon;
					case "onclick": return Onclick;
					case "href": return Href;
					case "tooltip": return Tooltip;
					case "target": return Target;
					case "sortorder": return SortOrder;
					case "leaf": return Leaf;
					case "sessionkey": return SessionKey;
					case "expandorder": return ExpandOrder;
					case "treekey": return TreeKey;
					case "internalid": return InternalId;
					case "internalparent": return InternalParent;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			
			set
			{
				// Values are unboxed with a direct cast, so they must already have the column's
				// exact type; a boxed Int64 passed for "parentid" throws InvalidCastException
				// instead of being converted. Within this class the key changes only through
				// loading, Reset, SetRowAsNew and SetPrimaryKey, so writing it by name is refused.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "treeexplorerentryid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "parentid": ParentId = (Int32)value; break;
					case "name": Name = (String)value; break;
					case "icon": Icon = (String)value; break;
					case "onclick": Onclick = (String)value; break;
					case "href": Href = (String)value; break;
					case "tooltip": Tooltip = (String)value; break;
					case "target": Target = (String)value; break;
					case "sortorder": SortOrder = (Int32)value; break;
					case "leaf": Leaf = (Int16)value; break;
					case "sessionkey": SessionKey = (String)value; break;
					case "expandorder": ExpandOrder = (Int32)value; break;
					case "treekey": TreeKey = (String)value; break;
					case "internalid": InternalId = (String)value; break;
					case "internalparent": InternalParent = (String)value; break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Repeats the indexer setter's name mapping and casts exactly; a change to one switch
		/// needs the same change in the other.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "treeexplorerentryid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "parentid": ParentId = (Int32)value; break;
				case "name": Name = (String)value; break;
				case "icon": Icon = (String)value; break;
				case "onclick": Onclick = (String)value; break;
				case "href": Href = (String)value; break;
				case "tooltip": Tooltip = (String)value; break;
				case "target": Target = (String)value; break;
				case "sortorder": SortOrder = (Int32)value; break;
				case "leaf": Leaf = (Int16)value; break;
				case "sessionkey": SessionKey = (String)value; break;
				case "expandorder": ExpandOrder = (Int32)value; break;
				case "treekey": TreeKey = (String)value; break;
				case "internalid": InternalId = (String)value; break;
				case "internalparent": InternalParent = (String)value; break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The field must belong to this table. For a stored row it must be the very same
			// TableInfo instance; for a new row any TableInfo describing the same table is
			// accepted. Fields of other tables get null.
			if (((((object)field.Parent == (object)TableInfo) && (!IsNew)) || ((field.Parent.IsSameTable(this.TableInfo)) && (IsNew))))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read rights on a column, a neutral value replaces the stored one: 0
					// for numbers, -1 for ParentId and the empty string for text, matching the
					// fields' initial values.
					case "id": return _sentries.FieldRight(_tableInfo.TreeExplorerEntryId).CanDo(EFieldRight.Read) ? _persistedTreeExplorerEntryId : 0;
					case "parentid": return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read) ? _persistedParentId : -1;
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
					case "icon": return _sentries.FieldRight(_tableInfo.Icon).CanDo(EFieldRight.Read) ? _persistedIcon : String.Empty;
					case "onclick": return _sentries.FieldRight(_tableInfo.Onclick).CanDo(EFieldRight.Read) ? _persistedOnclick : String.Empty;
					case "href": return _sentries.FieldRight(_tableInfo.Href).CanDo(EFieldRight.Read) ? _persistedHref : String.Empty;
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : String.Empty;
					case "target": return _sentries.FieldRight(_tableInfo.Target).CanDo(EFieldRight.Read) ? _persistedTarget : String.Empty;
					case "sortorder": return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read) ? _persistedSortOrder : 0;
					case "leaf": return _sentries.FieldRight(_tableInfo.Leaf).CanDo(EFieldRight.Read) ? _persistedLeaf : (Int16)0;
					case "sessionkey": return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read) ? _persistedSessionKey : String.Empty;
					case "expandorder": return _sentries.FieldRight(_tableInfo.ExpandOrder).CanDo(EFieldRight.Read) ? _persistedExpandOrder : 0;
					case "treekey": return _sentries.FieldRight(_tableInfo.TreeKey).CanDo(EFieldRight.Read) ? _persistedTreeKey : String.Empty;
					case "internalid": return _sentries.FieldRight(_tableInfo.InternalId).CanDo(EFieldRight.Read) ? _persistedInternalId : String.Empty;
					case "internalparent": return _sentries.FieldRight(_tableInfo.InternalParent).CanDo(EFieldRight.Read) ? _persistedInternalParent : String.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
				
			}
			return null;
		}
		
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table check as GetPersistedFieldValue, but an unrecognised name falls
			// through to false instead of throwing.
			if (((((object)field.Parent == (object)TableInfo) && (!IsNew)) || ((field.Parent.IsSameTable(this.TableInfo)) && (IsNew))))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id": return _sentries.FieldRight(_tableInfo.TreeExplorerEntryId).CanDo(EFieldRight.Read);
					case "parentid": return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "icon": return _sentries.FieldRight(_tableInfo.Icon).CanDo(EFieldRight.Read);
					case "onclick": return _sentries.FieldRight(_tableInfo.Onclick).CanDo(EFieldRight.Read);
					case "href": return _sentries.FieldRight(_tableInfo.Href).CanDo(EFieldRight.Read);
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "target": return _sentries.FieldRight(_tableInfo.Target).CanDo(EFieldRight.Read);
					case "sortorder": return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read);
					case "leaf": return _sentries.FieldRight(_tableInfo.Leaf).CanDo(EFieldRight.Read);
					case "sessionkey": return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(EFieldRight.Read);
					case "expandorder": return _sentries.FieldRight(_tableInfo.ExpandOrder).CanDo(EFieldRight.Read);
					case "treekey": return _sentries.FieldRight(_tableInfo.TreeKey).CanDo(EFieldRight.Read);
					case "internalid": return _sentries.FieldRight(_tableInfo.InternalId).CanDo(EFieldRight.Read);
					case "internalparent": return _sentries.FieldRight(_tableInfo.InternalParent).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		
		/// <summary>
		/// Initial values of a fresh row. ParentId starts at -1 while the other numbers start at 0,
		/// and strings start empty rather than null, which is what ToString's String.Empty checks
		/// test for.
		/// </summary>
		protected Int32 _persistedParentId = -1;
		protected String _persistedName = String.Empty;
		protected String _persistedIcon = String.Empty;
		protected String _persistedOnclick = String.Empty;
		protected String _persistedHref = String.Empty;
		protected String _persistedTooltip = String.Empty;
		protected String _persistedTarget = String.Empty;
		protected String _persistedSessionKey = String.Empty;
		protected String _persistedTreeKey = String.Empty;
		protected String _persistedInternalId = String.Empty;
		protected String _persistedInternalParent = String.Empty;
		
		/// <summary>
		/// Current values start equal to the persisted ones, so a freshly created row counts as new
		/// but not dirty.
		/// </summary>
		protected Int32 _currentParentId = -1;
		protected String _currentName = String.Empty;
		protected String _currentIcon = String.Empty;
		protected String _currentOnclick = String.Empty;
		protected String _currentHref = String.Empty;
		protected String _currentTooltip = String.Empty;
		protected String _currentTarget = String.Empty;
		protected String _currentSessionKey = String.Empty;
		protected String _currentTreeKey = String.Empty;
		protected String _currentInternalId = String.Empty;
		protected String _currentInternalParent = String.Empty;
		#endregion //Members
		
		#region Constructors
		protected internal TreeExplorerEntryRow(TreeExplorerEntryRowIdxBase idx)
			: base(idx)
		{
			// A null index is accepted; the row then falls back to the shared table info from
			// TablesInfo.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetTreeExplorerEntryTableInfo();
			}
		}
		
		/// <summary>
		/// Creates a new table row data container.
		/// </summary>
		/// <returns>A new TreeExplorerEntryRow instance.</returns>
		public new static TreeExplorerEntryRow CreateNew()
		{
			return (TreeExplorerEntryRow)ClassFactory.Create(typeof(TreeExplorerEntryRow));
		}
		
		/// <summary>
		/// Initialize TreeExplorerEntryRow instance from reader.
		/// </summary>
		/// <param name="reader">An open SoDataReader with the values to load.</param>
		/// <param name="tableInfo">The table info that describes the structure of the row.</param>
		/// <returns>New row; it is loaded only when the reader holds a primary key value.</returns>
		public static TreeExplorerEntryRow GetFromReader (SoDataReader reader, TreeExplorerEntryTableInfo tableInfo)
		{
			TreeExplorerEntryRow row = CreateNew();
			// Only a non-null key value in the reader triggers Load; otherwise the blank row is
			// returned, still new with key 0.
			if (reader[tableInfo.TreeExplorerEntryId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TreeExplorerEntryRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTreeExplorerEntryRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// Wraps the key in an IdxTreeExplorerEntryId and loads through it; the returned row is the
		/// one ToTreeExplorerEntryRowAsync constructs around that index.
		/// </summary>
		public static async Task<TreeExplorerEntryRow?> GetFromIdxTreeExplorerEntryIdAsync(Int32 treeExplorerEntryId, CancellationToken cancellationToken = default)
		{
			IdxTreeExplorerEntryId query = new IdxTreeExplorerEntryId(treeExplorerEntryId);
			return await query.ToTreeExplorerEntryRowAsync(cancellationToken);
		}
		#endregion //Constructors
		
		#region Properties
		public override TableInfo TableInfo
		{
			get { return (TableInfo)_tableInfo; }
		}
		
		/// <summary>
		/// Same object as TableInfo, but typed so callers can reach the named columns without a
		/// cast.
		/// </summary>
		public TreeExplorerEntryTableInfo TreeExplorerEntryTableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <summary>
		/// Default values come entirely from RowDefaulter, using the given strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion //Properties
		
		#region Methods
		public override String ToString()
		{
			string returnValue = "TreeExplorerEntry ";
			// Builds a short label from the state flags, the key and every non-empty text column,
			// each followed by ", ". For example, a created row whose Name was set to "Root" gives
			// "TreeExplorerEntry [New] [Dirty] (0) Root, ". Numeric columns other than the key are
			// left out.
			if (IsNew)
			{
				returnValue += "[New] ";
			}
			if (IsDirty)
			{
				returnValue += "[Dirty] ";
			}
			returnValue += "(" + TreeExplorerEntryId.ToString() + ") ";
			if (_currentName != String.Empty)
			{
				returnValue += _currentName + ", ";
			}
			if (_currentIcon != String.Empty)
			{
				returnValue += _currentIcon + ", ";
			}
			if (_currentOnclick != String.Empty)
			{
				returnValue += _currentOnclick + ", ";
			}
			if (_currentHref != String.Empty)
			{
				returnValue += _currentHref + ", ";
			}
			if (_currentTooltip != String.Empty)
			{
				returnValue += _currentTooltip + ", ";
			}
			if (_currentTarget != String.Empty)
			{
				returnValue += _currentTarget + ", ";
			}
			if (_currentSessionKey != String.Empty)
			{
				returnValue += _currentSessionKey + ", ";
			}
			if (_currentTreeKey != String.Empty)
			{
				returnValue += _currentTreeKey + ", ";
			}
			if (_currentInternalId != String.Empty)
			{
				returnValue += _currentInternalId + ", ";
			}
			if (_currentInternalParent != String.Empty)
			{
				returnValue += _currentInternalParent + ", ";
			}
			return returnValue;
		}
		#endregion //Methods
		
		#region Internal
		/// <summary>
		/// The key parameter comes from the current value, so after SetPrimaryKey it already
		/// carries the new key.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentTreeExplorerEntryId)); }
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.TreeExplorerEntryId; }
		}
		
		/// <summary>
		/// A persisted key of 0 marks a row as new, so any row loaded with key 0 also counts as
		/// new.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return (_persistedTreeExplorerEntryId == 0);
			}
		}
		
		/// <summary>
		/// A persisted key of 0 makes IsNew true, and a current key of -1 differs from it, so
		/// IsDirty also turns true. The next InnerFieldValuePairs then takes the insert branch and
		/// sends key -1.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedTreeExplorerEntryId = 0;
			
			_currentTreeExplorerEntryId = -1;
		}
		
		public override bool IsDirty
		{
			get
			{
				// A difference in any single column makes the row dirty; strings compare by value
				// with !=.
				return (_currentTreeExplorerEntryId!=_persistedTreeExplorerEntryId
					 || _currentParentId!=_persistedParentId
					 || _currentName!=_persistedName
					 || _currentIcon!=_persistedIcon
					 || _currentOnclick!=_persistedOnclick
					 || _currentHref!=_persistedHref
					 || _currentTooltip!=_persistedTooltip
					 || _currentTarget!=_persistedTarget
					 || _currentSortOrder!=_persistedSortOrder
					 || _currentLeaf!=_persistedLeaf
					 || _currentSessionKey!=_persistedSessionKey
					 || _currentExpandOrder!=_persistedExpandOrder
					 || _currentTreeKey!=_persistedTreeKey
					 || _currentInternalId!=_persistedInternalId
					 || _currentInternalParent!=_persistedInternalParent);
			}
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection returnValue = new ArgumentParameterCollection();
				
				// New rows send every column, including whatever the current key holds at that
				// moment.
				if (IsNew==true)
				{
					returnValue[_tableInfo.TreeExplorerEntryId] = S.Parameter(_currentTreeExplorerEntryId);
					returnValue[_tableInfo.ParentId] = S.Parameter(_currentParentId);
					returnValue[_tableInfo.Name] = S.Parameter(_currentName);
					returnValue[_tableInfo.Icon] = S.Parameter(_currentIcon);
					returnValue[_tableInfo.Onclick] = S.Parameter(_currentOnclick);
					returnValue[_tableInfo.Href] = S.Parameter(_currentHref);
					returnValue[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					returnValue[_tableInfo.Target] = S.Parameter(_currentTarget);
					returnValue[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
					returnValue[_tableInfo.Leaf] = S.Parameter(_currentLeaf, true);
					returnValue[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
					returnValue[_tableInfo.ExpandOrder] = S.Parameter(_currentExpandOrder);
					returnValue[_tableInfo.TreeKey] = S.Parameter(_currentTreeKey);
					returnValue[_tableInfo.InternalId] = S.Parameter(_currentInternalId);
					returnValue[_tableInfo.InternalParent] = S.Parameter(_currentInternalParent);
				}
				else
				{
					// Updates are built only for an unchanged key; if the current key was altered
					// after loading, this throws rather than listing any column.
					if (_currentTreeExplorerEntryId!=_persistedTreeExplorerEntryId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TreeExplorerEntry.TreeExplorerEntryId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are listed. After loading Name "A" and setting it to
					// "B", the collection holds just Name = "B"; with no changes it stays empty.
					if (_currentParentId!=_persistedParentId)
					{
						returnValue[_tableInfo.ParentId] = S.Parameter(_currentParentId);
					}
					if (_currentName!=_persistedName)
					{
						returnValue[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if (_currentIcon!=_persistedIcon)
					{
						returnValue[_tableInfo.Icon] = S.Parameter(_currentIcon);
					}
					if (_currentOnclick!=_persistedOnclick)
					{
						returnValue[_tableInfo.Onclick] = S.Parameter(_currentOnclick);
					}
					if (_currentHref!=_persistedHref)
					{
						returnValue[_tableInfo.Href] = S.Parameter(_currentHref);
					}
					if (_currentTooltip!=_persistedTooltip)
					{
						returnValue[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					}
					if (_currentTarget!=_persistedTarget)
					{
						returnValue[_tableInfo.Target] = S.Parameter(_currentTarget);
					}
					if (_currentSortOrder!=_persistedSortOrder)
					{
						returnValue[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
					}
					if (_currentLeaf!=_persistedLeaf)
					{
						returnValue[_tableInfo.Leaf] = S.Parameter(_currentLeaf, true);
					}
					if (_currentSessionKey!=_persistedSessionKey)
					{
						returnValue[_tableInfo.SessionKey] = S.Parameter(_currentSessionKey);
					}
					if (_currentExpandOrder!=_persistedExpandOrder)
					{
						returnValue[_tableInfo.ExpandOrder] = S.Parameter(_currentExpandOrder);
					}
					if (_currentTreeKey!=_persistedTreeKey)
					{
						returnValue[_tableInfo.TreeKey] = S.Parameter(_currentTreeKey);
					}
					if (_currentInternalId!=_persistedInternalId)
					{
						returnValue[_tableInfo.InternalId] = S.Parameter(_currentInternalId);
					}
					if (_currentInternalParent!=_persistedInternalParent)
					{
						returnValue[_tableInfo.InternalParent] = S.Parameter(_currentInternalParent);
					}
				}
				
				return returnValue;
			}
		}
		#endregion //Internal
		
		#region Value Properties
		#region TreeExplorerEntryId
		/// <summary>
		/// The key has no setter, so callers cannot change it through this property.
		/// </summary>
		public virtual Int32 TreeExplorerEntryId
		{
			get
			{
				return _currentTreeExplorerEntryId;
			}
		}
		#endregion //TreeExplorerEntryId
		
		#region ParentId
		public virtual Int32 ParentId
		{
			get
			{
				return _currentParentId;
			}
			
			set
			{
				// Setters store into the current copy only, and no flag is raised; dirtiness is
				// always recomputed by comparing the two copies.
				if (_currentParentId!=value)
				{
					_currentParentId = value;
				}
			}
		}
		#endregion //ParentId
		
		#region Name
		public virtual String Name
		{
			get
			{
				return _currentName;
			}
			
			set
			{
				if (_currentName!=value)
				{
					_currentName = value;
				}
			}
		}
		#endregion //Name
		
		#region Icon
		public virtual String Icon
		{
			get
			{
				return _currentIcon;
			}
			
			set
			{
				if (_currentIcon!=value)
				{
					_currentIcon = value;
				}
			}
		}
		#endregion //Icon
		
		#region Onclick
		public virtual String Onclick
		{
			get
			{
				return _currentOnclick;
			}
			
			set
			{
				if (_currentOnclick!=value)
				{
					_currentOnclick = value;
				}
			}
		}
		#endregion //Onclick
		
		#region Href
		public virtual String Href
		{
			get
			{
				return _currentHref;
			}
			
			set
			{
				if (_currentHref!=value)
				{
					_currentHref = value;
				}
			}
		}
		#endregion //Href
		
		#region Tooltip
		public virtual String Tooltip
		{
			get
			{
				return _currentTooltip;
			}
			
			set
			{
				if (_currentTooltip!=value)
				{
					_currentTooltip = value;
				}
			}
		}
		#endregion //Tooltip
		
		#region Target
		public virtual String Target
		{
			get
			{
				return _currentTarget;
			}
			
			set
			{
				if (_currentTarget!=value)
				{
					_currentTarget = value;
				}
			}
		}
		#endregion //Target
		
		#region SortOrder
		public virtual Int32 SortOrder
		{
			get
			{
				return _currentSortOrder;
			}
			
			set
			{
				if (_currentSortOrder!=value)
				{
					_currentSortOrder = value;
				}
			}
		}
		#endregion //SortOrder
		
		#region Leaf
		public virtual Int16 Leaf
		{
			get
			{
				return _currentLeaf;
			}
			
			set
			{
				if (_currentLeaf!=value)
				{
					_currentLeaf = value;
				}
			}
		}
		#endregion //Leaf
		
		#region SessionKey
		public virtual String SessionKey
		{
			get
			{
				return _currentSessionKey;
			}
			
			set
			{
				if (_currentSessionKey!=value)
				{
					_currentSessionKey = value;
				}
			}
		}
		#endregion //SessionKey
		
		#region ExpandOrder
		public virtual Int32 ExpandOrder
		{
			get
			{
				return _currentExpandOrder;
			}
			
			set
			{
				if (_currentExpandOrder!=value)
				{
					_currentExpandOrder = value;
				}
			}
		}
		#endregion //ExpandOrder
		
		#region TreeKey
		public virtual String TreeKey
		{
			get
			{
				return _currentTreeKey;
			}
			
			set
			{
				if (_currentTreeKey!=value)
				{
					_currentTreeKey = value;
				}
			}
		}
		#endregion //TreeKey
		
		#region InternalId
		public virtual String InternalId
		{
			get
			{
				return _currentInternalId;
			}
			
			set
			{
				if (_currentInternalId!=value)
				{
					_currentInternalId = value;
				}
			}
		}
		#endregion //InternalId
		
		#region InternalParent
		public virtual String InternalParent
		{
			get
			{
				return _currentInternalParent;
			}
			
			set
			{
				if (_currentInternalParent!=value)
				{
					_currentInternalParent = value;
				}
			}
		}
		#endregion //InternalParent
		#endregion //Value properties
		
		#region Handler methods
		/// <summary>
		/// Copies persisted into current, discarding unsaved edits; OnLoad relies on it to make a
		/// freshly loaded row clean.
		/// </summary>
		protected override void Reset()
		{
			_currentTreeExplorerEntryId = _persistedTreeExplorerEntryId;
			_currentParentId = _persistedParentId;
			_currentName = _persistedName;
			_currentIcon = _persistedIcon;
			_currentOnclick = _persistedOnclick;
			_currentHref = _persistedHref;
			_currentTooltip = _persistedTooltip;
			_currentTarget = _persistedTarget;
			_currentSortOrder = _persistedSortOrder;
			_currentLeaf = _persistedLeaf;
			_currentSessionKey = _persistedSessionKey;
			_currentExpandOrder = _persistedExpandOrder;
			_currentTreeKey = _persistedTreeKey;
			_currentInternalId = _persistedInternalId;
			_currentInternalParent = _persistedInternalParent;
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The passed table info replaces the stored one and is used for all later column
			// lookups. Each value is unboxed to its column's exact type, so a column holding
			// another type throws InvalidCastException.
			_tableInfo = (TreeExplorerEntryTableInfo)tableInfo;
			_persistedTreeExplorerEntryId = (Int32)reader[_tableInfo.TreeExplorerEntryId];
			_persistedParentId = (Int32)reader[_tableInfo.ParentId];
			_persistedName = (String)reader[_tableInfo.Name];
			_persistedIcon = (String)reader[_tableInfo.Icon];
			_persistedOnclick = (String)reader[_tableInfo.Onclick];
			_persistedHref = (String)reader[_tableInfo.Href];
			_persistedTooltip = (String)reader[_tableInfo.Tooltip];
			_persistedTarget = (String)reader[_tableInfo.Target];
			_persistedSortOrder = (Int32)reader[_tableInfo.SortOrder];
			_persistedLeaf = (Int16)reader[_tableInfo.Leaf];
			_persistedSessionKey = (String)reader[_tableInfo.SessionKey];
			_persistedExpandOrder = (Int32)reader[_tableInfo.ExpandOrder];
			_persistedTreeKey = (String)reader[_tableInfo.TreeKey];
			_persistedInternalId = (String)reader[_tableInfo.InternalId];
			_persistedInternalParent = (String)reader[_tableInfo.InternalParent];
			// Must run after every persisted field is set, so the current copy mirrors the values
			// just read and IsDirty is false.
			Reset();
		}
		
		/// <summary>
		/// Writes only the current key; the persisted key stays at its old value until a successful
		/// save copies it across in OnSavedAsync.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentTreeExplorerEntryId = primaryKey;
		}
		
		/// <summary>
		/// Adds nothing of its own and defers entirely to the base save.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// After a successful insert or update, the current values become the persisted ones. A
			// row inserted with key 42 then has persisted key 42, so IsNew and IsDirty both turn
			// false. Failed saves and other SQL types leave both copies untouched, so the edits
			// stay pending.
			if (bSucceeded)
			{
				if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
				{
					_persistedTreeExplorerEntryId = _currentTreeExplorerEntryId;
					_persistedParentId = _currentParentId;
					_persistedName = _currentName;
					_persistedIcon = _currentIcon;
					_persistedOnclick = _currentOnclick;
					_persistedHref = _currentHref;
					_persistedTooltip = _currentTooltip;
					_persistedTarget = _currentTarget;
					_persistedSortOrder = _currentSortOrder;
					_persistedLeaf = _currentLeaf;
					_persistedSessionKey = _currentSessionKey;
					_persistedExpandOrder = _currentExpandOrder;
					_persistedTreeKey = _currentTreeKey;
					_persistedInternalId = _currentInternalId;
					_persistedInternalParent = _currentInternalParent;
				}
			}

			// The base handler runs only after the persisted copy has been brought up to date.
			await base.OnSavedAsync(bSucceeded);
		}
		
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can rewrite it in place; the
			// persisted copy is never passed in.
			rowValidator.ValidateField(ref _currentTreeExplorerEntryId, _tableInfo.TreeExplorerEntryId);
			rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentIcon, _tableInfo.Icon);
			rowValidator.ValidateField(ref _currentOnclick, _tableInfo.Onclick);
			rowValidator.ValidateField(ref _currentHref, _tableInfo.Href);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentTarget, _tableInfo.Target);
			rowValidator.ValidateField(ref _currentSortOrder, _tableInfo.SortOrder);
			rowValidator.ValidateField(ref _currentLeaf, _tableInfo.Leaf);
			rowValidator.ValidateField(ref _currentSessionKey, _tableInfo.SessionKey);
			rowValidator.ValidateField(ref _currentExpandOrder, _tableInfo.ExpandOrder);
			rowValidator.ValidateField(ref _currentTreeKey, _tableInfo.TreeKey);
			rowValidator.ValidateField(ref _currentInternalId, _tableInfo.InternalId);
			rowValidator.ValidateField(ref _currentInternalParent, _tableInfo.InternalParent);
		}
		#endregion
	}
}
