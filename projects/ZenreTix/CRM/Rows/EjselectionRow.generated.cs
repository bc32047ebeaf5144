/*
 * Holds one Ejselection row as two parallel sets of fields: the values last read from or saved to
 * the database, and the values being edited. OnLoad fills the persisted set from a reader and
 * calls Reset to copy it into the current set; property setters change only the current set;
 * IsDirty and InnerFieldValuePairs compare the two to decide what an insert or update sends;
 * OnSavedAsync copies current back to persisted after a successful insert or update.
 * GetPersistedFieldValue filters reads by the read rights from _sentries. The nested index classes
 * describe which rows to load (by key or by a custom restriction) and build a row or a row
 * collection from that description.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

using ZenreTix.CD.DSL;
using ZenreTix.CRM.Data.Validation;
namespace ZenreTix.CRM.Rows {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Globalization;
	using ZenreTix.Lookups;
	using ZenreTix.Util;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Data;
	using ZenreTix;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class EjselectionRow: TableRowBase {
	 		/// <summary>
	 		/// Column descriptions for the table, taken from the loading index or from TablesInfo
	 		/// in the constructor and replaced by OnLoad with the reader's table info; both
	 		/// TableInfo properties return this same object.
	 		/// </summary>
	 		private EjselectionTableInfo _tableInfo;

		/// <summary>
		/// Values as last read or saved. A key of 0 here is what makes IsNew true, so a row that
		/// has never been loaded or saved counts as new.
		/// </summary>
		protected int _persistedEjselectionId;
		protected string _persistedName = string.Empty;
		protected string _persistedIncludeId = string.Empty;
		protected string _persistedEjTable = string.Empty;
		protected string _persistedDisplayProperties = string.Empty;
		protected int _persistedHierarchyId = -1;
		protected int _persistedSourceType = -1;
		protected int _persistedSourceId = -1;
		protected int _persistedAccessLevel = 1;
		protected short _persistedLeftMenu;
		protected int _persistedCreator = -1;
		protected int _persistedLastCount;
		protected string _persistedResultConfig = string.Empty;


		/// <summary>
		/// Values being edited. Any difference from the matching persisted field makes IsDirty true
		/// and, for an existing row, puts that column into the update.
		/// </summary>
		protected int _currentEjselectionId;
		protected string _currentName = string.Empty;
		protected string _currentIncludeId = string.Empty;
		protected string _currentEjTable = string.Empty;
		protected string _currentDisplayProperties = string.Empty;
		protected int _currentHierarchyId = -1;
		protected int _currentSourceType = -1;
		protected int _currentSourceId = -1;
		protected int _currentAccessLevel = 1;
		protected short _currentLeftMenu;
		protected int _currentCreator = -1;
		protected int _currentLastCount;
		protected string _currentResultConfig = string.Empty;


		public override object this[string fieldName] {
			get {
				// Names are lower-cased and stripped of underscores before matching, so
				// "Display_Properties", "DISPLAYPROPERTIES" and "displayproperties" all reach the
				// same case; "id" and "ejselectionid" both return the key.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "id": 
					case "ejselectionid": 
						return EjselectionId;

					case "name": 
						return Name;

					case "includeid": 
						return IncludeId;

					case "ejtable": 
						return EjTable;

					case "displayproperties": 
						return DisplayProperties;

					case "hierarchyid": 
						return HierarchyId;

					case "sourcetype": 
						return SourceType;

					case "sourceid": 
						return SourceId;

					case "accesslevel": 
						return AccessLevel;

					case "leftmenu": 
						return LeftMenu;

					case "creator": 
						return Creator;

					case "lastcount": 
						return LastCount;

					case "resultconfig": 
						return ResultConfig;

					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set {
				// The boxed value is unboxed to the exact column type, so a wrong type throws
				// InvalidCastException: LeftMenu needs a boxed short, and passing the int 1 fails.
				// The key cannot be set this way; SetPrimaryKey and IdxEjselectionId.UpdateRow
				// write it directly.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "id": 
					case "ejselectionid": 
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "name": 
						this.Name = (string)value;
						break;

					case "includeid": 
						this.IncludeId = (string)value;
						break;

					case "ejtable": 
						this.EjTable = (string)value;
						break;

					case "displayproperties": 
						this.DisplayProperties = (string)value;
						break;

					case "hierarchyid": 
						this.HierarchyId = (int)value;
						break;

					case "sourcetype": 
						this.SourceType = (int)value;
						break;

					case "sourceid": 
						this.SourceId = (int)value;
						break;

					case "accesslevel": 
						this.AccessLevel = (int)value;
						break;

					case "leftmenu": 
						this.LeftMenu = (short)value;
						break;

					case "creator": 
						this.Creator = (int)value;
						break;

					case "lastcount": 
						this.LastCount = (int)value;
						break;

					case "resultconfig": 
						this.ResultConfig = (string)value;
						break;

					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name mapping and casts as the indexer's setter, including the refusal to set the
		/// key, reached through the base class's protected path instead of the public indexer.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {					case "id": 
				case "ejselectionid": 
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "name": 
					this.Name = (string)value;
					break;
				case "includeid": 
					this.IncludeId = (string)value;
					break;
				case "ejtable": 
					this.EjTable = (string)value;
					break;
				case "displayproperties": 
					this.DisplayProperties = (string)value;
					break;
				case "hierarchyid": 
					this.HierarchyId = (int)value;
					break;
				case "sourcetype": 
					this.SourceType = (int)value;
					break;
				case "sourceid": 
					this.SourceId = (int)value;
					break;
				case "accesslevel": 
					this.AccessLevel = (int)value;
					break;
				case "leftmenu": 
					this.LeftMenu = (short)value;
					break;
				case "creator": 
					this.Creator = (int)value;
					break;
				case "lastcount": 
					this.LastCount = (int)value;
					break;
				case "resultconfig": 
					this.ResultConfig = (string)value;
					break;
				default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
			}

    }

		public override object GetPersistedFieldValue(FieldInfo field) {
			// For a loaded row the field must belong to this very TableInfo object; for a new row
			// a field from an equivalent table description (IsSameTable) is accepted. Fields of
			// any other table give null. Unlike the indexer, only the name "id" selects the key
			// here.
			if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "id": 
						// Without read right the caller gets the column's initial value (0, empty,
						// -1 or 1) instead of the stored one, so a hidden value looks like an
						// unset one; IsPersistedFieldValueKnown is what tells the two apart.
						return _sentries.FieldRight(_tableInfo.EjselectionId).CanDo(EFieldRight.Read) ? (Int32)_persistedEjselectionId : (Int32)0;
					case "name": 
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (String)_persistedName : (string)string.Empty;
					case "includeid": 
						return _sentries.FieldRight(_tableInfo.IncludeId).CanDo(EFieldRight.Read) ? (String)_persistedIncludeId : (string)string.Empty;
					case "ejtable": 
						return _sentries.FieldRight(_tableInfo.EjTable).CanDo(EFieldRight.Read) ? (String)_persistedEjTable : (string)string.Empty;
					case "displayproperties": 
						return _sentries.FieldRight(_tableInfo.DisplayProperties).CanDo(EFieldRight.Read) ? (String)_persistedDisplayProperties : (string)string.Empty;
					case "hierarchyid": 
						return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read) ? (Int32)_persistedHierarchyId : (Int32)(-1);
					case "sourcetype": 
						return _sentries.FieldRight(_tableInfo.SourceType).CanDo(EFieldRight.Read) ? (Int32)_persistedSourceType : (Int32)(-1);
					case "sourceid": 
						return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read) ? (Int32)_persistedSourceId : (Int32)(-1);
					case "accesslevel": 
						return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read) ? (Int32)_persistedAccessLevel : (Int32)1;
					case "leftmenu": 
						return _sentries.FieldRight(_tableInfo.LeftMenu).CanDo(EFieldRight.Read) ? (Int16)_persistedLeftMenu : (short)0;
					case "creator": 
						return _sentries.FieldRight(_tableInfo.Creator).CanDo(EFieldRight.Read) ? (Int32)_persistedCreator : (Int32)(-1);
					case "lastcount": 
						return _sentries.FieldRight(_tableInfo.LastCount).CanDo(EFieldRight.Read) ? (Int32)_persistedLastCount : (Int32)0;
					case "resultconfig": 
						return _sentries.FieldRight(_tableInfo.ResultConfig).CanDo(EFieldRight.Read) ? (String)_persistedResultConfig : (string)string.Empty;
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

    public override bool IsPersistedFieldValueKnown(FieldInfo field) {
      // Same table test and switch as GetPersistedFieldValue, but an unknown name or another
      // table's field yields false instead of an exception or null.
      if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
        switch (field.Name.ToLowerInvariant().Replace("_", "")) {
          case "id":
            return _sentries.FieldRight(_tableInfo.EjselectionId).CanDo(EFieldRight.Read);
          case "name":
            return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
          case "includeid":
            return _sentries.FieldRight(_tableInfo.IncludeId).CanDo(EFieldRight.Read);
          case "ejtable":
            return _sentries.FieldRight(_tableInfo.EjTable).CanDo(EFieldRight.Read);
          case "displayproperties":
            return _sentries.FieldRight(_tableInfo.DisplayProperties).CanDo(EFieldRight.Read);
          case "hierarchyid":
            return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read);
          case "sourcetype":
            return _sentries.FieldRight(_tableInfo.SourceType).CanDo(EFieldRight.Read);
          case "sourceid":
            return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read);
          case "accesslevel":
            return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read);
          case "leftmenu":
            return _sentries.FieldRight(_tableInfo.LeftMenu).CanDo(EFieldRight.Read);
          case "creator":
            return _sentries.FieldRight(_tableInfo.Creator).CanDo(EFieldRight.Read);
          case "lastcount":
            return _sentries.FieldRight(_tableInfo.LastCount).CanDo(EFieldRight.Read);
          case "resultconfig":
            return _sentries.FieldRight(_tableInfo.ResultConfig).CanDo(EFieldRight.Read);
          default:
            break;
        }
      }

      return false;
    }



		/// <summary>
		/// The index supplies the table description when the row is built for a query; without one,
		/// the shared description from TablesInfo is used.
		/// </summary>
		protected internal EjselectionRow(EjselectionRowIdxBase idx) : base(idx) {
			if (idx != null) {
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = TablesInfo.GetEjselectionTableInfo();
			}
		}

		public static EjselectionRow CreateNew() {
			// Builds the instance through ClassFactory with no index, as the constructor is
			// protected internal.
			return (EjselectionRow) ClassFactory.Create(typeof(EjselectionRow));
		}

    public static EjselectionRow GetFromReader(SoDataReader reader, EjselectionTableInfo tableInfo) {
      // When the reader's key column is null the row is returned unloaded, so it stays new with
      // all initial values instead of reaching the int cast in OnLoad.
      var row = CreateNew();
      if (reader[tableInfo.EjselectionId] != null) {
        row.Load(reader, tableInfo);
      }

      return row;
    }

    /// <summary>
    /// Gets a EjselectionRow using a CustomSearch.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async System.Threading.Tasks.Task<EjselectionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
      // Delegates to the search object, which carries the restriction and ordering.
      return await query.ToEjselectionRowAsync(cancellationToken);
    }

    /// <summary>
    /// Gets a row using its Primary key.
    /// </summary>
    public static async System.Threading.Tasks.Task<EjselectionRow> GetFromIdxEjselectionIdAsync(Int32 ejselectionId, CancellationToken cancellationToken = default(CancellationToken)) {
      // Wraps the key in an index whose restriction is EjselectionId equal to that key, then loads
      // one row through it.
      var query = new IdxEjselectionId(ejselectionId);
      return await query.ToEjselectionRowAsync(cancellationToken);
    }

		public override TableInfo TableInfo {
			get {
				return _tableInfo;
			}
		}

    public EjselectionTableInfo EjselectionTableInfo {
      get {
        return _tableInfo;
      }
    }

    /// <summary>
    /// Set default values to the current Ejselection.
    /// </summary>
    public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken)) {
      // Which values are filled in depends on RowDefaulter and the strategy passed.
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

		public override string ToString() {
			// Example: a fresh row with Name set to "Main" gives "Ejselection [New] [Dirty] (0)
			// Main, ". Integer columns other than the key are never shown, empty strings are
			// skipped, and the trailing comma is kept.
			string returnString = "Ejselection ";
			if (this.IsNew) {
				returnString += "[New] ";
			}

			if (this.IsDirty) {
				returnString += "[Dirty] ";
			}

			returnString += "(" + EjselectionId + ") ";
			if (_currentName != string.Empty) {
				returnString += _currentName + ", ";
			}
			if (_currentIncludeId != string.Empty) {
				returnString += _currentIncludeId + ", ";
			}
			if (_currentEjTable != string.Empty) {
				returnString += _currentEjTable + ", ";
			}
			if (_currentDisplayProperties != string.Empty) {
				returnString += _currentDisplayProperties + ", ";
			}
			if (_currentResultConfig != string.Empty) {
				returnString += _currentResultConfig + ", ";
			}
			return returnString;
		}

    protected override Parameter InnerPrimaryKeyValue {
      get {
        // Built from the current key, so after SetPrimaryKey it already carries the new value
        // before the save is recorded in the persisted key.
        return S.Parameter(Convert.ToInt32(_currentEjselectionId));
      }
    }

    protected override FieldInfo InnerPrimaryKey {
      get {
        return _tableInfo.EjselectionId;
      }
    }

    public override bool  IsNew {
      get {
				// Only the persisted key decides this; the current key plays no part.
				return (_persistedEjselectionId == 0);
			}
    }

    public override void SetRowAsNew()  {
      // Clearing the persisted key makes IsNew true; setting the current key to -1 keeps the two
      // unequal, so IsDirty is true and an insert lists -1 as the key until SetPrimaryKey supplies
      // one.
      _persistedEjselectionId = 0;
      _currentEjselectionId = -1;
    }

    public override bool  IsDirty {
      get {
				// Column-by-column comparison, with strings compared by value. Setting a property
				// back to its loaded value makes the row clean again: Name "A" changed to "B" and
				// back to "A" leaves IsDirty false.
				return _currentEjselectionId != _persistedEjselectionId
					|| _currentName != _persistedName
					|| _currentIncludeId != _persistedIncludeId
					|| _currentEjTable != _persistedEjTable
					|| _currentDisplayProperties != _persistedDisplayProperties
					|| _currentHierarchyId != _persistedHierarchyId
					|| _currentSourceType != _persistedSourceType
					|| _currentSourceId != _persistedSourceId
					|| _currentAccessLevel != _persistedAccessLevel
					|| _currentLeftMenu != _persistedLeftMenu
					|| _currentCreator != _persistedCreator
					|| _currentLastCount != _persistedLastCount
					|| _currentResultConfig != _persistedResultConfig
			;
      }
    }

  	protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				ArgumentParameterCollection list = new ArgumentParameterCollection();
				if (IsNew) {
					// A new row sends every column, including the current key, for an insert.
					list[_tableInfo.EjselectionId] = S.Parameter(_currentEjselectionId);
					list[_tableInfo.Name] = S.Parameter(_currentName);
					list[_tableInfo.IncludeId] = S.Parameter(_currentIncludeId);
					list[_tableInfo.EjTable] = S.Parameter(_currentEjTable);
					list[_tableInfo.DisplayProperties] = S.Parameter(_currentDisplayProperties);
					list[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
					list[_tableInfo.SourceType] = S.Parameter(_currentSourceType);
					list[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
					list[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel);
					list[_tableInfo.LeftMenu] = S.Parameter(_currentLeftMenu, true);
					list[_tableInfo.Creator] = S.Parameter(_currentCreator);
					list[_tableInfo.LastCount] = S.Parameter(_currentLastCount);
					list[_tableInfo.ResultConfig] = S.Parameter(_currentResultConfig);
				} else {
					// An update identifies the row by its key, so a key that changed since load is
					// refused with an exception instead of being written.
					int persistedPrimaryKey = _persistedEjselectionId;
					int currentPrimaryKey = _currentEjselectionId;
					if (currentPrimaryKey != persistedPrimaryKey) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Ejselection.EjselectionId) should be the same for an SQL UPDATE command!", true);
					}
					// Only columns whose value differs from the persisted one are sent: a loaded
					// row with Name "A" edited to "B" produces a list holding just Name. The key
					// is never part of an update list.
					if (_currentName != _persistedName) {
						list[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if (_currentIncludeId != _persistedIncludeId) {
						list[_tableInfo.IncludeId] = S.Parameter(_currentIncludeId);
					}
					if (_currentEjTable != _persistedEjTable) {
						list[_tableInfo.EjTable] = S.Parameter(_currentEjTable);
					}
					if (_currentDisplayProperties != _persistedDisplayProperties) {
						list[_tableInfo.DisplayProperties] = S.Parameter(_currentDisplayProperties);
					}
					if (_currentHierarchyId != _persistedHierarchyId) {
						list[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
					}
					if (_currentSourceType != _persistedSourceType) {
						list[_tableInfo.SourceType] = S.Parameter(_currentSourceType);
					}
					if (_currentSourceId != _persistedSourceId) {
						list[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
					}
					if (_currentAccessLevel != _persistedAccessLevel) {
						list[_tableInfo.AccessLevel] = S.Parameter(_currentAccessLevel);
					}
					if (_currentLeftMenu != _persistedLeftMenu) {
						list[_tableInfo.LeftMenu] = S.Parameter(_currentLeftMenu, true);
					}
					if (_currentCreator != _persistedCreator) {
						list[_tableInfo.Creator] = S.Parameter(_currentCreator);
					}
					if (_currentLastCount != _persistedLastCount) {
						list[_tableInfo.LastCount] = S.Parameter(_currentLastCount);
					}
					if (_currentResultConfig != _persistedResultConfig) {
						list[_tableInfo.ResultConfig] = S.Parameter(_currentResultConfig);
					}
				}
				return list;
			}
		}

    /// <summary>
    /// Returns the current Primary Key.
    /// </summary>
    
    public virtual int EjselectionId {
      // No setter: the key field is written directly by SetPrimaryKey, IdxEjselectionId.UpdateRow,
      // SetRowAsNew and Reset, and the indexer refuses it.
      get {
        return _currentEjselectionId;
      }
      
    }

    public virtual string Name {
      get {
        return _currentName;
      }
      set {
        // The guard only skips a redundant assignment; dirtiness is judged later by comparing with
        // the persisted value, not here. Each setter below follows the same pattern.
        if (_currentName != value) {
          _currentName = value;
        }
      }
    }

    public virtual string IncludeId {
      get {
        return _currentIncludeId;
      }
      set {
        if (_currentIncludeId != value) {
          _currentIncludeId = value;
        }
      }
    }

    public virtual string EjTable {
      get {
        return _currentEjTable;
      }
      set {
        if (_currentEjTable != value) {
          _currentEjTable = value;
        }
      }
    }

    public virtual string DisplayProperties {
      get {
        return _currentDisplayProperties;
      }
      set {
        if (_currentDisplayProperties != value) {
          _currentDisplayProperties = value;
        }
      }
    }

    public virtual int HierarchyId {
      get {
        return _currentHierarchyId;
      }
      set {
        if (_currentHierarchyId != value) {
          _currentHierarchyId = value;
        }
      }
    }

    public virtual int SourceType {
      get {
        return _currentSourceType;
      }
      set {
        if (_currentSourceType != value) {
          _currentSourceType = value;
        }
      }
    }

    public virtual int SourceId {
      get {
        return _currentSourceId;
      }
      set {
        if (_currentSourceId != value) {
          _currentSourceId = value;
        }
      }
    }

    public virtual int AccessLevel {
      get {
        return _currentAccessLevel;
      }
      set {
        if (_currentAccessLevel != value) {
          _currentAccessLevel = value;
        }
      }
    }

    /// <summary>
    /// A short column; through the indexer or InternalSetValue it must arrive as a boxed short.
    /// </summary>
    public virtual short LeftMenu {
      get {
        return _currentLeftMenu;
      }
      set {
        if (_currentLeftMenu != value) {
          _currentLeftMenu = value;
        }
      }
    }

    public virtual int Creator {
      get {
        return _currentCreator;
      }
      set {
        if (_currentCreator != value) {
          _currentCreator = value;
        }
      }
    }

    public virtual int LastCount {
      get {
        return _currentLastCount;
      }
      set {
        if (_currentLastCount != value) {
          _currentLastCount = value;
        }
      }
    }

    public virtual string ResultConfig {
      get {
        return _currentResultConfig;
      }
      set {
        if (_currentResultConfig != value) {
          _currentResultConfig = value;
        }
      }
    }



		protected override void Reset() {
			// Discards unsaved edits by copying every persisted value over the current one, after
			// which IsDirty is false.
			_currentEjselectionId = _persistedEjselectionId;
			_currentName = _persistedName;
			_currentIncludeId = _persistedIncludeId;
			_currentEjTable = _persistedEjTable;
			_currentDisplayProperties = _persistedDisplayProperties;
			_currentHierarchyId = _persistedHierarchyId;
			_currentSourceType = _persistedSourceType;
			_currentSourceId = _persistedSourceId;
			_currentAccessLevel = _persistedAccessLevel;
			_currentLeftMenu = _persistedLeftMenu;
			_currentCreator = _persistedCreator;
			_currentLastCount = _persistedLastCount;
			_currentResultConfig = _persistedResultConfig;
		}

    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
      // The reader's table description replaces the one from the constructor, so later field
      // lookups use the same column objects the reader was read with.
      _tableInfo = (EjselectionTableInfo) tableInfo;

      // Each value is unboxed to its exact type; a reader value of another type throws
      // InvalidCastException, and a null for an int or short column throws NullReferenceException.
      _persistedEjselectionId = (int) reader[_tableInfo.EjselectionId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedIncludeId = (string) reader[_tableInfo.IncludeId];
			_persistedEjTable = (string) reader[_tableInfo.EjTable];
			_persistedDisplayProperties = (string) reader[_tableInfo.DisplayProperties];
			_persistedHierarchyId = (int) reader[_tableInfo.HierarchyId];
			_persistedSourceType = (int) reader[_tableInfo.SourceType];
			_persistedSourceId = (int) reader[_tableInfo.SourceId];
			_persistedAccessLevel = (int) reader[_tableInfo.AccessLevel];
			_persistedLeftMenu = (short) reader[_tableInfo.LeftMenu];
			_persistedCreator = (int) reader[_tableInfo.Creator];
			_persistedLastCount = (int) reader[_tableInfo.LastCount];
			_persistedResultConfig = (string) reader[_tableInfo.ResultConfig];
      // Copies the freshly read values into the current set so the loaded row starts clean.
      Reset();
    }

    protected override void SetPrimaryKey(int primaryKey)  {
      // Only the current key changes, so IsNew stays as it was until OnSavedAsync copies the key
      // into the persisted set.
      _currentEjselectionId = primaryKey;
    }

    protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave) {
      // Adds nothing to the base save step.
      await base.OnSaveAsync(batchSave);
    }

    protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) {
      // After a successful insert or update the saved values become the persisted ones, so IsDirty
      // turns false and, after an insert with a nonzero key, IsNew turns false. A failed save or
      // any other kind of statement leaves both sets untouched.
      if (bSucceeded) {
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
          _persistedEjselectionId = _currentEjselectionId;
          _persistedName = _currentName;
          _persistedIncludeId = _currentIncludeId;
          _persistedEjTable = _currentEjTable;
          _persistedDisplayProperties = _currentDisplayProperties;
          _persistedHierarchyId = _currentHierarchyId;
          _persistedSourceType = _currentSourceType;
          _persistedSourceId = _currentSourceId;
          _persistedAccessLevel = _currentAccessLevel;
          _persistedLeftMenu = _currentLeftMenu;
          _persistedCreator = _currentCreator;
          _persistedLastCount = _currentLastCount;
          _persistedResultConfig = _currentResultConfig;
        }
      }
      // The base class is called after the persisted set is updated, so it sees the row already
      // clean.
      await base.OnSavedAsync(bSucceeded);
    }

    public override void Validate(RowValidator rowValidator) {
			// Each current field is passed by reference, which lets the validator check it against
			// its column description and adjust it in place.
			rowValidator.ValidateField(ref _currentEjselectionId, _tableInfo.EjselectionId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentIncludeId, _tableInfo.IncludeId);
			rowValidator.ValidateField(ref _currentEjTable, _tableInfo.EjTable);
			rowValidator.ValidateField(ref _currentDisplayProperties, _tableInfo.DisplayProperties);
			rowValidator.ValidateField(ref _currentHierarchyId, _tableInfo.HierarchyId);
			rowValidator.ValidateField(ref _currentSourceType, _tableInfo.SourceType);
			rowValidator.ValidateField(ref _currentSourceId, _tableInfo.SourceId);
			rowValidator.ValidateField(ref _currentAccessLevel, _tableInfo.AccessLevel);
			rowValidator.ValidateField(ref _currentLeftMenu, _tableInfo.LeftMenu);
			rowValidator.ValidateField(ref _currentCreator, _tableInfo.Creator);
			rowValidator.ValidateField(ref _currentLastCount, _tableInfo.LastCount);
			rowValidator.ValidateField(ref _currentResultConfig, _tableInfo.ResultConfig);
    }


  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public abstract partial class EjselectionRowIdxBase : IdxBase<EjselectionTableInfo> {
    /// <summary>
    /// Every index of this table starts from the shared table description that TablesInfo provides.
    /// </summary>
    protected EjselectionRowIdxBase()
      : base(TablesInfo.GetEjselectionTableInfo()) {
    }

    [Obsolete("Use the inherited TableInfo property instead.")]
    public EjselectionTableInfo EjselectionTableInfo {
      get {
        return TableInfo;
      }
    }

    /// <summary>
    /// Materializes this EjselectionRowIdx into a new EjselectionRow.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async Task<EjselectionRow> ToEjselectionRowAsync(CancellationToken cancellationToken = default(CancellationToken)) {
      // Overload with no load handler.
      return await ToEjselectionRowAsync(handler: null, cancellationToken);
    }

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async Task<EjselectionRow> ToEjselectionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken)) {
      // Passing this index to ClassFactory lets the row constructor take its table description
      // from the index; RowLoadAsync then fills the row, with the optional handler passed along.
      EjselectionRow row = (EjselectionRow) ClassFactory.Create(typeof(EjselectionRow), this);
      await row.RowLoadAsync(handler, cancellationToken);
      return row;
    }

    /// <summary>
    /// Materializes this EjselectionRowIdx into a new TableRows.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async Task<EjselectionRows> ToEjselectionRowsAsync(CancellationToken cancellationToken = default(CancellationToken)) {
      return await ToEjselectionRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
    }

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async Task<EjselectionRows> ToEjselectionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken)) {
      // The collection is bound to this index and filled by RowsLoadAsync; the handler factory,
      // which may be null, is passed through.
      EjselectionRows rows = new EjselectionRows(this);
      await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
      return rows;
    }
  }

  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public abstract class EjselectionRowIdx : EjselectionRowIdxBase {
    protected EjselectionRowIdx() {
    }
  }

  /// <summary>
  /// Contains a multi column index for fast access rows in the Ejselection table using EjselectionId.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class IdxEjselectionId : EjselectionRowIdx {
    /// <summary>
    /// Key value this index looks up.
    /// </summary>
    private Int32 _ejselectionId;

    public IdxEjselectionId(Int32 ejselectionId) {
      _ejselectionId = ejselectionId;
    }

    /// <summary>
    /// Writes the index's key into the row's current key; it can reach the protected field because
    /// these index classes are nested inside EjselectionRow.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow) {
      ((EjselectionRow)baseRow)._currentEjselectionId = _ejselectionId;
    }

    protected override Restriction InnerRestriction {
      get {
        // Matches a single key value as a query parameter: new IdxEjselectionId(42) restricts to
        // EjselectionId equal to 42.
        return TableInfo.EjselectionId.Equal(S.Parameter(_ejselectionId));
      }
    }
  }

  /// <summary>
  /// Contains a query indexed search.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class CustomSearch : EjselectionRowIdx {
    public CustomSearch() {
      // The order-by object exists from the start and has no setter, so callers add sort terms to
      // this one instance.
      _orderBy = PrivateSelect.CreateOrderBy();
    }

    /// <summary>
    /// A custom search has no single key, so it writes nothing into the row.
    /// </summary>
    public override void UpdateRow(TableRowBase row) {
    }

    /// <summary>
    /// Null until a restriction is set or added; InnerRestriction returns it unchanged, null
    /// included.
    /// </summary>
    private Restriction _restriction;

    protected override Restriction InnerRestriction {
      get {
        return _restriction;
      }
    }

    private OrderBy _orderBy;

    protected override OrderBy InnerOrderBy {
      get {
        return _orderBy;
      }
    }

    public Restriction Restriction {
      get {
        return _restriction;
      }
      set {
        // Replaces any restriction built up by RestrictionAnd or RestrictionOr.
        _restriction = value;
      }
    }

    public OrderBy OrderBy {
      get {
        return _orderBy;
      }
    }

    /// <summary>
    /// On the first call the argument becomes the whole restriction. Calls combine left to right:
    /// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) yields (a Or b) And c.
    /// </summary>
    public void RestrictionAnd(Restriction rightHandSide)  {
      if (_restriction == null) {
        _restriction = rightHandSide;
      } else {
        _restriction = _restriction.And(rightHandSide);
      }
    }
    /// <summary>
    /// Same as RestrictionAnd but joins with Or, so the order of calls again sets the grouping.
    /// </summary>
    public void RestrictionOr(Restriction rightHandSide)  {
      if (_restriction == null) {
        _restriction = rightHandSide;
      } else {
        _restriction = _restriction.Or(rightHandSide);
      }
    }
  }
  }

}
