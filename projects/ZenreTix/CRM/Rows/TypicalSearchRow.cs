/*
 * Represents one row of the TypicalSearch table as two parallel sets of fields: persisted values
 * (last loaded or saved) and current values (what callers read and edit). OnLoad fills the
 * persisted set from a reader and then copies it into the current set with Reset. Setters change
 * only current values. IsDirty and InnerFieldValuePairs compare the two sets to decide what an
 * INSERT or UPDATE must send, and OnSavedAsync copies current into persisted after a successful
 * save. The nested index classes build the restriction for a query, create the row or row
 * collection through ClassFactory, and trigger its load.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Admin.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.RowCallbacks;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;
using Convert = System.Convert;

namespace ZenreTix.CRM.Rows
{
	//****************
	// TypicalSearchRow
	//****************

	[ExcludeFromCodeCoverage]
	public class TypicalSearchRow : TableRowBase
	{
		//*** Data members

		private TypicalSearchTableInfo _tableInfo;

		// Withtype values
		//
		protected string _persistedTitle = string.Empty;
		/// <summary>
		/// Persisted fields hold the values as last read by OnLoad or written by a successful save;
		/// they change nowhere else except SetRowAsNew, which resets the primary key.
		/// </summary>
		protected string _persistedTooltip = string.Empty;
		protected string _persistedEntityName = string.Empty;
		protected string _persistedSource = string.Empty;
		protected System.DateTime _persistedRegistered = DateTime.MinValue;
		protected System.DateTime _persistedUpdated = DateTime.MinValue;

		// Strongtype values
		//
		protected int _persistedTypicalSearchId;
		/// <summary>
		/// Short-typed columns are cast with (short) in OnLoad, and InnerFieldValuePairs passes
		/// them to S.Parameter with an extra true argument.
		/// </summary>
		protected short _persistedIsEntityDefault;
		protected short _persistedIncludePerson;
		protected int _persistedVersionNumber;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		// Withtype values
		//
		protected string _currentTitle = string.Empty;
		/// <summary>
		/// Current fields start equal to their persisted partners, so a freshly created row is not
		/// dirty until a value is changed or SetRowAsNew is called.
		/// </summary>
		protected string _currentTooltip = string.Empty;
		protected string _currentEntityName = string.Empty;
		protected string _currentSource = string.Empty;
		protected System.DateTime _currentRegistered = DateTime.MinValue;
		protected System.DateTime _currentUpdated = DateTime.MinValue;

		// Strongtype values
		//
		protected int _currentTypicalSearchId;
		protected short _currentIsEntityDefault;
		protected short _currentIncludePerson;
		protected int _currentVersionNumber;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		//*** Constructors

		internal protected TypicalSearchRow(TypicalSearchRowIdxBase idx) : base(idx)
		{
			// With an index, the row shares that index's table info, so OnLoad and the field
			// lookups use the same FieldInfo instances as the query; without one, the shared
			// TypicalSearch table info is fetched.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetTypicalSearchTableInfo();
			}
		}

		/// <summary>
		/// The factory result is cast directly, so an object of another type from ClassFactory
		/// throws InvalidCastException here.
		/// </summary>
		public static TypicalSearchRow CreateNew() => (TypicalSearchRow)ClassFactory.Create(typeof(TypicalSearchRow));

		public static TypicalSearchRow GetFromReader(SoDataReader reader, TypicalSearchTableInfo tableInfo)
		{
			var row = TypicalSearchRow.CreateNew();
			// When the primary-key column reads as null, the row is returned unloaded;
			// _persistedTypicalSearchId keeps its default 0, so IsNew is true.
			if (reader[tableInfo.TypicalSearchId] != null) row.Load(reader, tableInfo);

			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TypicalSearchRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Runs the query held by the CustomSearch; which row comes back depends on its
			// Restriction and OrderBy.
			return await query.ToTypicalSearchRowAsync(cancellationToken);
		}
		public static async Task<TypicalSearchRow> GetFromIdxTypicalSearchIdAsync(int typicalSearchId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Builds an index that restricts on the id and sets the row's current id, then loads
			// through the index.
			var idx = new IdxTypicalSearchId(typicalSearchId);
			return await idx.ToTypicalSearchRowAsync(cancellationToken);
		}


		//*** Properties

		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			// Returns the same object as TypicalSearchTableInfo, typed as the general base class.
			get { return _tableInfo; }
		}

		public TypicalSearchTableInfo TypicalSearchTableInfo
		{
			get { return _tableInfo; }
		}

		//*** Methods

		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Defaulting is delegated entirely to RowDefaulter for this row.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Builds a debug string; a row never saved whose Title was set to "A" gives
			// "TypicalSearch [New] [Dirty] (0) A, ", keeping the trailing separator and skipping
			// empty text fields.
			string rowTrace = "TypicalSearch ";

			if (IsNew)
				rowTrace += "[New] ";
			if (IsDirty)
				rowTrace += "[Dirty] ";

			rowTrace += "(" + TypicalSearchId.ToString() + ") ";

			if (_currentTitle != string.Empty)
				rowTrace += _currentTitle + ", ";
			if (_currentTooltip != string.Empty)
				rowTrace += _currentTooltip + ", ";
			if (_currentEntityName != string.Empty)
				rowTrace += _currentEntityName + ", ";
			if (_currentSource != string.Empty)
				rowTrace += _currentSource + ", ";
			return rowTrace;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current id, not the persisted one, so a key set by SetPrimaryKey is
				// what this parameter carries.
				return S.Parameter(Convert.ToInt32(_currentTypicalSearchId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.TypicalSearchId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// Newness depends only on the persisted key being 0, so a stored row whose id is 0
				// would also count as new.
				return (_persistedTypicalSearchId == 0);
			}
		}

		public override void SetRowAsNew()
		{
			// Persisted 0 makes IsNew true, and current -1 differs from it, so IsDirty is true
			// even if no other field changed; whatever current id is present is what
			// InnerFieldValuePairs sends.
			_persistedTypicalSearchId = 0;
			_currentTypicalSearchId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Dirtiness is recomputed on each call from the field pairs rather than tracked by
				// a flag, so setting Title to "X" and then back to its persisted value leaves the
				// row clean again.
				return ((_currentTypicalSearchId != _persistedTypicalSearchId)
					|| (_currentTitle != _persistedTitle)
					|| (_currentTooltip != _persistedTooltip)
					|| (_currentEntityName != _persistedEntityName)
					|| (_currentIsEntityDefault != _persistedIsEntityDefault)
					|| (_currentIncludePerson != _persistedIncludePerson)
					|| (_currentSource != _persistedSource)
					|| (_currentVersionNumber != _persistedVersionNumber)
					|| (_currentRegistered != _persistedRegistered)
					|| (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					|| (_currentUpdated != _persistedUpdated)
					|| (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					|| (_currentUpdatedCount != _persistedUpdatedCount)
					);
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new collection is built on each call, so it always reflects the fields at that
				// moment.
				ArgumentParameterCollection fvpc = new ArgumentParameterCollection();

				// For an insert every column, including the current primary key, is sent whether
				// or not it differs from its persisted value.
				if (IsNew)
				{
					fvpc[_tableInfo.TypicalSearchId] = S.Parameter(_currentTypicalSearchId);
					fvpc[_tableInfo.Title] = S.Parameter(_currentTitle);
					fvpc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fvpc[_tableInfo.EntityName] = S.Parameter(_currentEntityName);
					fvpc[_tableInfo.IsEntityDefault] = S.Parameter(_currentIsEntityDefault, true);
					fvpc[_tableInfo.IncludePerson] = S.Parameter(_currentIncludePerson, true);
					fvpc[_tableInfo.Source] = S.Parameter(_currentSource);
					fvpc[_tableInfo.VersionNumber] = S.Parameter(_currentVersionNumber);
					fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

				}
				else
				{
					// An update is keyed by the primary key, so a row whose current and persisted
					// ids differ cannot produce an update and throws instead.
					if (_currentTypicalSearchId != _persistedTypicalSearchId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TypicalSearch.TypicalSearchId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are added: if only Title went from "X" to "Y" the
					// collection holds one pair, and an unchanged row yields an empty one.
					if (_currentTitle != _persistedTitle)
					{
						fvpc[_tableInfo.Title] = S.Parameter(_currentTitle);
					}
					if (_currentTooltip != _persistedTooltip)
					{
						fvpc[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					}
					if (_currentEntityName != _persistedEntityName)
					{
						fvpc[_tableInfo.EntityName] = S.Parameter(_currentEntityName);
					}
					if (_currentIsEntityDefault != _persistedIsEntityDefault)
					{
						fvpc[_tableInfo.IsEntityDefault] = S.Parameter(_currentIsEntityDefault, true);
					}
					if (_currentIncludePerson != _persistedIncludePerson)
					{
						fvpc[_tableInfo.IncludePerson] = S.Parameter(_currentIncludePerson, true);
					}
					if (_currentSource != _persistedSource)
					{
						fvpc[_tableInfo.Source] = S.Parameter(_currentSource);
					}
					if (_currentVersionNumber != _persistedVersionNumber)
					{
						fvpc[_tableInfo.VersionNumber] = S.Parameter(_currentVersionNumber);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fvpc;
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||: a saved row must use this exact TableInfo instance, while
			// a new row only needs IsSameTable; otherwise the method returns null.
			if ((object)field.Parent == (object)TableInfo && !IsNew
				|| field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				// Names are lower-cased and stripped of underscores, so "Typical_Search_Id" and
				// "TYPICALSEARCHID" both match the first case.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "typicalsearchid":
						{
							// Without read right a type default is returned instead of the stored
							// value: 0, an empty string or DateTime.MinValue.
							return _sentries.FieldRight(_tableInfo.TypicalSearchId).CanDo(EFieldRight.Read) ? _persistedTypicalSearchId : 0;
						}
					case "title":
						{
							if (!_sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read)) return String.Empty;
							return _persistedTitle;
						}
					case "tooltip":
						{
							if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) return String.Empty;
							return _persistedTooltip;
						}
					case "entityname":
						{
							if (!_sentries.FieldRight(_tableInfo.EntityName).CanDo(EFieldRight.Read)) return String.Empty;
							return _persistedEntityName;
						}
					case "isentitydefault":
						{
							// The (short)0 branch keeps the conditional typed as short, so the
							// boxed result unboxes with (short) whether or not read right is
							// granted.
							return _sentries.FieldRight(_tableInfo.IsEntityDefault).CanDo(EFieldRight.Read) ? _persistedIsEntityDefault : (short)0;
						}
					case "includeperson":
						{
							return _sentries.FieldRight(_tableInfo.IncludePerson).CanDo(EFieldRight.Read) ? _persistedIncludePerson : (short)0;
						}
					case "source":
						{
							if (!_sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read)) return String.Empty;
							return _persistedSource;
						}
					case "versionnumber":
						{
							return _sentries.FieldRight(_tableInfo.VersionNumber).CanDo(EFieldRight.Read) ? _persistedVersionNumber : 0;
						}
					case "registered":
						{
							return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
						}
					case "registeredassociateid":
						{
							return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
						}
					case "updated":
						{
							return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
						}
					case "updatedassociateid":
						{
							return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
						}
					case "updatedcount":
						{
							return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
						}
					default:
						// Unlike a field of another table, which gives null, an unknown name on
						// this table throws.
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				// This row does not belong to the table where the parameter field is. Return null.
				return null;
			}
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue, but the result is whether read
			// right is granted rather than the value.
			if ((object)field.Parent == (object)TableInfo && !IsNew
				|| field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "typicalsearchid":
						{
							return _sentries.FieldRight(_tableInfo.TypicalSearchId).CanDo(EFieldRight.Read);
						}
					case "title":
						{
							return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read);
						}
					case "tooltip":
						{
							return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
						}
					case "entityname":
						{
							return _sentries.FieldRight(_tableInfo.EntityName).CanDo(EFieldRight.Read);
						}
					case "isentitydefault":
						{
							return _sentries.FieldRight(_tableInfo.IsEntityDefault).CanDo(EFieldRight.Read);
						}
					case "includeperson":
						{
							return _sentries.FieldRight(_tableInfo.IncludePerson).CanDo(EFieldRight.Read);
						}
					case "source":
						{
							return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
						}
					case "versionnumber":
						{
							return _sentries.FieldRight(_tableInfo.VersionNumber).CanDo(EFieldRight.Read);
						}
					case "registered":
						{
							return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
						}
					case "registeredassociateid":
						{
							return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
						}
					case "updated":
						{
							return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
						}
					case "updatedassociateid":
						{
							return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
						}
					case "updatedcount":
						{
							return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
						}
				}

			}
			// Other tables and unknown names fall through to false here instead of throwing.
			return false;
		}

		//*****************************
		// GetCurrent/SetCurrent methods
		//*****************************

		//*** Current properties:

		public virtual int TypicalSearchId
		{
			// The key has no public setter; it changes only through SetPrimaryKey,
			// IdxTypicalSearchId.UpdateRow, Reset and OnLoad.
			get { return _currentTypicalSearchId; }
		}

		public virtual string Title
		{
			get { return _currentTitle; }
			set
			{
				// The check only skips a redundant assignment; no flag is set, because IsDirty is
				// derived by comparing with the persisted value.
				if (_currentTitle != value)
				{
					_currentTitle = value;
				}
			}
		}

		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set
			{
				if (_currentTooltip != value)
				{
					_currentTooltip = value;
				}
			}
		}

		public virtual string EntityName
		{
			get { return _currentEntityName; }
			set
			{
				if (_currentEntityName != value)
				{
					_currentEntityName = value;
				}
			}
		}

		public virtual short IsEntityDefault
		{
			get { return _currentIsEntityDefault; }
			set
			{
				if (_currentIsEntityDefault != value)
				{
					_currentIsEntityDefault = value;
				}
			}
		}

		public virtual short IncludePerson
		{
			get { return _currentIncludePerson; }
			set
			{
				if (_currentIncludePerson != value)
				{
					_currentIncludePerson = value;
				}
			}
		}

		public virtual string Source
		{
			get { return _currentSource; }
			set
			{
				if (_currentSource != value)
				{
					_currentSource = value;
				}
			}
		}

		public virtual int VersionNumber
		{
			get { return _currentVersionNumber; }
			set
			{
				if (_currentVersionNumber != value)
				{
					_currentVersionNumber = value;
				}
			}
		}

		public virtual System.DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual System.DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		//*** Generic get/set methods

		public override object this[string fieldName]
		{
			get
			{
				// Returns each value boxed as its declared type, so callers must unbox with the
				// matching type, for example (short) for IsEntityDefault.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "typicalsearchid":
						return TypicalSearchId;
					case "title":
						return Title;
					case "tooltip":
						return Tooltip;
					case "entityname":
						return EntityName;
					case "isentitydefault":
						return IsEntityDefault;
					case "includeperson":
						return IncludePerson;
					case "source":
						return Source;
					case "versionnumber":
						return VersionNumber;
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
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "typicalsearchid":
						// The key can only be changed through the paths listed on TypicalSearchId,
						// never by name.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "title":
						// A value of the wrong type throws InvalidCastException; null passes for
						// string fields but throws NullReferenceException when unboxed for short,
						// int or DateTime fields.
						this.Title = (string)value;
						break;
					case "tooltip":
						this.Tooltip = (string)value;
						break;
					case "entityname":
						this.EntityName = (string)value;
						break;
					case "isentitydefault":
						this.IsEntityDefault = (short)value;
						break;
					case "includeperson":
						this.IncludePerson = (short)value;
						break;
					case "source":
						this.Source = (string)value;
						break;
					case "versionnumber":
						this.VersionNumber = (int)value;
						break;
					case "registered":
						this.Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Applies the same name mapping, casts and primary-key refusal as the indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "typicalsearchid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "title":
					this.Title = (string)value;
					break;
				case "tooltip":
					this.Tooltip = (string)value;
					break;
				case "entityname":
					this.EntityName = (string)value;
					break;
				case "isentitydefault":
					this.IsEntityDefault = (short)value;
					break;
				case "includeperson":
					this.IncludePerson = (short)value;
					break;
				case "source":
					this.Source = (string)value;
					break;
				case "versionnumber":
					this.VersionNumber = (int)value;
					break;
				case "registered":
					this.Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated":
					this.Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		//*** Current reset

		protected override void Reset()
		{
			// After this copy every pair matches, so IsDirty is false.
			_currentTypicalSearchId = _persistedTypicalSearchId;
			_currentTitle = _persistedTitle;
			_currentTooltip = _persistedTooltip;
			_currentEntityName = _persistedEntityName;
			_currentIsEntityDefault = _persistedIsEntityDefault;
			_currentIncludePerson = _persistedIncludePerson;
			_currentSource = _persistedSource;
			_currentVersionNumber = _persistedVersionNumber;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast requires TypicalSearchTableInfo; any other TableInfo throws
			// InvalidCastException before any field is read.
			_tableInfo = (TypicalSearchTableInfo)tableInfo;

			// Each column is cast directly, so a reader value not of the cast type throws
			// InvalidCastException and leaves the remaining persisted fields unchanged.
			_persistedTypicalSearchId = (int)reader[_tableInfo.TypicalSearchId];
			_persistedTitle = (string)reader[_tableInfo.Title];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedEntityName = (string)reader[_tableInfo.EntityName];
			_persistedIsEntityDefault = (short)reader[_tableInfo.IsEntityDefault];
			_persistedIncludePerson = (short)reader[_tableInfo.IncludePerson];
			_persistedSource = (string)reader[_tableInfo.Source];
			_persistedVersionNumber = (int)reader[_tableInfo.VersionNumber];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Loading overwrites any pending edits: the current values become the freshly read
			// ones.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes; the persisted id follows in OnSavedAsync, so IsNew
			// stays true until a save succeeds.
			_currentTypicalSearchId = primaryKey;
		}

		//*** Save

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds no work of its own; the base class performs the save.
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// On failure, or for other SQL types, nothing is copied, so the row stays dirty and a
			// retry sends the same values.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying every current value makes IsDirty false, and a nonzero id makes
					// IsNew false for later saves.
					_persistedTypicalSearchId = _currentTypicalSearchId;
					_persistedTitle = _currentTitle;
					_persistedTooltip = _currentTooltip;
					_persistedEntityName = _currentEntityName;
					_persistedIsEntityDefault = _currentIsEntityDefault;
					_persistedIncludePerson = _currentIncludePerson;
					_persistedSource = _currentSource;
					_persistedVersionNumber = _currentVersionNumber;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		//*** Validate

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can replace the current values in place.
			rowValidator.ValidateField(ref _currentTypicalSearchId, _tableInfo.TypicalSearchId);
			rowValidator.ValidateField(ref _currentTitle, _tableInfo.Title);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentEntityName, _tableInfo.EntityName);
			rowValidator.ValidateField(ref _currentIsEntityDefault, _tableInfo.IsEntityDefault);
			rowValidator.ValidateField(ref _currentIncludePerson, _tableInfo.IncludePerson);
			rowValidator.ValidateField(ref _currentSource, _tableInfo.Source);
			rowValidator.ValidateField(ref _currentVersionNumber, _tableInfo.VersionNumber);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		public static TypicalSearchRow GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous form of GetFromCustomSearchAsync.
			return query.ToTypicalSearchRow();
		}

		// ***********
		// * INDEXES *
		// ***********

		//**** Using Idx classes ****

		[ExcludeFromCodeCoverage]
		public abstract class TypicalSearchRowIdxBase : IdxBase<TypicalSearchTableInfo>
		{
			/// <summary>
			/// The conversion runs a database load, so assigning an index to a TypicalSearchRow
			/// variable performs a query.
			/// </summary>
			public static implicit operator TypicalSearchRow(TypicalSearchRowIdxBase pThis)
			{
			    return pThis.ToTypicalSearchRow();
			}

			/// <summary>
			/// Likewise loads every matching row when converted to a collection.
			/// </summary>
			public static implicit operator TypicalSearchRows(TypicalSearchRowIdxBase pThis)
			{
			    return pThis.ToTypicalSearchRows();
			}

			/// <summary>
			/// Every index binds to the shared TypicalSearch table info, which is the instance the
			/// rows it creates will use.
			/// </summary>
			protected TypicalSearchRowIdxBase() : base(TablesInfo.GetTypicalSearchTableInfo())
			{ }
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public TypicalSearchTableInfo TypicalSearchTableInfo => TableInfo;

			#region Async methods
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TypicalSearchRow> ToTypicalSearchRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// Loads without a row-load handler.
				return await ToTypicalSearchRowAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TypicalSearchRow> ToTypicalSearchRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index is passed to the factory so the row's constructor takes the table info
				// from this index.
				var row = (TypicalSearchRow)ClassFactory.Create(typeof(TypicalSearchRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TypicalSearchRows> ToTypicalSearchRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToTypicalSearchRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TypicalSearchRows> ToTypicalSearchRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built from this index, so its load uses this index's
				// restriction.
				TypicalSearchRows rows = new TypicalSearchRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
			public TypicalSearchRow ToTypicalSearchRow()
			{
				return ToTypicalSearchRow(null);
			}

			public TypicalSearchRow ToTypicalSearchRow(ITableRowLoadHandler? handler)
			{
				var row = (TypicalSearchRow)ClassFactory.Create(typeof(TypicalSearchRow), this);
				row.RowLoad(handler);
				return row;
			}

			public TypicalSearchRows ToTypicalSearchRows()
			{
				return ToTypicalSearchRows(null);
			}

			public TypicalSearchRows ToTypicalSearchRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				TypicalSearchRows rows = new TypicalSearchRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class TypicalSearchRowIdx : TypicalSearchRowIdxBase
		{
			protected TypicalSearchRowIdx()
			{ }
		}

		[ExcludeFromCodeCoverage]
		public class IdxTypicalSearchId : TypicalSearchRowIdx
		{
			/// <summary>
			/// The key value this index restricts on; it is fixed in the constructor.
			/// </summary>
			private int _typicalSearchId;

			public IdxTypicalSearchId(int typicalSearchId)
			{
					_typicalSearchId = typicalSearchId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				TypicalSearchRow row = (TypicalSearchRow)baseRow;
				// Touches only the current id; _persistedTypicalSearchId, and with it IsNew, is
				// unaffected.
				row._currentTypicalSearchId = _typicalSearchId;
			}

			protected override Restriction InnerRestriction
			{
				// Matches exactly one key value, passed as a parameter rather than written into
				// the SQL text.
				get { return TableInfo.TypicalSearchId.Equal(S.Parameter(_typicalSearchId)); }
			}
		}


		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TypicalSearchRowIdx
		{
			/// <summary>
			/// Null means no restriction is supplied by InnerRestriction.
			/// </summary>
			private Restriction? _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// An empty ordering is created up front, so OrderBy is never null and callers add
				// to it in place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form query sets no field on the row it creates.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			protected override Restriction? InnerRestriction
			{
				get { return _restriction; }
			}


			protected override OrderBy? InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction? Restriction
			{
				get { return _restriction; }
				// Replaces any restriction built so far with RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the restriction; later calls combine with it, so
				// RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b), and a following
				// RestrictionOr(c) gives that result .Or(c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mirrors RestrictionAnd but combines with Or, always wrapping the restriction
				// built so far as the left side.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
