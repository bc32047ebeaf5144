/*
 * Holds one record of the SaintConfiguration table as two parallel sets of column values: the
 * values last loaded from or saved to the database, and the values being edited. OnLoad fills the
 * persisted set from a reader and then calls Reset to copy it into the current set. Property
 * setters and the string indexer change only the current set. IsDirty compares the two sets
 * whenever it is read, and InnerFieldValuePairs turns the differences into insert or update
 * arguments. OnSavedAsync copies the current set back into the persisted set after a successful
 * insert or update. The nested index classes describe how to find records, either by primary key
 * or by a caller-built restriction and ordering, and build and load rows or row collections from
 * them.
 */
namespace ZenreTix.CRM.Rows {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading.Tasks;
    using ZenreTix.Exceptions;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using Zomp.SyncMethodGenerator;
    using ZenreTix.Factory;
    using System.Threading;


    /// <summary>Represents the row of the <c>SaintConfiguration</c> table.</summary>
    [ExcludeFromCodeCoverage]
    public class SaintConfigurationRow : TableRowBase {
        #pragma warning disable 0693

        #region Members
        
        /// <summary>
        /// Supplies the FieldInfo objects used for field rights and SQL arguments. The constructor
        /// sets it from the index or from the shared table info, and OnLoad replaces it with the
        /// table info the reader was read with, so the field lookups below always match the most
        /// recent load.
        /// </summary>
        private SaintConfigurationTableInfo _tableInfo;

        /// <summary>The primary key of this row, as it is currently <i>persisted</i> in the database.</summary>
        protected System.Int32 _persistedSaintConfigurationId = default(int);

        /// <summary>The current value of column <c>ownertable</c> in the database.</summary>
        protected System.Int16 _persistedOwnerTable = default(short);

        /// <summary>The current value of column <c>enabled</c> in the database.</summary>
        protected System.Int16 _persistedEnabled = default(short);

        /// <summary>The current value of column <c>period1</c> in the database.</summary>
        protected System.Int32 _persistedPeriod1 = default(int);

        /// <summary>The current value of column <c>period2</c> in the database.</summary>
        protected System.Int32 _persistedPeriod2 = default(int);

        /// <summary>The current value of column <c>period3</c> in the database.</summary>
        protected System.Int32 _persistedPeriod3 = default(int);

        /// <summary>The current value of column <c>generationstart</c> in the database.</summary>
        protected System.DateTime _persistedGenerationStart = System.DateTime.MinValue;

        /// <summary>The current value of column <c>generationend</c> in the database.</summary>
        protected System.DateTime _persistedGenerationEnd = System.DateTime.MinValue;

        /// <summary>The current value of column <c>rowsgenerated</c> in the database.</summary>
        protected System.Int32 _persistedRowsGenerated = default(int);

        /// <summary>The current value of column <c>registered</c> in the database.</summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        /// <summary>The current value of column <c>registeredassociateid</c> in the database.</summary>
        protected System.Int32 _persistedRegisteredAssociateId = default(int);

        /// <summary>The current value of column <c>updated</c> in the database.</summary>
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        /// <summary>The current value of column <c>updatedassociateid</c> in the database.</summary>
        protected System.Int32 _persistedUpdatedAssociateId = default(int);

        /// <summary>The current value of column <c>updatedcount</c> in the database.</summary>
        protected System.Int16 _persistedUpdatedCount = default(short);


        /// <summary>The current primary key of this row.</summary>
        protected System.Int32 _currentSaintConfigurationId = default(int);

        /// <summary>The current value of column <c>ownertable</c>.</summary>
        protected System.Int16 _currentOwnerTable = default(short);

        /// <summary>The current value of column <c>enabled</c>.</summary>
        protected System.Int16 _currentEnabled = default(short);

        /// <summary>The current value of column <c>period1</c>.</summary>
        protected System.Int32 _currentPeriod1 = default(int);

        /// <summary>The current value of column <c>period2</c>.</summary>
        protected System.Int32 _currentPeriod2 = default(int);

        /// <summary>The current value of column <c>period3</c>.</summary>
        protected System.Int32 _currentPeriod3 = default(int);

        /// <summary>The current value of column <c>generationstart</c>.</summary>
        protected System.DateTime _currentGenerationStart = System.DateTime.MinValue;

        /// <summary>The current value of column <c>generationend</c>.</summary>
        protected System.DateTime _currentGenerationEnd = System.DateTime.MinValue;

        /// <summary>The current value of column <c>rowsgenerated</c>.</summary>
        protected System.Int32 _currentRowsGenerated = default(int);

        /// <summary>The current value of column <c>registered</c>.</summary>
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        /// <summary>The current value of column <c>registeredassociateid</c>.</summary>
        protected System.Int32 _currentRegisteredAssociateId = default(int);

        /// <summary>The current value of column <c>updated</c>.</summary>
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        /// <summary>The current value of column <c>updatedassociateid</c>.</summary>
        protected System.Int32 _currentUpdatedAssociateId = default(int);

        /// <summary>The current value of column <c>updatedcount</c>.</summary>
        protected System.Int16 _currentUpdatedCount = default(short);

        #endregion
        #pragma warning restore 0693

        /// <summary>
        /// When an index is given, the row takes that index's TableInfo, so the fields it later
        /// reads and writes are the same objects the index queries with. Without an index it falls
        /// back to the table info returned by TablesInfo.GetSaintConfigurationTableInfo.
        /// </summary>
        protected internal SaintConfigurationRow(SaintConfigurationRowIdxBase idx): base(idx) {
            // The index row-building methods below pass the index itself as the constructor
            // argument, so this branch covers only rows built without one.
            if (idx is null) {
                _tableInfo = TablesInfo.GetSaintConfigurationTableInfo();
            }
            else {
                _tableInfo = idx.TableInfo;
            }
        }



        #region Indexer / FieldValuePairs / *InnerData

        /// <summary>
        /// Field names are matched after lower-casing and removing underscores. For example,
        /// "Registered_Associate_Id", "REGISTEREDASSOCIATEID" and "registeredAssociateId" all
        /// become "registeredassociateid". The getter returns the boxed current value, not the
        /// persisted one. A name that matches no column throws ArgumentException, and a null name
        /// fails inside ToLowerInvariant before the switch is reached.
        /// </summary>
        public override object this[string fieldName] {
            get {
                switch(fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "saintconfigurationid": return SaintConfigurationId;
                    case "ownertable": return OwnerTable;
                    case "enabled": return Enabled;
                    case "period1": return Period1;
                    case "period2": return Period2;
                    case "period3": return Period3;
                    case "generationstart": return GenerationStart;
                    case "generationend": return GenerationEnd;
                    case "rowsgenerated": return RowsGenerated;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each assignment unboxes the value to the column's exact type. A boxed int 5 given
            // for "ownertable" therefore throws InvalidCastException, and the caller must pass
            // (short)5; a null value fails the same way. Values go through the typed properties,
            // so they take the same path as direct property assignment. Assigning the primary key
            // always throws SoException.
            set {
                switch(fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "saintconfigurationid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "ownertable":
                        OwnerTable = (System.Int16) value;
                        return;
                    case "enabled":
                        Enabled = (System.Int16) value;
                        return;
                    case "period1":
                        Period1 = (System.Int32) value;
                        return;
                    case "period2":
                        Period2 = (System.Int32) value;
                        return;
                    case "period3":
                        Period3 = (System.Int32) value;
                        return;
                    case "generationstart":
                        GenerationStart = (System.DateTime) value;
                        return;
                    case "generationend":
                        GenerationEnd = (System.DateTime) value;
                        return;
                    case "rowsgenerated":
                        RowsGenerated = (System.Int32) value;
                        return;
                    case "registered":
                        Registered = (System.DateTime) value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (System.Int32) value;
                        return;
                    case "updated":
                        Updated = (System.DateTime) value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (System.Int32) value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (System.Int16) value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Applies the same name normalisation and the same unboxing rules as the indexer setter,
        /// and uses its own copy of the mapping. When a column is added or changed, the indexer
        /// getter, the indexer setter and this switch must all be edited together.
        /// </summary>
        protected override void InternalSetValue(string fieldName, System.Object value) {
            switch(fieldName.ToLowerInvariant().Replace("_", "")) {
                case "saintconfigurationid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "ownertable":
                    OwnerTable = (System.Int16) value;
                    break;
                case "enabled":
                    Enabled = (System.Int16) value;
                    break;
                case "period1":
                    Period1 = (System.Int32) value;
                    break;
                case "period2":
                    Period2 = (System.Int32) value;
                    break;
                case "period3":
                    Period3 = (System.Int32) value;
                    break;
                case "generationstart":
                    GenerationStart = (System.DateTime) value;
                    break;
                case "generationend":
                    GenerationEnd = (System.DateTime) value;
                    break;
                case "rowsgenerated":
                    RowsGenerated = (System.Int32) value;
                    break;
                case "registered":
                    Registered = (System.DateTime) value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32) value;
                    break;
                case "updated":
                    Updated = (System.DateTime) value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32) value;
                    break;
                case "updatedcount":
                    UpdatedCount = (System.Int16) value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns a persisted value only when the field belongs to this row's table. For a loaded
        /// row, field.Parent must equal TableInfo by ==; for a new row, IsSameTable is enough.
        /// Fields of any other table give null.
        /// </summary>
        public override object? GetPersistedFieldValue(FieldInfo field) {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
                string fieldName = field.Name.ToLowerInvariant().Replace("_", "");
                // When the field rights deny Read, the type's default is returned: 0 for numbers
                // and DateTime.MinValue for dates. A denied field therefore looks the same as a
                // stored zero, and callers that must tell the two apart should ask
                // IsPersistedFieldValueKnown first. An unknown name within this table throws.
                return fieldName switch {
                    "saintconfigurationid" => _sentries.FieldRight(_tableInfo.SaintConfigurationId).CanDo(EFieldRight.Read) ? _persistedSaintConfigurationId : default(int),
                    "ownertable" => _sentries.FieldRight(_tableInfo.OwnerTable).CanDo(EFieldRight.Read) ? _persistedOwnerTable : default(short),
                    "enabled" => _sentries.FieldRight(_tableInfo.Enabled).CanDo(EFieldRight.Read) ? _persistedEnabled : default(short),
                    "period1" => _sentries.FieldRight(_tableInfo.Period1).CanDo(EFieldRight.Read) ? _persistedPeriod1 : default(int),
                    "period2" => _sentries.FieldRight(_tableInfo.Period2).CanDo(EFieldRight.Read) ? _persistedPeriod2 : default(int),
                    "period3" => _sentries.FieldRight(_tableInfo.Period3).CanDo(EFieldRight.Read) ? _persistedPeriod3 : default(int),
                    "generationstart" => _sentries.FieldRight(_tableInfo.GenerationStart).CanDo(EFieldRight.Read) ? _persistedGenerationStart : System.DateTime.MinValue,
                    "generationend" => _sentries.FieldRight(_tableInfo.GenerationEnd).CanDo(EFieldRight.Read) ? _persistedGenerationEnd : System.DateTime.MinValue,
                    "rowsgenerated" => _sentries.FieldRight(_tableInfo.RowsGenerated).CanDo(EFieldRight.Read) ? _persistedRowsGenerated : default(int),
                    "registered" => _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue,
                    "registeredassociateid" => _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int),
                    "updated" => _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue,
                    "updatedassociateid" => _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int),
                    "updatedcount" => _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short),
                    _ => throw new ArgumentException("Unknown field: " + field.Name),
                };
            }
            // Reached only for a field whose parent table does not pass the check above.
            return null;
        }

        /// <summary>
        /// Uses the same table test and Read-right test as GetPersistedFieldValue, so a true result
        /// means that method would return the actual stored value. Unlike that method, an unknown
        /// field name yields false here instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
                string fieldName = field.Name.ToLowerInvariant().Replace("_", "");
                return fieldName switch {
                    "saintconfigurationid" => _sentries.FieldRight(_tableInfo.SaintConfigurationId).CanDo(EFieldRight.Read),
                    "ownertable" => _sentries.FieldRight(_tableInfo.OwnerTable).CanDo(EFieldRight.Read),
                    "enabled" => _sentries.FieldRight(_tableInfo.Enabled).CanDo(EFieldRight.Read),
                    "period1" => _sentries.FieldRight(_tableInfo.Period1).CanDo(EFieldRight.Read),
                    "period2" => _sentries.FieldRight(_tableInfo.Period2).CanDo(EFieldRight.Read),
                    "period3" => _sentries.FieldRight(_tableInfo.Period3).CanDo(EFieldRight.Read),
                    "generationstart" => _sentries.FieldRight(_tableInfo.GenerationStart).CanDo(EFieldRight.Read),
                    "generationend" => _sentries.FieldRight(_tableInfo.GenerationEnd).CanDo(EFieldRight.Read),
                    "rowsgenerated" => _sentries.FieldRight(_tableInfo.RowsGenerated).CanDo(EFieldRight.Read),
                    "registered" => _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read),
                    "registeredassociateid" => _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read),
                    "updated" => _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read),
                    "updatedassociateid" => _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read),
                    "updatedcount" => _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read),
                    _ => false,
                };
            }
            // A field from another table is never reported as known.
            return false;
        }
        #endregion



        /// <summary>
        /// Builds the row through ClassFactory.Create instead of the protected constructor. The
        /// result is cast, so the factory must hand back a SaintConfigurationRow or an
        /// InvalidCastException follows.
        /// </summary>
        public static SaintConfigurationRow CreateNew() {
            return (SaintConfigurationRow)ClassFactory.Create(typeof(SaintConfigurationRow));
        }


        /// <summary>
        /// Starts from a fresh row from CreateNew and loads it only when the reader holds a key
        /// value for this table. If the key column reads as null, the caller gets the unloaded row,
        /// which reports IsNew because its persisted key is 0.
        /// </summary>
        public static SaintConfigurationRow GetFromReader(SoDataReader reader, SaintConfigurationTableInfo tableInfo) {
            SaintConfigurationRow row = SaintConfigurationRow.CreateNew();

            // Only a null key skips loading; any other value, zero included, goes on to Load with
            // the reader and the table info the caller passed.
            if (reader[tableInfo.SaintConfigurationId] != null) {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// The CreateSyncVersion attribute asks the Zomp sync-method source generator for a
        /// blocking counterpart of this method. The work itself is done by the search's
        /// ToSaintConfigurationRowAsync, which builds a row bound to the search and loads it.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SaintConfigurationRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            return await query.ToSaintConfigurationRowAsync(cancellationToken);
        }

        /// <summary>
        /// Builds a primary-key index for the given id and loads through it. Unlike the
        /// custom-search overload above, this method carries no CreateSyncVersion attribute.
        /// </summary>
        public static async Task<SaintConfigurationRow> GetFromIdxSaintConfigurationIdAsync(int saintConfigurationId, CancellationToken cancellationToken = default) {
            var idx = new SaintConfigurationRow.IdxSaintConfigurationId(saintConfigurationId);
            return await idx.ToSaintConfigurationRowAsync(cancellationToken);
        }


        #region Public Properties / TableInfo / SetDefaults / ToString

        /// <summary>
        /// Both table-info properties return the same _tableInfo. This one satisfies the base type;
        /// the typed property below saves callers a cast.
        /// </summary>
        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }

        public SaintConfigurationTableInfo SaintConfigurationTableInfo {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Defaulting is handed entirely to RowDefaulter, which receives this row and the chosen
        /// strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// The text reflects state, not column values. For example, after SetRowAsNew the persisted
        /// id is 0 and the current id is -1, so the row is both new and dirty and prints
        /// "SaintConfiguration [New] [Dirty] (-1) ". The result always ends with a space.
        /// </summary>
        public override String ToString() {
            String tempResult = "SaintConfiguration ";
            if (IsNew) {
                tempResult += "[New] ";
            }

            if (IsDirty) {
                tempResult += "[Dirty] ";
            }

            tempResult += "(" + SaintConfigurationId + ") ";

            return tempResult;
        }
        #endregion

        #region Inner Properties / IsNew / IsDirty
        /// <summary>
        /// Wraps the current key, not the persisted one, as a SQL parameter. Convert.ToInt32 on an
        /// int returns it unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                return S.Parameter(Convert.ToInt32(_currentSaintConfigurationId));
            }
        }


        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.SaintConfigurationId;
            }
        }

        /// <summary>
        /// A persisted key of 0 is the only sign of a new row. Every field starts at 0, so a
        /// freshly built row is new until OnLoad or OnSavedAsync writes a non-zero persisted key.
        /// </summary>
        public override bool IsNew {
            get {
                return _persistedSaintConfigurationId == 0;
            }
        }

        /// <summary>
        /// Only the two key fields change; every other column keeps both its copies. The row
        /// therefore becomes new, because the persisted key is 0, and dirty, because the current
        /// key of -1 differs from 0. An insert then sends -1 as the key argument.
        /// </summary>
        public override void SetRowAsNew() {
            _persistedSaintConfigurationId = 0;
            _currentSaintConfigurationId = -1;
        }

        /// <summary>
        /// Dirtiness is recomputed from all 14 current/persisted pairs on every read, the key
        /// included. No change flag is stored. DateTime pairs compare by ticks, so two values that
        /// differ only in Kind count as equal.
        /// </summary>
        public override bool IsDirty {
            get {
                return _currentSaintConfigurationId != _persistedSaintConfigurationId || _currentOwnerTable != _persistedOwnerTable || _currentEnabled != _persistedEnabled || _currentPeriod1 != _persistedPeriod1 || _currentPeriod2 != _persistedPeriod2 || _currentPeriod3 != _persistedPeriod3 || _currentGenerationStart != _persistedGenerationStart || _currentGenerationEnd != _persistedGenerationEnd || _currentRowsGenerated != _persistedRowsGenerated || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        #endregion

        #region Protected Properties / InnerFieldValuePairs
        /// <summary>
        /// For a new row, all 14 columns, the key included, are sent so that an insert sets every
        /// column. For a loaded row, only the columns whose current value differs from the
        /// persisted one are sent. For example, if Period2 was changed from 30 to 60, the
        /// collection holds only Period2 = 60; if nothing changed, it is empty. The three Int16
        /// columns are built with an extra true argument in both branches, and new columns should
        /// follow the same pattern in both.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                var arguments = new ArgumentParameterCollection();
                if (IsNew) {
                    arguments[_tableInfo.SaintConfigurationId] = S.Parameter(_currentSaintConfigurationId);
                    arguments[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable, true);
                    arguments[_tableInfo.Enabled] = S.Parameter(_currentEnabled, true);
                    arguments[_tableInfo.Period1] = S.Parameter(_currentPeriod1);
                    arguments[_tableInfo.Period2] = S.Parameter(_currentPeriod2);
                    arguments[_tableInfo.Period3] = S.Parameter(_currentPeriod3);
                    arguments[_tableInfo.GenerationStart] = S.Parameter(_currentGenerationStart);
                    arguments[_tableInfo.GenerationEnd] = S.Parameter(_currentGenerationEnd);
                    arguments[_tableInfo.RowsGenerated] = S.Parameter(_currentRowsGenerated);
                    arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else {
                    // The key picks the record that an update touches, so a loaded row whose
                    // current key has drifted, for example through an index's UpdateRow or
                    // SetPrimaryKey, is refused instead of producing arguments for an update.
                    if (_currentSaintConfigurationId != _persistedSaintConfigurationId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SaintConfiguration.SaintConfigurationId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (_currentOwnerTable != _persistedOwnerTable) {
                        arguments[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable, true);
                    }

                    if (_currentEnabled != _persistedEnabled) {
                        arguments[_tableInfo.Enabled] = S.Parameter(_currentEnabled, true);
                    }

                    if (_currentPeriod1 != _persistedPeriod1) {
                        arguments[_tableInfo.Period1] = S.Parameter(_currentPeriod1);
                    }

                    if (_currentPeriod2 != _persistedPeriod2) {
                        arguments[_tableInfo.Period2] = S.Parameter(_currentPeriod2);
                    }

                    if (_currentPeriod3 != _persistedPeriod3) {
                        arguments[_tableInfo.Period3] = S.Parameter(_currentPeriod3);
                    }

                    if (_currentGenerationStart != _persistedGenerationStart) {
                        arguments[_tableInfo.GenerationStart] = S.Parameter(_currentGenerationStart);
                    }

                    if (_currentGenerationEnd != _persistedGenerationEnd) {
                        arguments[_tableInfo.GenerationEnd] = S.Parameter(_currentGenerationEnd);
                    }

                    if (_currentRowsGenerated != _persistedRowsGenerated) {
                        arguments[_tableInfo.RowsGenerated] = S.Parameter(_currentRowsGenerated);
                    }

                    if (_currentRegistered != _persistedRegistered) {
                        arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated) {
                        arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return arguments;
            }
        }
        #endregion

        #region Public Fields / properties

        /// <summary>
        /// The key has no public setter. It changes only through SetPrimaryKey, SetRowAsNew, Reset,
        /// OnLoad, Validate and IdxSaintConfigurationId.UpdateRow.
        /// </summary>
        public virtual System.Int32 SaintConfigurationId {
            get { return _currentSaintConfigurationId; }
        }


        /// <summary>
        /// Each setter writes only the current copy. Because IsDirty compares the two copies on
        /// demand, setting a column back to its persisted value makes the row clean again.
        /// </summary>
        public virtual System.Int16 OwnerTable {
            get { return _currentOwnerTable; }
            set {
                if (_currentOwnerTable != value) {
                    _currentOwnerTable = value;
                }
            }
        }

        public virtual System.Int16 Enabled {
            get { return _currentEnabled; }
            set {
                if (_currentEnabled != value) {
                    _currentEnabled = value;
                }
            }
        }

        public virtual System.Int32 Period1 {
            get { return _currentPeriod1; }
            set {
                if (_currentPeriod1 != value) {
                    _currentPeriod1 = value;
                }
            }
        }

        public virtual System.Int32 Period2 {
            get { return _currentPeriod2; }
            set {
                if (_currentPeriod2 != value) {
                    _currentPeriod2 = value;
                }
            }
        }

        public virtual System.Int32 Period3 {
            get { return _currentPeriod3; }
            set {
                if (_currentPeriod3 != value) {
                    _currentPeriod3 = value;
                }
            }
        }

        /// <summary>
        /// Date columns that were never set or loaded hold DateTime.MinValue, and a new row sends
        /// that value in its insert arguments.
        /// </summary>
        public virtual System.DateTime GenerationStart {
            get { return _currentGenerationStart; }
            set {
                if (_currentGenerationStart != value) {
                    _currentGenerationStart = value;
                }
            }
        }

        public virtual System.DateTime GenerationEnd {
            get { return _currentGenerationEnd; }
            set {
                if (_currentGenerationEnd != value) {
                    _currentGenerationEnd = value;
                }
            }
        }

        public virtual System.Int32 RowsGenerated {
            get { return _currentRowsGenerated; }
            set {
                if (_currentRowsGenerated != value) {
                    _currentRowsGenerated = value;
                }
            }
        }

        /// <summary>
        /// Like the other columns, Registered and RegisteredAssociateId are plain stored values
        /// here; this class fills neither of them automatically.
        /// </summary>
        public virtual System.DateTime Registered {
            get { return _currentRegistered; }
            set {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }

        public virtual System.Int32 RegisteredAssociateId {
            get { return _currentRegisteredAssociateId; }
            set {
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual System.DateTime Updated {
            get { return _currentUpdated; }
            set {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }

        public virtual System.Int32 UpdatedAssociateId {
            get { return _currentUpdatedAssociateId; }
            set {
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// UpdatedCount is an Int16 and, within this class, changes only through this setter, the
        /// indexers, Validate, Reset, OnLoad and OnSavedAsync.
        /// </summary>
        public virtual System.Int16 UpdatedCount {
            get { return _currentUpdatedCount; }
            set {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion




        #region Protected Methods


        /// <summary>
        /// Discards every pending edit, the key included, by copying each persisted value over its
        /// current value. Afterwards IsDirty is false.
        /// </summary>
        protected override void Reset() {
            _currentSaintConfigurationId = _persistedSaintConfigurationId;
            _currentOwnerTable = _persistedOwnerTable;
            _currentEnabled = _persistedEnabled;
            _currentPeriod1 = _persistedPeriod1;
            _currentPeriod2 = _persistedPeriod2;
            _currentPeriod3 = _persistedPeriod3;
            _currentGenerationStart = _persistedGenerationStart;
            _currentGenerationEnd = _persistedGenerationEnd;
            _currentRowsGenerated = _persistedRowsGenerated;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Reads all 14 columns into the persisted copies, then calls Reset so the row starts
        /// clean. Each read is an unboxing cast, so the reader must return the column's exact CLR
        /// type. A value of another type, or a null, throws InvalidCastException, and any fields
        /// already read stay overwritten.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            // This is assigned first because the reads below look up columns through _tableInfo,
            // and those field objects must belong to the table info the reader was read with.
            // Anything other than a SaintConfigurationTableInfo throws here.
            _tableInfo = (SaintConfigurationTableInfo) tableInfo;
            
            _persistedSaintConfigurationId = (System.Int32) reader[_tableInfo.SaintConfigurationId]; 
            _persistedOwnerTable = (System.Int16) reader[_tableInfo.OwnerTable]; 
            _persistedEnabled = (System.Int16) reader[_tableInfo.Enabled]; 
            _persistedPeriod1 = (System.Int32) reader[_tableInfo.Period1]; 
            _persistedPeriod2 = (System.Int32) reader[_tableInfo.Period2]; 
            _persistedPeriod3 = (System.Int32) reader[_tableInfo.Period3]; 
            _persistedGenerationStart = (System.DateTime) reader[_tableInfo.GenerationStart]; 
            _persistedGenerationEnd = (System.DateTime) reader[_tableInfo.GenerationEnd]; 
            _persistedRowsGenerated = (System.Int32) reader[_tableInfo.RowsGenerated]; 
            _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered]; 
            _persistedRegisteredAssociateId = (System.Int32) reader[_tableInfo.RegisteredAssociateId]; 
            _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated]; 
            _persistedUpdatedAssociateId = (System.Int32) reader[_tableInfo.UpdatedAssociateId]; 
            _persistedUpdatedCount = (System.Int16) reader[_tableInfo.UpdatedCount]; 

            // Without this call the current values would keep their previous contents, and a
            // freshly loaded row would report itself dirty.
            Reset();
        }

        /// <summary>
        /// Only the current key is set. The persisted key follows only when OnSavedAsync copies
        /// current into persisted, so the row still reports IsNew until then.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentSaintConfigurationId = primaryKey;
        }

        /// <summary>
        /// Adds nothing of its own and forwards the batch to the base implementation.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones. The
        /// row is then clean, and it is no longer new if its key is non-zero. After a failure or
        /// any other SqlType, the persisted copies are left alone, so the edits stay pending and
        /// are sent again on the next save. The base call comes last, once the snapshot is already
        /// updated.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                    _persistedSaintConfigurationId = _currentSaintConfigurationId;
                    _persistedOwnerTable = _currentOwnerTable;
                    _persistedEnabled = _currentEnabled;
                    _persistedPeriod1 = _currentPeriod1;
                    _persistedPeriod2 = _currentPeriod2;
                    _persistedPeriod3 = _currentPeriod3;
                    _persistedGenerationStart = _currentGenerationStart;
                    _persistedGenerationEnd = _currentGenerationEnd;
                    _persistedRowsGenerated = _currentRowsGenerated;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }
        /// <summary>
        /// Each current field is passed by ref, so the validator can rewrite it in place. The
        /// persisted copies are never touched, so any value the validator changes shows up in
        /// IsDirty and in the update arguments.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            rowValidator.ValidateField(ref _currentSaintConfigurationId, _tableInfo.SaintConfigurationId);
            rowValidator.ValidateField(ref _currentOwnerTable, _tableInfo.OwnerTable);
            rowValidator.ValidateField(ref _currentEnabled, _tableInfo.Enabled);
            rowValidator.ValidateField(ref _currentPeriod1, _tableInfo.Period1);
            rowValidator.ValidateField(ref _currentPeriod2, _tableInfo.Period2);
            rowValidator.ValidateField(ref _currentPeriod3, _tableInfo.Period3);
            rowValidator.ValidateField(ref _currentGenerationStart, _tableInfo.GenerationStart);
            rowValidator.ValidateField(ref _currentGenerationEnd, _tableInfo.GenerationEnd);
            rowValidator.ValidateField(ref _currentRowsGenerated, _tableInfo.RowsGenerated);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #endregion

        /// <summary>
        /// The blocking version of GetFromCustomSearchAsync, using the search's own blocking
        /// ToSaintConfigurationRow.
        /// </summary>
        public static SaintConfigurationRow GetFromCustomSearch(CustomSearch query) {
            return query.ToSaintConfigurationRow();
        }

        /// <summary>
        /// Base for every way of locating SaintConfiguration records. It is bound to the shared
        /// table info, and each subclass supplies a restriction for querying and, through
        /// UpdateRow, a way to stamp its lookup value onto a row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SaintConfigurationRowIdxBase: IdxBase<SaintConfigurationTableInfo> {
            /// <summary>
            /// This implicit conversion runs a blocking database load. Assigning an index to a
            /// SaintConfigurationRow variable queries at that point, and the same holds for the
            /// collection conversion below.
            /// </summary>
            public static implicit operator SaintConfigurationRow(SaintConfigurationRowIdxBase pThis)
            {
                return pThis.ToSaintConfigurationRow();
            }

            public static implicit operator SaintConfigurationRows(SaintConfigurationRowIdxBase pThis)
            {
                return pThis.ToSaintConfigurationRows();
            }

            
            /// <summary>
            /// Every index starts from TablesInfo.GetSaintConfigurationTableInfo, which rows built
            /// from the index then take over in their constructor.
            /// </summary>
            protected SaintConfigurationRowIdxBase(): base(TablesInfo.GetSaintConfigurationTableInfo()) {
            }
            
            /// <summary>
            /// This property hides an inherited member of the same name and returns the typed
            /// TableInfo from IdxBase. It is kept only for older callers.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public new SaintConfigurationTableInfo SaintConfigurationTableInfo {
                get {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Passes a null handler, so loading runs with whatever behaviour RowLoadAsync applies
            /// when no handler is given.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SaintConfigurationRow> ToSaintConfigurationRowAsync(CancellationToken cancellationToken = default) {
                return await ToSaintConfigurationRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The index is passed to ClassFactory.Create as the constructor argument, so the new
            /// row takes this index's TableInfo before RowLoadAsync runs with the optional handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SaintConfigurationRow> ToSaintConfigurationRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default) {
                SaintConfigurationRow row = (SaintConfigurationRow) ClassFactory.Create(typeof(SaintConfigurationRow), new object[] {this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Passes a null handler factory to the overload below.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SaintConfigurationRows> ToSaintConfigurationRowsAsync(CancellationToken cancellationToken = default) {
                return await ToSaintConfigurationRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// The collection is built around this index and loads itself through RowsLoadAsync,
            /// using the optional handler factory.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SaintConfigurationRows> ToSaintConfigurationRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default) {
                SaintConfigurationRows rows = new SaintConfigurationRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            
            /// <summary>
            /// Blocking counterpart of ToSaintConfigurationRowAsync, with no handler.
            /// </summary>
            public SaintConfigurationRow ToSaintConfigurationRow() {
              return ToSaintConfigurationRow(null);
            }
            
            /// <summary>
            /// Same construction as the async overload: the row receives this index through
            /// ClassFactory, and then RowLoad runs on the calling thread.
            /// </summary>
            public SaintConfigurationRow ToSaintConfigurationRow(ITableRowLoadHandler? handler) {
                SaintConfigurationRow row = (SaintConfigurationRow) ClassFactory.Create(typeof(SaintConfigurationRow), new object[] {this});
                row.RowLoad(handler);
                return row;
            }
            
            /// <summary>
            /// Blocking counterpart of ToSaintConfigurationRowsAsync, with no handler factory.
            /// </summary>
            public SaintConfigurationRows ToSaintConfigurationRows() {
               return ToSaintConfigurationRows(null);
            }
            
            /// <summary>
            /// Builds the collection around this index and loads it on the calling thread.
            /// </summary>
            public SaintConfigurationRows ToSaintConfigurationRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory) {
                SaintConfigurationRows rows = new SaintConfigurationRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate base shared by the primary-key index and CustomSearch. It adds no members
        /// of its own.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SaintConfigurationRowIdx: SaintConfigurationRowIdxBase {
            protected SaintConfigurationRowIdx() : base() {}
        }

        /// <summary>
        /// Finds a record by its primary key value, kept in _saintConfigurationId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSaintConfigurationId: SaintConfigurationRowIdx {
            private System.Int32 _saintConfigurationId;
            
            public IdxSaintConfigurationId(System.Int32 saintConfigurationId) {
                _saintConfigurationId = saintConfigurationId;
            }
            
            /// <summary>
            /// Writes only the current key. On a loaded row whose persisted key differs, the row
            /// becomes dirty, and InnerFieldValuePairs will then refuse to build update arguments.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ((SaintConfigurationRow) baseRow)._currentSaintConfigurationId = _saintConfigurationId;
            }
            
            /// <summary>
            /// Restricts to SaintConfigurationId equal to the stored id, sent as a parameter rather
            /// than inlined into the SQL.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return TableInfo.SaintConfigurationId.Equal(S.Parameter(_saintConfigurationId));
                }
            }
        }

        /// <summary>
        /// Index whose restriction and ordering are built by the caller. It has no single key
        /// value, which is why UpdateRow leaves the row unchanged.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: SaintConfigurationRowIdx {
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            /// <summary>
            /// The ordering object exists from construction, so callers can add to OrderBy
            /// directly. The restriction starts out null until it is assigned or combined.
            /// </summary>
            public CustomSearch() {
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            public override void UpdateRow(TableRowBase row) {
            }
            
            /// <summary>
            /// Returns null until a restriction is set or combined.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return _restriction;
                }
            }
            
            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// Assigning replaces the whole restriction, dropping anything built earlier with
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }
            
            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// The first combine simply adopts the given restriction. Later calls wrap the existing
            /// one. For example, RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c)
            /// builds a.And(b).Or(c), so the order of calls decides the grouping.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                if (_restriction is null) {
                    _restriction = rightHandSide;
                    return;
                }
                
                _restriction = _restriction.And(rightHandSide);
            }
            
            /// <summary>
            /// Mirrors RestrictionAnd. On an empty search it adopts the argument; otherwise it
            /// joins the argument onto the existing restriction with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction is null) {
                    _restriction = rightHandSide;
                    return;
                }

               _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
