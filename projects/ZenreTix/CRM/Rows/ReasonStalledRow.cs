using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Licensing;
using ZenreTix.Types;
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row for table ReasonStalled.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ReasonStalledRow : TableRowBase, IMDOListElement
	{









		private ReasonStalledTableInfo _tableInfo;


		//startvar
		protected int _persistedReasonStalledId;
		protected short _persistedRank;
		protected short _persistedDeleted;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _currentReasonStalledId;
		protected short _currentRank;
		protected short _currentDeleted;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		//endvar
		protected MDOListElementType _nodeType;

		#region Index

		//startidx
		/// <summary>
		/// Property for accessing the table row field via the field's name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Lookup ignores case and underscores, so "Reason_Stalled_Id", "REASONSTALLEDID"
				// and "reasonStalledId" all select the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "reasonstalledid":
			return ReasonStalledId;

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

				}
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "reasonstalledid":
						// The key is set only through SetPrimaryKey or a searcher's UpdateRow,
						// never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						Name = (string) value;
						break;
					case "rank":
						// These are unboxing casts, so the boxed type must match exactly. Boxing
						// the int 5 and assigning it to "rank" throws InvalidCastException; it has
						// to be (short)5.
						Rank = (short) value;
						break;
					case "tooltip":
						Tooltip = (string) value;
						break;
					case "deleted":
						Deleted = (short) value;
						break;
					case "registered":
						Registered = (DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
					case "updated":
						Updated = (DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						UpdatedCount = (short) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
			// This mirrors the indexer setter, including the refusal to assign the key and the
			// exact-type unboxing casts.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "reasonstalledid":
			throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
			Name = (string)value;
			break;

				case "rank":
			Rank = (short)value;
			break;

				case "tooltip":
			Tooltip = (string)value;
			break;

				case "deleted":
			Deleted = (short)value;
			break;

				case "registered":
			Registered = (DateTime)value;
			break;

				case "registeredassociateid":
			RegisteredAssociateId = (int)value;
			break;

				case "updated":
			Updated = (DateTime)value;
			break;

				case "updatedassociateid":
			UpdatedAssociateId = (int)value;
			break;

				case "updatedcount":
			UpdatedCount = (short)value;
			break;

				default:
			throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Return the persisted value of a field in the row, with full restriction awareness.
		/// </summary>
		/// <remarks>
		/// If FieldRestriction is used, and this field is restricted, return null.
		///
		/// Record-restrictions are implmented as no-value, not as null-value, so no record-restriction-awareness is needed.
		/// </remarks>
		/// <exception cref="ArgumentException">If an unknown field is requested.</exception>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Persisted values are returned only for a field of this table. A loaded row needs the
			// very same TableInfo instance (reference comparison), while a new row accepts any
			// TableInfo for the same table. Any other field gets null.
			if ( ((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "reasonstalledid":
						// Without read rights each field yields its type's default (0, empty
						// string or DateTime.MinValue), never null. A restricted value therefore
						// cannot be told apart from a stored default here; use
						// IsPersistedFieldValueKnown for that.
						return (_sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read) == true ? _persistedReasonStalledId : 0);
					case "name":
						if (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) == false)
						{
							return string.Empty;
						}
						return _persistedName;
					case "rank":
						return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) == true ? _persistedRank : (short)0);
					case "tooltip":
						if (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) == false)
						{
							return string.Empty;
						}
						return _persistedTooltip;
					case "deleted":
						return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) == true ? _persistedDeleted : (short)0);
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) == true ? _persistedRegistered : DateTime.MinValue);
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) == true ? _persistedRegisteredAssociateId : 0);
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) == true ? _persistedUpdated : DateTime.MinValue);
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) == true ? _persistedUpdatedAssociateId : 0);
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) == true ? _persistedUpdatedCount : (short)0);

					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Null here means the field belongs to another table or table instance, not that the
			// stored value is null.
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same table test as GetPersistedFieldValue, so both methods agree on
			// which fields they answer for.
			if ( ((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "reasonstalledid":
						return _sentries.FieldRight(_tableInfo.ReasonStalledId).CanDo(EFieldRight.Read);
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

				}
			}
			// An unknown field name or a foreign field gives false here, whereas
			// GetPersistedFieldValue throws for an unknown name of this table.
			return false;
		}


		//endidx
		#endregion

		#region Data fields
		//startdatavar
		protected string _persistedName = string.Empty;
		protected string _persistedTooltip = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected string _currentName = string.Empty;
		protected string _currentTooltip = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		//enddatavar
		#endregion

		#region Constructors and creation
		//startcreate

		protected internal ReasonStalledRow(ReasonStalledRowIdxBase idx) : base(idx)
		{
			if ( idx != null )
			{
				// A row created from a searcher shares that searcher's TableInfo. Only a row
				// created without one falls back to the shared table info.
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetReasonStalledTableInfo();
			}
		}

		/// <summary>
		/// Create a new unsaved row in the unit of work the row is created from.
		/// </summary>
		public static ReasonStalledRow CreateNew()
		{
			// The class factory may return a subclass registered for this type; the cast relies on
			// that subclass deriving from ReasonStalledRow.
			return (ReasonStalledRow)ClassFactory.Create(typeof(ReasonStalledRow));
		}

		/// <summary>
		/// Create a new row from an existing reader.
		/// </summary>
		public static ReasonStalledRow GetFromReader(SoDataReader reader, ReasonStalledTableInfo tableInfo)
		{
			ReasonStalledRow reasonstalledRow = CreateNew();
			// A null key column (for example an unmatched outer join) leaves the row blank and new
			// instead of loading it, so callers get an IsNew row rather than a cast failure in
			// OnLoad.
			if (reader[tableInfo.ReasonStalledId] != null)
			{
				reasonstalledRow.Load(reader, tableInfo);
			}
			return reasonstalledRow;
		}

		#endregion

		#region Confiders and Searchers

		/// <summary>
		/// Create a new ReasonStalledRow instance based on the given query
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ReasonStalledRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToReasonStalledRowAsync(cancellationToken);
		}

		/// <summary>
		/// Create a new ReasonStalledRow from a searcher of the type IdxReasonStalledId.
		/// Loads the newest version of the row from the database.
		/// </summary>
		/// <param name="reasonStalledId">
		/// Parameter specified from the primary key database-field.
		/// </param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ReasonStalledRow> GetFromIdxReasonStalledIdAsync(int reasonStalledId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxReasonStalledId querier = new IdxReasonStalledId(reasonStalledId);
			return await querier.ToReasonStalledRowAsync(cancellationToken);
		}


		/// <summary>
		/// Create a new ReasonStalledRow from a searcher of the type IdxName.
		/// Loads the newest version of the row from the database.
		/// </summary>
		/// <param name="name">
		/// Parameter specified from a database-field inside any unique key.
		/// </param>
		public static async Task<ReasonStalledRow> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxName querier = new IdxName(name);
			return await querier.ToReasonStalledRowAsync(cancellationToken);
		}




		#endregion

		#region MDO related methods

		/// <summary>
		/// The unique Ado.net data table name for this table.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

		/// 		<summary>
		/// The table info object in a typed format
		/// 		</summary>
		public ReasonStalledTableInfo ReasonStalledTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}





		/// <summary>
		/// The string representation of the row. Useful for debugging/logging only.
		/// </summary>
		public override string ToString()
		{
			string s = "ReasonStalled ";
			if (IsNew)
			{
				s += "[New] ";
			}
			if (IsDirty)
			{
				s += "[Dirty] ";
			}
			s += "(" + ReasonStalledId.ToString() + ") ";

			// Empty name and tooltip are left out. A new, blank row prints as "ReasonStalled [New]
			// [Dirty] (-1) ".
			if (_currentName != string.Empty)
			{
				s += _currentName + ", ";
			}
			if (_currentTooltip != string.Empty)
			{
				s += _currentTooltip + ", ";
			}

			return s;
		}

		public MDOListElementType ElementType
		{
			get
			{
				return _nodeType;
			}

			set
			{
				_nodeType = value;
			}
		}
		public int Key
		{
			get
			{
				// Key is only defined for Previous, Next or Both element types. Any other type
				// throws, so ElementType must be set before Key is read.
				switch(_nodeType)
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
			return ReasonStalledId;

					default:
			throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
				}
			}
		}
		public object Value
		{
			get
			{
				// The element is its own value, so list consumers get the row itself.
				return this;
			}
		}

		#endregion MDO related methods








		/// <summary>
		/// Return the primary key value.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The parameter is built from the current key, so a new row that has not yet been
				// given a key uses the -1 set by SetRowAsNew.
				return S.Parameter(System.Convert.ToInt32(_currentReasonStalledId));
			}
		}

		/// <summary>
		/// An ADO.NET object for the specific type of the primary key in the table.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ReasonStalledId;
			}
		}

		/// <summary>
		/// Simple, but effective test to see if the row has been saved to database or not.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted key is 0. OnLoad and a
				// successful insert replace that 0 with the real key, so anything that writes
				// _persistedReasonStalledId changes whether the next save inserts or updates.
				return (_persistedReasonStalledId == 0);
			}
		}

		// SetRowAsNew is rightfully different from the other TableRowBase methods, because it needs to set the 
		// private fields, not the public ones. The other setters set the public fields, and thus marks the fields
		// of the row as unsaved. There is no need to do that here, because we are already there :)
		public override void SetRowAsNew()
		{
			// The persisted key is reset to 0 so IsNew becomes true. The current key is set to -1
			// so it differs from the persisted key, which keeps IsDirty true and makes the row get
			// saved.
			this._persistedReasonStalledId = 0;
			this._currentReasonStalledId = -1;
		}

		/// <summary>
		/// A simple test to determine if the row has been changed since the last save.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Dirtiness is computed by comparing each field with its persisted value, not
				// tracked as a flag. Setting a field back to its loaded value makes the row clean
				// again.
				return (
				_currentReasonStalledId != _persistedReasonStalledId ||
				_currentName != _persistedName ||
				_currentRank != _persistedRank ||
				_currentTooltip != _persistedTooltip ||
				_currentDeleted != _persistedDeleted ||
				_currentRegistered != _persistedRegistered ||
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				_currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				_currentUpdatedCount != _persistedUpdatedCount);
			}
		}

		/// <summary>
		/// The insert/update SQL information. This is a collection of tuples containing the field and its data value.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// An insert sends every column, including unchanged defaults. An update sends only
				// the columns whose current value differs from the persisted one, so an unchanged
				// row yields an empty collection.
				if (this.IsNew)
				{
					fieldValuePairs[_tableInfo.ReasonStalledId] = S.Parameter(_currentReasonStalledId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// The key is part of the update target rather than a settable column. Any
					// change to it after loading, for example by SetPrimaryKey, makes building the
					// update fail.
					if (_currentReasonStalledId != _persistedReasonStalledId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ReasonStalled.ReasonStalledId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentName != _persistedName)
					{
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if (_currentRank != _persistedRank)
					{
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					}
					if (_currentTooltip != _persistedTooltip)
					{
						fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					}
					if (_currentDeleted != _persistedDeleted)
					{
						fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fieldValuePairs;
			}
		}
		#region Properties
		//startprops
		/// <summary>
		/// Gets the value ReasonStalledId.<br />
		/// A unique identifier for the row.
		/// </summary>
		public virtual int ReasonStalledId
		{
			get
			{
				return _currentReasonStalledId;
			}
		}

		/// <summary>
		/// Gets or sets the value Name.<br />
		/// The name of the reason stalled. This field is displayed in a list on the follow up block on the secondary client.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				// Because IsDirty compares values, the setters need no flag bookkeeping. The
				// equality check only skips a redundant assignment.
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value Rank.<br />
		/// Unused.
		/// </summary>
		public virtual short Rank
		{
			get
			{
				return _currentRank;
			}
			set
			{
				if (_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value Tooltip.<br />
		/// A description of the reason stalled. This field is displayed on the third layer of the follow up block on the secondary client.
		/// </summary>
		public virtual string Tooltip
		{
			get
			{
				return _currentTooltip;
			}
			set
			{
				if (_currentTooltip != value)
				{
					_currentTooltip = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value Deleted.<br />
		/// Deletion flag. If 1 is stored, the row is marked as deleted, and will not be shown in any user interface.
		/// </summary>
		public virtual short Deleted
		{
			get
			{
				return _currentDeleted;
			}
			set
			{
				if (_currentDeleted != value)
				{
					_currentDeleted = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value Registered.<br />
		/// The timestamp for when the row was registered.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value RegisteredAssociateId.<br />
		/// The identifier for the associate who has created the row.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value Updated.<br />
		/// Timestamp for when the row was last updated.
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value UpdatedAssociateId.<br />
		/// The identifier for the associate that last updated the row.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value UpdatedCount.<br />
		/// Unused.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}





		//endprops
		#endregion Properties

		/// <summary>
		/// Resets the row to its persisted state.
		/// </summary>
		protected override void Reset()
		{
			_currentReasonStalledId = _persistedReasonStalledId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Loads the given data into the row. This is for internal use only!
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (ReasonStalledTableInfo)tableInfo;
			// The casts unbox, so each column must arrive with exactly the CLR type shown. A
			// DBNull or a differently typed value throws InvalidCastException.
			_persistedReasonStalledId = (int)reader[_tableInfo.ReasonStalledId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			
			// Copying persisted values into the current fields after loading leaves a freshly
			// loaded row with IsDirty false.
			Reset();
		}

		/// <summary>
		/// Sets the primary key for the row. This method can only be called once. The method
		/// is useful when primary keys are created locally instead of using the uniqueidentifier
		/// generator, eg. when adding associates to a justgroup (same key), or a company to a
		/// company abstract (same key).
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// This writes only the current key. The persisted key stays 0 until a successful save,
			// so the row remains new.
			_currentReasonStalledId = primaryKey;
		}

		/// <summary>
		/// Called right before the row is inserted/updated in the database. This method is intended for
		/// internal use only, and should not be called directly. Note that the save may fail after this
		/// method call. The performed logic must not get into trouble if this happens.
		/// 
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// This runs before the write, and the save may still fail afterwards. Work added here
			// must tolerate the row not being stored.
			await base.OnSaveAsync(batchSave);









		}

		/// <summary>
		/// Called right after the rows has been inserted/updated in the database. This method is aimed for overriding
		/// in subclasses when specific functionality is needed and should not be called directly.
		/// 
		///
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// if the save opeartion was successful, make accept the current value for all fields.
			if (bSucceeded == true)
			{
				// Only an insert or an update promotes the current values to persisted. After
				// that, IsNew and IsDirty reflect the saved state. A failed save leaves both sets
				// of values untouched, so the pending changes are still there to retry.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedReasonStalledId = _currentReasonStalledId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
					
			}

			// The base call runs after the persisted fields are updated, so base logic sees the
			// row already in its saved state.
			await base.OnSavedAsync(bSucceeded);

		}

		public override void Validate(RowValidator rowValidator)
		{
			// The validator receives the current fields by reference and may replace their values.
			// Any such change shows up in IsDirty and in the next update's column list.
			rowValidator.ValidateField(ref _currentReasonStalledId, _tableInfo.ReasonStalledId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region Indexer classes

		/// 		<summary>
		/// Gets the primary key from the database and returns the row as a ReasonStalledRow.
		/// To access the created row, use the Row property. If no data exist the Row property
		/// will become null. The row will not be added to the unit of work that the searcher
		/// object was found from.
		/// 		</summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class ReasonStalledRowIdxBase : IdxBase<ReasonStalledTableInfo>
		{
			public static implicit operator ReasonStalledRow(ReasonStalledRowIdxBase pThis)
			{
			    return pThis.ToReasonStalledRow();
			}

			public static implicit operator ReasonStalledRows(ReasonStalledRowIdxBase pThis)
			{
			    return pThis.ToReasonStalledRows();
			}

			protected ReasonStalledRowIdxBase() : base(TablesInfo.GetReasonStalledTableInfo()) { }
			/// Use the inherited TableInfo property instead.
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ReasonStalledTableInfo ReasonStalledTableInfo
			{
				get
				{
					return this.TableInfo;
				}
			}

			/// 		<summary>
			/// Executes the query and returns the result as a ReasonStalledRow.
			/// 		</summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonStalledRow> ToReasonStalledRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToReasonStalledRowAsync(null, cancellationToken);
			}

			/// 		<summary>
			/// Executes the query and returns the result as a ReasonStalledRow.
			/// 		</summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonStalledRow> ToReasonStalledRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// Passing this searcher to the constructor makes the row use the searcher's
				// TableInfo. RowLoad then fills the row from the query.
				var row = (ReasonStalledRow)ClassFactory.Create(typeof(ReasonStalledRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// 		<summary>
			/// Executes the query and returns the result as a ReasonStalledRows collection.
			/// 		</summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonStalledRows> ToReasonStalledRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToReasonStalledRowsAsync(null, cancellationToken);
			}

			/// 		<summary>
			/// Executes the query and returns the result as a ReasonStalledRows collection.
			/// 		</summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ReasonStalledRows> ToReasonStalledRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is tied to this searcher and is filled by RowsLoad.
				var rows = new ReasonStalledRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			/// <summary>
			/// Executes the query and returns the result as a ReasonStalledRow.
			/// </summary>
			public ReasonStalledRow ToReasonStalledRow()
			{
				return ToReasonStalledRow(null);
			}

			/// <summary>
			/// Executes the query and returns the result as a ReasonStalledRow.
			/// </summary>
			public ReasonStalledRow ToReasonStalledRow(ITableRowLoadHandler handler)
			{
				var row = (ReasonStalledRow)ClassFactory.Create(typeof(ReasonStalledRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Executes the query and returns the result as a ReasonStalledRows collection.
			/// </summary>
			public ReasonStalledRows ToReasonStalledRows()
			{
				return ToReasonStalledRows(null);
			}

			/// <summary>
			/// Executes the query and returns the result as a ReasonStalledRows collection.
			/// </summary>
			public ReasonStalledRows ToReasonStalledRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new ReasonStalledRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class ReasonStalledRowIdx : ReasonStalledRowIdxBase
		{
		}

		#region indexers

		//startidxclass
		/// 		<summary>
		/// Gets a ReasonStalled by its primary key from the database.
		/// 		</summary>
		[ExcludeFromCodeCoverage]
		public class IdxReasonStalledId : ReasonStalledRowIdx
		{
			private int _reasonStalledId;
			public IdxReasonStalledId(int reasonStalledId)
			{
				_reasonStalledId = reasonStalledId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ReasonStalledRow)baseRow;
				// The searched key is copied into the row's current key so a row that was not
				// found still carries the requested id, while its persisted key stays 0 and it
				// counts as new.
				row._currentReasonStalledId = _reasonStalledId;
			}

			protected override Restriction InnerRestriction
			{ 
				get
				{
					// The value is sent as a parameter rather than spliced into the query text.
					return TableInfo.ReasonStalledId.Equal(S.Parameter(_reasonStalledId));
				}
			}
		}


		/// 		<summary>
		/// Gets a ReasonStalled by a unique key.
		/// publicity to this searcher is restricted.
		/// 		</summary>
		[ExcludeFromCodeCoverage]
		public class IdxName : ReasonStalledRowIdx
		{
			private string _name;
			public IdxName(string name)
			{
				_name = name;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ReasonStalledRow)baseRow;
				// The searched name is written into the current name only. A row that was not
				// found ends up new and dirty with that name set.
				row._currentName = _name;
			}

			protected override Restriction InnerRestriction
			{ 
				get
				{
					// The match is an equality on the full name, and the value is passed as a
					// parameter.
					return TableInfo.Name.Equal(S.Parameter(_name));
				}
			}
		}


		//endidxclass
		#endregion indexers

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ReasonStalledRowIdx
		{
			private Restriction? _restriction;
			private OrderBy? _orderBy;

			public CustomSearch()
			{
				// The order-by is created up front, so OrderBy is not null on a new CustomSearch
				// and callers can add sort terms to it directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom query has no single key or name to copy into the row, so nothing is set
			/// here.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// 	<summary>
			/// Restriction for this searcher. The Properties can be freely assigned, but if
			/// the right hand side of the restriciton isn't given then it will become null.
			/// 	</summary>
			protected override Restriction? InnerRestriction => _restriction;

			protected override OrderBy? InnerOrderBy => _orderBy;

			public Restriction? Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy? OrderBy => _orderBy;

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no restriction yet, the first call uses the given restriction as it stands.
				// Later calls combine it with the existing one.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Calls are combined left to right: A, then RestrictionAnd(B), then
					// RestrictionOr(C) gives (A and B) or C.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Mixing RestrictionAnd and RestrictionOr nests by call order, with no
					// operator precedence applied.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion

	}

	/// <summary>
	/// This is a container class for a data-only version of a ReasonStalled. Serialization
	/// will then work without problem.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ReasonStalledRecordData
	{
		//startrecord
		public int ReasonStalledId;
		/// <summary>
		/// The string and date fields start at empty and MinValue, matching the row's unloaded
		/// defaults rather than null.
		/// </summary>
		public string Name = string.Empty;
		public short Rank;
		public string Tooltip = string.Empty;
		public short Deleted;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		//endrecord
	}
}
