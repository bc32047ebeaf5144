/*
 * Holds one Category table record as two parallel sets of fields: the values last read from or
 * saved to the database, and the values being edited. Loading fills the persisted set and then
 * calls Reset to copy it into the current set. Setters change only the current set. IsDirty
 * compares the two sets, and InnerFieldValuePairs turns them into the column list for an insert or
 * an update. After a successful insert or update, OnSavedAsync copies current back into persisted.
 * The nested index classes build the query restriction and create and load rows through
 * ClassFactory.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
#pragma warning disable 1591 // don't warn about missing XML comments

	/// <summary>
	/// CategoryRow class.
	/// </summary>
	///   
	[ExcludeFromCodeCoverage]
	public partial class CategoryRow : TableRowBase, IMDOListElement
	{
		/// <summary>
		/// Column metadata used for every reader lookup, read-right check and field/value pair. The
		/// constructor sets it from the index or from TablesInfo, and OnLoad replaces it with the
		/// table info the reader was read with.
		/// </summary>
		private CategoryTableInfo _tableInfo;
		/// <summary>
		/// Persisted fields hold the values last loaded or saved; a persisted CategoryId of 0 is
		/// what makes IsNew true.
		/// </summary>
		protected int _persistedCategoryId ;
		protected short _persistedRank ;
		protected short _persistedDeleted ;
		protected int _persistedRegisteredAssociateId ;
		protected int _persistedUpdatedAssociateId ;
		protected short _persistedUpdatedCount ;
		protected int _persistedCategoryFamilyId ;
		protected CategoryGroup _persistedCategoryGroup ;
		protected short _persistedEnableLeadStatus ;

		/// <summary>
		/// Current fields hold the editable values; IsDirty and the update column list come from
		/// comparing each one with its persisted twin.
		/// </summary>
		protected int _currentCategoryId ;
		protected short _currentRank ;
		protected short _currentDeleted ;
		protected int _currentRegisteredAssociateId ;
		protected int _currentUpdatedAssociateId ;
		protected short _currentUpdatedCount ;
		protected int _currentCategoryFamilyId ;
		protected CategoryGroup _currentCategoryGroup ;
		protected short _currentEnableLeadStatus ;

		/// <summary>
		/// The key is lowercased and its underscores removed before matching, so "Category_Id",
		/// "CATEGORYID" and "categoryId" all reach the same case; an unknown name throws
		/// ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "categoryid":
						return CategoryId;
					case "name":
						return Name;
					case "rank":
						return Rank;
					case "tooltip":
						return Tooltip;
					case "deleted":
						return Deleted;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					case "categoryfamilyid":
						return CategoryFamilyId;
					case "categorygroup":
						return CategoryGroup;
					case "enableleadstatus":
						return EnableLeadStatus;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key cannot be set by name; it only changes through load, SetPrimaryKey
					// or IdxCategoryId.UpdateRow.
					case "categoryid":
						throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						Name = (string)value;
						return;
					// Each cast must match the column type exactly: a boxed int 3 passed for
					// "rank" throws InvalidCastException, because unboxing to short needs a boxed
					// short.
					case "rank":
						Rank = (short)value;
						return;
					case "tooltip":
						Tooltip = (string)value;
						return;
					case "deleted":
						Deleted = (short)value;
						return;
					case "registered":
						Registered = (DateTime)value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						return;
					case "updated":
						Updated = (DateTime)value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						return;
					case "updatedcount":
						UpdatedCount = (short)value;
						return;
					case "categoryfamilyid":
						CategoryFamilyId = (int)value;
						return;
					case "categorygroup":
						CategoryGroup = (CategoryGroup)value;
						return;
					case "enableleadstatus":
						EnableLeadStatus = (short)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping and casts as the indexer setter, so any change to the field
		/// list has to be made in both switches.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "categoryid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string)value;
					return;
				case "rank":
					Rank = (short)value;
					return;
				case "tooltip":
					Tooltip = (string)value;
					return;
				case "deleted":
					Deleted = (short)value;
					return;
				case "registered":
					Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				case "categoryfamilyid":
					CategoryFamilyId = (int)value;
					return;
				case "categorygroup":
					CategoryGroup = (CategoryGroup)value;
					return;
				case "enableleadstatus":
					EnableLeadStatus = (short)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Because && binds tighter than ||, this reads (parent equals TableInfo and row
			// loaded) or (parent IsSameTable and row new); a field from any other table gets null.
			if ((field.Parent == TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "categoryid":
						// Each column is masked by its read right: without it a default is
						// returned (0, empty string, DateTime.MinValue, enum 0), which looks the
						// same as a real zero; IsPersistedFieldValueKnown tells the two apart.
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read) ? _persistedCategoryId : 0;
					case "name":
						if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedName;
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
					case "tooltip":
						if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedTooltip;
					case "deleted":
						return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					case "categoryfamilyid":
						return _sentries.FieldRight(_tableInfo.CategoryFamilyId).CanDo(EFieldRight.Read) ? _persistedCategoryFamilyId : 0;
					case "categorygroup":
						return _sentries.FieldRight(_tableInfo.CategoryGroup).CanDo(EFieldRight.Read) ? _persistedCategoryGroup : (CategoryGroup)0;
					case "enableleadstatus":
						return _sentries.FieldRight(_tableInfo.EnableLeadStatus).CanDo(EFieldRight.Read) ? _persistedEnableLeadStatus : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Applies the same table test as GetPersistedFieldValue and returns the column's read
		/// right. Unlike that method, an unknown name falls out of the switch and returns false
		/// instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip":
						return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted":
						return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "categoryfamilyid":
						return _sentries.FieldRight(_tableInfo.CategoryFamilyId).CanDo(EFieldRight.Read);
					case "categorygroup":
						return _sentries.FieldRight(_tableInfo.CategoryGroup).CanDo(EFieldRight.Read);
					case "enableleadstatus":
						return _sentries.FieldRight(_tableInfo.EnableLeadStatus).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}

		/// <summary>
		/// Strings and dates start at empty string and MinValue in both sets, so a freshly created
		/// row compares equal on every pair and is not dirty until a setter changes something.
		/// </summary>
		protected string _persistedName = String.Empty;
		protected string _persistedTooltip = String.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected string _currentName = String.Empty;
		protected string _currentTooltip = String.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		/// <summary>
		/// With an index, the row takes the index's table info so the row and the restriction share
		/// the same metadata; with null, it falls back to TablesInfo.
		/// </summary>
		internal protected CategoryRow(CategoryRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetCategoryTableInfo();
		}
		
		public static CategoryRow CreateNew()
		{
			// Goes through ClassFactory rather than new, and the cast throws if the factory hands
			// back something that is not a CategoryRow.
			return (CategoryRow)ClassFactory.Create(typeof(CategoryRow));
		}
		
		public static CategoryRow GetFromReader(SoDataReader reader, CategoryTableInfo tableInfo)
		{
			CategoryRow row = CreateNew();
			
			// A null CategoryId in the reader leaves the row unloaded, still new and holding its
			// defaults, instead of calling Load.
			if (reader[tableInfo.CategoryId] != null)
			{ 
				row.Load(reader, tableInfo); 
			}
			
			return row;
		}
		
		public static CategoryRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToCategoryRow();
		}

		/// <summary>
		/// The attribute asks Zomp.SyncMethodGenerator for a synchronous counterpart of this
		/// method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CategoryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToCategoryRowAsync(cancellationToken);
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CategoryRow> GetFromIdxCategoryIdAsync(int categoryId, CancellationToken cancellationToken = default)
		{
			// Builds a key lookup on CategoryId and lets the index create and load the row.
			IdxCategoryId idx = new IdxCategoryId(categoryId);
			return await idx.ToCategoryRowAsync(cancellationToken);
		}

		public static async Task<CategoryRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
		{
			// Same pattern as the id lookup, restricting on Name instead.
			IdxName idx = new IdxName(name);
			return await idx.ToCategoryRowAsync(cancellationToken);
		}

		/// <summary>
		/// Base for every Category lookup: it binds the Category table info and turns a lookup into
		/// one loaded row or a CategoryRows collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CategoryRowIdxBase : IdxBase<CategoryTableInfo>
		{
			/// <summary>
			/// The implicit conversions run a synchronous load at the point of conversion, so
			/// "CategoryRow r = new IdxCategoryId(5);" queries the database on that assignment.
			/// </summary>
			public static implicit operator CategoryRow(CategoryRowIdxBase pThis)
			{
			    return pThis.ToCategoryRow();
			}

			public static implicit operator CategoryRows(CategoryRowIdxBase pThis)
			{
			    return pThis.ToCategoryRows();
			}

			protected CategoryRowIdxBase() : base(TablesInfo.GetCategoryTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public CategoryTableInfo CategoryTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			public async Task<CategoryRow> ToCategoryRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToCategoryRowAsync(null, cancellationToken);
			}

			public async Task<CategoryRow> ToCategoryRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// The index itself is passed to the factory, so the row's constructor picks up
				// this index's table info before RowLoadAsync runs; handler may be null.
				CategoryRow row = (CategoryRow)ClassFactory.Create(typeof(CategoryRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			public async Task<CategoryRows> ToCategoryRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToCategoryRowsAsync(null, cancellationToken);
			}

			public async Task<CategoryRows> ToCategoryRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this index, so its load uses the same
				// restriction.
				CategoryRows rows = new CategoryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public CategoryRow ToCategoryRow()
			{
				return ToCategoryRow(null);
			}

			public CategoryRow ToCategoryRow(ITableRowLoadHandler? handler)
			{
				CategoryRow row = (CategoryRow)ClassFactory.Create(typeof(CategoryRow), this);
				row.RowLoad(handler);
				return row;
			}

			public CategoryRows ToCategoryRows()
			{
				return ToCategoryRows(null);
			}

			public CategoryRows ToCategoryRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				CategoryRows rows = new CategoryRows(this);
#pragma warning disable CS0618
				rows.RowsLoad(tableRowHandlerFactory);
#pragma warning restore CS0618
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class CategoryRowIdx : CategoryRowIdxBase
		{
			protected CategoryRowIdx() : base()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxCategoryId : CategoryRowIdx
		{
			private int _categoryId;

			public IdxCategoryId(int categoryId) : base()
			{
				this._categoryId = categoryId;
			}

			/// <summary>
			/// Writes the looked-up key straight into the current field, bypassing the indexer,
			/// which refuses key assignment.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				CategoryRow row = (CategoryRow)baseRow;
				row._currentCategoryId = _categoryId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose CategoryId equals the value given to the constructor.
					return TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public class IdxName : CategoryRowIdx
		{
			private string _name;

			public IdxName(string name) : base()
			{
				this._name = name;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				CategoryRow row = (CategoryRow)baseRow;
				// Copies the looked-up name into the row's current name.
				row._currentName = _name;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose Name equals the value given to the constructor.
					return TableInfo.Name.Equal(S.Parameter(_name));
				}
			}
		}

		/// <summary>
		/// A lookup with a caller-built restriction and ordering. UpdateRow does nothing here,
		/// since a free-form restriction has no single value to copy into the row.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CategoryRowIdx
		{
			private Restriction? _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The OrderBy is created once here; the property below has no setter, so callers
				// add to this instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
					// called.
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			public Restriction? Restriction
			{
				get { return _restriction; }
				set	{ _restriction = value; }
			}

			public OrderBy OrderBy
			{ 
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call only stores its argument, and later calls nest to the left in call
			/// order. RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) gives (a And b) Or c,
			/// so mixed And and Or calls group by order, not by usual precedence.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Same null handling as RestrictionAnd, combining with Or.
			/// </summary>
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
	  
		/// <summary>
		/// Both table-info properties return _tableInfo, which OnLoad may have replaced after
		/// construction.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public CategoryTableInfo CategoryTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Default values come entirely from RowDefaulter with the given strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Example: a new row with Name set to "Sales" and an empty tooltip gives "Category [New]
		/// [Dirty] (0) Sales, ". An empty name or tooltip is skipped, and the trailing ", " is
		/// kept.
		/// </summary>
		public override string ToString()
		{
			string result = "Category ";
			if (IsNew)
				result = result + "[New] ";
			if (IsDirty)
				result = result + "[Dirty] ";
			
			result = result + "(" + this.CategoryId.ToString() + ") ";
			if (_currentName != string.Empty) 
				result = result + _currentName + ", ";
			if (_currentTooltip != string.Empty) 
				result = result + _currentTooltip + ", ";
			return result;
		}

	    // Node decorator Interface Imlementation
		protected MDOListElementType _nodeType ;
		/// <summary>
		/// Decides which node kinds Key accepts.
		/// </summary>
		public MDOListElementType ElementType
		{
			get { return _nodeType ; }
			set { _nodeType = value ; }
		}

		public int Key
		{
			get
			{
				// Only Item, Heading and HeadingLink map to CategoryId; any other element type
				// throws SoException.
				switch (_nodeType)
				{
						case MDOListElementType.Item:
						case MDOListElementType.Heading:
						case MDOListElementType.HeadingLink:
							return CategoryId;
				}
				throw new Exceptions.SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
			}
		}   

		public object Value
		{
			get
			{
				// The list element's value is the row itself.
				return this;
			}
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The primary-key value is taken from the current id, not the persisted one.
				return S.Parameter(Convert.ToInt32(_currentCategoryId));
			}
		}

		protected override FieldInfo InnerPrimaryKey 
		{
			get
			{
				return _tableInfo.CategoryId;
			}
		}

		public override bool IsNew 
		{
			get
			{
				// Only the persisted id counts, so a row whose key was set by SetPrimaryKey stays
				// new until a successful save copies the key across.
				return _persistedCategoryId == 0 ;
			}
		}
		
		/// <summary>
		/// The current id of -1 differs from the persisted 0, so IsDirty reports true even when no
		/// other field changed. Insert pairs carry -1 until SetPrimaryKey writes another value.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedCategoryId = 0;
			_currentCategoryId    = -1;
		}

		public override bool IsDirty 
		{
			get
			{
				// Compares all thirteen current/persisted pairs; strings compare by value. With no
				// separate dirty flag, setting a field back to its loaded value makes the row
				// clean again.
				return  ( _currentCategoryId != _persistedCategoryId
						|| _currentName != _persistedName
						|| _currentRank != _persistedRank
						|| _currentTooltip != _persistedTooltip
						|| _currentDeleted != _persistedDeleted
						|| _currentRegistered != _persistedRegistered
						|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
						|| _currentUpdated != _persistedUpdated
						|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
						|| _currentUpdatedCount != _persistedUpdatedCount
						|| _currentCategoryFamilyId != _persistedCategoryFamilyId
						|| _currentCategoryGroup != _persistedCategoryGroup
						|| _currentEnableLeadStatus != _persistedEnableLeadStatus
					) ;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new row sends all thirteen columns, key included. An existing row sends only
				// the changed columns: a loaded row whose Rank goes from 3 to 5 yields one pair,
				// Rank=5. An unchanged row yields an empty collection.
				ArgumentParameterCollection FieldValuePair = new ArgumentParameterCollection();
				if (IsNew)
				{
	  				FieldValuePair[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);

  					FieldValuePair[_tableInfo.Name] = S.Parameter(_currentName);

  					FieldValuePair[_tableInfo.Rank] = S.Parameter(_currentRank);

  					FieldValuePair[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);

  					FieldValuePair[_tableInfo.Deleted] = S.Parameter(_currentDeleted);

  					FieldValuePair[_tableInfo.Registered] = S.Parameter(_currentRegistered);

  					FieldValuePair[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

  					FieldValuePair[_tableInfo.Updated] = S.Parameter(_currentUpdated);

  					FieldValuePair[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

  					FieldValuePair[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);

  					FieldValuePair[_tableInfo.CategoryFamilyId] = S.Parameter(_currentCategoryFamilyId);

	                // The enum is written as short, which matches how OnLoad reads it back.
	                FieldValuePair[_tableInfo.CategoryGroup] = S.Parameter((short)_currentCategoryGroup);

  					FieldValuePair[_tableInfo.EnableLeadStatus] = S.Parameter(_currentEnableLeadStatus);

				}
				else
				{
  					
	  				// An update is keyed on the persisted id, so a current key that differs from
	  				// it is rejected rather than written.
	  				if (_currentCategoryId != _persistedCategoryId)
	  				{
	  					throw new SoIllegalOperationException("The persisted and current primary key (e.g. Category.CategoryId) should be the same for an SQL UPDATE command!", true);
	  				}
					
					
  					if (_currentName != _persistedName)
  					{
  						FieldValuePair[_tableInfo.Name] = S.Parameter(_currentName);
  					}

  					if (_currentRank != _persistedRank)
  					{
  						FieldValuePair[_tableInfo.Rank] = S.Parameter(_currentRank);
  					}

  					if (_currentTooltip != _persistedTooltip)
  					{
  						FieldValuePair[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
  					}

  					if (_currentDeleted != _persistedDeleted)
  					{
  						FieldValuePair[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
  					}

  					if (_currentRegistered != _persistedRegistered)
  					{
  						FieldValuePair[_tableInfo.Registered] = S.Parameter(_currentRegistered);
  					}

  					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
  					{
  						FieldValuePair[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
  					}

  					if (_currentUpdated != _persistedUpdated)
  					{
  						FieldValuePair[_tableInfo.Updated] = S.Parameter(_currentUpdated);
  					}

  					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
  					{
  						FieldValuePair[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
  					}

  					if (_currentUpdatedCount != _persistedUpdatedCount)
  					{
  						FieldValuePair[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
  					}

  					if (_currentCategoryFamilyId != _persistedCategoryFamilyId)
  					{
  						FieldValuePair[_tableInfo.CategoryFamilyId] = S.Parameter(_currentCategoryFamilyId);
  					}

                    if (_currentCategoryGroup != _persistedCategoryGroup)
                    {
	  					FieldValuePair[_tableInfo.CategoryGroup] = S.Parameter((short)_currentCategoryGroup);
  					}

  					if (_currentEnableLeadStatus != _persistedEnableLeadStatus)
  					{
  						FieldValuePair[_tableInfo.EnableLeadStatus] = S.Parameter(_currentEnableLeadStatus);
  					}

				}
				return FieldValuePair;
			}     
		}

		/// <summary>
		/// Read-only by property; the key is written only through SetPrimaryKey, index UpdateRow,
		/// load or SetRowAsNew.
		/// </summary>
		public virtual int CategoryId
		{
			get
			{
				return _currentCategoryId ;
			}
		}
		
		public virtual string Name
		{
			get
			{
				return _currentName ;
			}
			set
			{
				// The compare-then-assign setters have no side effect, so assigning the value a
				// field already holds changes nothing.
				if (_currentName != value)
				{
					_currentName = value ;
				}
			}
		}

		public virtual short Rank
		{
			get
			{
				return _currentRank ;
			}
			set
			{
				if (_currentRank != value)
				{
					_currentRank = value ;
				}
			}
		}

		public virtual string Tooltip
		{
			get
			{
				return _currentTooltip ;
			}
			set
			{
				if (_currentTooltip != value)
				{
					_currentTooltip = value ;
				}
			}
		}

		public virtual short Deleted
		{
			get
			{
				return _currentDeleted ;
			}
			set
			{
				if (_currentDeleted != value)
				{
					_currentDeleted = value ;
				}
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered ;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value ;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId ;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value ;
				}
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated ;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value ;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId ;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value ;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount ;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value ;
				}
			}
		}

		public virtual int CategoryFamilyId
		{
			get
			{
				return _currentCategoryFamilyId ;
			}
			set
			{
				if (_currentCategoryFamilyId != value)
				{
					_currentCategoryFamilyId = value ;
				}
			}
		}

	    public virtual CategoryGroup CategoryGroup
		{
			get
			{
				return _currentCategoryGroup ;
			}
			set
			{
				if (_currentCategoryGroup != value)
				{
					_currentCategoryGroup = value ;
				}
			}
		}

		public virtual short EnableLeadStatus
		{
			get
			{
				return _currentEnableLeadStatus ;
			}
			set
			{
				if (_currentEnableLeadStatus != value)
				{
					_currentEnableLeadStatus = value ;
				}
			}
		}

		protected override void Reset()
		{
			
			// Copies every persisted value into its current field, discarding unsaved edits;
			// afterwards IsDirty is false.
			_currentCategoryId = _persistedCategoryId ;
			
			_currentName = _persistedName ; 
			
			_currentRank = _persistedRank ;
			
			_currentTooltip = _persistedTooltip ; 
			
			_currentDeleted = _persistedDeleted ;
			
			_currentRegistered = _persistedRegistered ; 
			
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId ;
			
			_currentUpdated = _persistedUpdated ; 
			
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId ;
			
			_currentUpdatedCount = _persistedUpdatedCount ;
			
			_currentCategoryFamilyId = _persistedCategoryFamilyId ;
			
			_currentCategoryGroup = _persistedCategoryGroup ;
			
			_currentEnableLeadStatus = _persistedEnableLeadStatus ;
			
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Replaces the constructor's table info with the one the reader was queried with, so
            // later lookups and rights checks use the same metadata.
            _tableInfo = (CategoryTableInfo)tableInfo;

			// Each cast needs the reader to return exactly that type; a value of another type,
			// such as an int for a short column, throws InvalidCastException.
			_persistedCategoryId = (int)reader[_tableInfo.CategoryId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedCategoryFamilyId = (int)reader[_tableInfo.CategoryFamilyId];
			// The column is unboxed as short first and then converted to the enum; unboxing
			// straight to CategoryGroup would need the boxed value to be that enum.
			_persistedCategoryGroup = (CategoryGroup)(short)reader[_tableInfo.CategoryGroup];
			_persistedEnableLeadStatus = (short)reader[_tableInfo.EnableLeadStatus];

		    // Makes the freshly loaded row clean, with current equal to persisted.
		    Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set; the persisted id follows in OnSavedAsync, so IsNew stays
            // true until the save succeeds.
            _currentCategoryId = primaryKey;
        }
		
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{	
			// After a successful insert or update, current is copied into persisted, which leaves
			// the row clean. If the saved id is nonzero, IsNew also becomes false. On failure, or
			// for any other SqlType, the persisted values are left as they were.
			if (bSucceeded) 
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{	
					_persistedCategoryId = _currentCategoryId ;
	
					_persistedName = _currentName ;
	
					_persistedRank = _currentRank ;
	
					_persistedTooltip = _currentTooltip ;
	
					_persistedDeleted = _currentDeleted ;
	
					_persistedRegistered = _currentRegistered ;
	
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId ;
	
					_persistedUpdated = _currentUpdated ;
	
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId ;
	
					_persistedUpdatedCount = _currentUpdatedCount ;
	
					_persistedCategoryFamilyId = _currentCategoryFamilyId ;
	
					_persistedCategoryGroup = _currentCategoryGroup ;
	
					_persistedEnableLeadStatus = _currentEnableLeadStatus ;

				}
			}
			// The base handler runs in every case, after the copy.
			await base.OnSavedAsync(bSucceeded);
		}
		
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref so the validator can adjust it in place, one
			// call per column in table order.
			rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentCategoryFamilyId, _tableInfo.CategoryFamilyId);
			rowValidator.ValidateField(ref _currentCategoryGroup, _tableInfo.CategoryGroup);
			rowValidator.ValidateField(ref _currentEnableLeadStatus, _tableInfo.EnableLeadStatus);
		}
	}

#pragma warning restore 1591 // we need to restore the warnings about missing XML comments after the generated code.
}
