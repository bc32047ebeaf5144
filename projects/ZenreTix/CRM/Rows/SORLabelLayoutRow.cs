/*
 * Holds one label layout record as two parallel field sets: a persisted snapshot of what was last
 * read or saved, and a current set that callers edit through properties or the name-based indexer.
 * OnLoad fills the snapshot and copies it into the current set. A save sends every column for a
 * new row, or only the changed ones otherwise, and on success copies the current set back. IsNew
 * and IsDirty come only from comparing the two sets, with a zero persisted id meaning new. Nested
 * index classes select rows by id or by a custom restriction and load them on request.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class SORLabelLayoutRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used for every column lookup. It comes from the index when one is given,
        /// otherwise from TablesInfo, and is replaced by whatever table info OnLoad receives.
        /// </summary>
        private SORLabelLayoutTableInfo _tableInfo;
        #region PersistedMembers
        /// <summary>
        /// Snapshot of the column values as last read or last saved. IsNew, IsDirty, the update
        /// parameters and Reset all compare against or copy from this set, so it changes only in
        /// OnLoad, OnSavedAsync and SetRowAsNew.
        /// </summary>
        protected int _persistedSORLabelLayoutId;
        protected string _persistedName = string.Empty;
        protected uint _persistedPaperWidth;
        protected uint _persistedPaperHeight;
        protected uint _persistedTopMargin;
        protected uint _persistedBottomMargin;
        protected uint _persistedLeftMargin;
        protected uint _persistedRightMargin;
        protected short _persistedCountColumns;
        protected short _persistedCountRows;
        protected short _persistedOrientation;
        protected uint _persistedPrintWidth;
        protected uint _persistedLabelHeight;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected string _persistedDescription = string.Empty;
        #endregion
        #region Members
        /// <summary>
        /// Editable values exposed by the properties. They start at the same defaults as the
        /// persisted set, so an unloaded row is new but not dirty. Any difference from the
        /// persisted field of the same column makes the row dirty.
        /// </summary>
        protected int _currentSORLabelLayoutId;
        protected string _currentName = string.Empty;
        protected uint _currentPaperWidth;
        protected uint _currentPaperHeight;
        protected uint _currentTopMargin;
        protected uint _currentBottomMargin;
        protected uint _currentLeftMargin;
        protected uint _currentRightMargin;
        protected short _currentCountColumns;
        protected short _currentCountRows;
        protected short _currentOrientation;
        protected uint _currentPrintWidth;
        protected uint _currentLabelHeight;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected string _currentDescription = string.Empty;
        #endregion
        #region Constructor
        /// <summary>
        /// A null index is allowed: the table info then comes from TablesInfo. Either way,
        /// _tableInfo is set before any column lookup.
        /// </summary>
        protected internal SORLabelLayoutRow(SORLabelLayoutRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSORLabelLayoutTableInfo();
        }
        #endregion
        #region Factory methods
        /// <summary>
        /// Builds the row through ClassFactory rather than the protected constructor. Until
        /// something loads it, its persisted id stays 0, so it reports IsNew; with every field pair
        /// at its default, it is not IsDirty.
        /// </summary>
        public static SORLabelLayoutRow CreateNew()
        {
            return (SORLabelLayoutRow)ClassFactory.Create(typeof(SORLabelLayoutRow));
        }

        /// <summary>
        /// Reads one row from a reader that is already positioned, using the column definitions of
        /// the given table info.
        /// </summary>
        public static SORLabelLayoutRow GetFromReader(SoDataReader reader, SORLabelLayoutTableInfo tableInfo)
        {
            SORLabelLayoutRow row = CreateNew();
            // A null id value in the reader leaves the row unloaded. The row comes back new and
            // clean with default values instead of failing, so callers must check IsNew to tell a
            // missing record from a real one.
            if (reader[tableInfo.SORLabelLayoutId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// The CreateSyncVersion attribute makes the source generator emit a synchronous
        /// counterpart. The search's restriction and ordering decide which record is loaded.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SORLabelLayoutRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSORLabelLayoutRowAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SORLabelLayoutRow> GetFromIdxSORLabelLayoutIdAsync(int sORLabelLayoutId, CancellationToken cancellationToken = default)
        {
            // Wraps the id in an index whose restriction matches only that id. The index's
            // UpdateRow can also stamp the same id onto a row.
            IdxSORLabelLayoutId query = new IdxSORLabelLayoutId(sORLabelLayoutId);
            return await query.ToSORLabelLayoutRowAsync(cancellationToken);
        }
        #endregion
        #region Properties and indexers

        /// <summary>
        /// Both properties return the same instance; the typed one avoids casts when reading column
        /// definitions.
        /// </summary>
        public override TableInfo TableInfo => _tableInfo;

        public SORLabelLayoutTableInfo SORLabelLayoutTableInfo => _tableInfo;

        /// <summary>
        /// Defaulting is handed entirely to RowDefaulter, with this row and the given strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override object this[string fieldName]
        {
            get
            {
                // Names are matched after invariant lower-casing and removal of underscores, so
                // "Paper_Width", "PAPERWIDTH" and "paperwidth" all reach the same case. A null
                // name throws from ToLowerInvariant before any match.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorlabellayoutid": return SORLabelLayoutId;
                    case "name": return Name;
                    case "paperwidth": return PaperWidth;
                    case "paperheight": return PaperHeight;
                    case "topmargin": return TopMargin;
                    case "bottommargin": return BottomMargin;
                    case "leftmargin": return LeftMargin;
                    case "rightmargin": return RightMargin;
                    case "countcolumns": return CountColumns;
                    case "countrows": return CountRows;
                    case "orientation": return Orientation;
                    case "printwidth": return PrintWidth;
                    case "labelheight": return LabelHeight;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "description": return Description;
                    default:
                        // Unknown names throw rather than returning null, so this getter cannot be
                        // used to probe whether a column exists.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Values are unboxed with direct casts, so each must be boxed as exactly the
            // property's type. For example, an int boxed for PaperWidth throws
            // InvalidCastException instead of converting to uint.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorlabellayoutid":
                        // The key cannot be written by name. It only changes through loading,
                        // SetPrimaryKey, SetRowAsNew or an id index's UpdateRow, which keeps IsNew
                        // and the update key consistent.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "name": Name = (string)value; break;
                    case "paperwidth": PaperWidth = (uint)value; break;
                    case "paperheight": PaperHeight = (uint)value; break;
                    case "topmargin": TopMargin = (uint)value; break;
                    case "bottommargin": BottomMargin = (uint)value; break;
                    case "leftmargin": LeftMargin = (uint)value; break;
                    case "rightmargin": RightMargin = (uint)value; break;
                    case "countcolumns": CountColumns = (short)value; break;
                    case "countrows": CountRows = (short)value; break;
                    case "orientation": Orientation = (short)value; break;
                    case "printwidth": PrintWidth = (uint)value; break;
                    case "labelheight": LabelHeight = (uint)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    case "description": Description = (string)value; break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        /// <summary>
        /// Base-class entry point for writing a field by name. It uses the same normalisation,
        /// casts and key rule as the indexer setter, so both switches must gain the same case when
        /// a column is added.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "sorlabellayoutid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "name": Name = (string)value; break;
                case "paperwidth": PaperWidth = (uint)value; break;
                case "paperheight": PaperHeight = (uint)value; break;
                case "topmargin": TopMargin = (uint)value; break;
                case "bottommargin": BottomMargin = (uint)value; break;
                case "leftmargin": LeftMargin = (uint)value; break;
                case "rightmargin": RightMargin = (uint)value; break;
                case "countcolumns": CountColumns = (short)value; break;
                case "countrows": CountRows = (short)value; break;
                case "orientation": Orientation = (short)value; break;
                case "printwidth": PrintWidth = (uint)value; break;
                case "labelheight": LabelHeight = (uint)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                case "description": Description = (string)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>
        /// Returns the snapshot value, not the edited one, and only when the caller may read that
        /// column. Without read rights, the type's default comes back (0, an empty string or
        /// DateTime.MinValue), so the result cannot tell a hidden value from a real zero.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // A loaded row checks the field's parent with ==, while a new row uses IsSameTable.
            // Fields that pass neither test skip the switch and get null back.
            if ((!IsNew && field.Parent == TableInfo) || (IsNew && field.Parent.IsSameTable(TableInfo)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorlabellayoutid": return _sentries.FieldRight(_tableInfo.SORLabelLayoutId).CanDo(EFieldRight.Read) ? _persistedSORLabelLayoutId : 0;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    // The outer cast keeps the boxed value typed like the column's property (uint
                    // here, short for the counts). Callers can then unbox it with the same type
                    // they would use for the property.
                    case "paperwidth": return (uint)(_sentries.FieldRight(_tableInfo.PaperWidth).CanDo(EFieldRight.Read) ? _persistedPaperWidth : 0);
                    case "paperheight": return (uint)(_sentries.FieldRight(_tableInfo.PaperHeight).CanDo(EFieldRight.Read) ? _persistedPaperHeight : 0);
                    case "topmargin": return (uint)(_sentries.FieldRight(_tableInfo.TopMargin).CanDo(EFieldRight.Read) ? _persistedTopMargin : 0);
                    case "bottommargin": return (uint)(_sentries.FieldRight(_tableInfo.BottomMargin).CanDo(EFieldRight.Read) ? _persistedBottomMargin : 0);
                    case "leftmargin": return (uint)(_sentries.FieldRight(_tableInfo.LeftMargin).CanDo(EFieldRight.Read) ? _persistedLeftMargin : 0);
                    case "rightmargin": return (uint)(_sentries.FieldRight(_tableInfo.RightMargin).CanDo(EFieldRight.Read) ? _persistedRightMargin : 0);
                    case "countcolumns": return (short)(_sentries.FieldRight(_tableInfo.CountColumns).CanDo(EFieldRight.Read) ? _persistedCountColumns : 0);
                    case "countrows": return (short)(_sentries.FieldRight(_tableInfo.CountRows).CanDo(EFieldRight.Read) ? _persistedCountRows : 0);
                    case "orientation": return (short)(_sentries.FieldRight(_tableInfo.Orientation).CanDo(EFieldRight.Read) ? _persistedOrientation : 0);
                    case "printwidth": return (uint)(_sentries.FieldRight(_tableInfo.PrintWidth).CanDo(EFieldRight.Read) ? _persistedPrintWidth : 0);
                    case "labelheight": return (uint)(_sentries.FieldRight(_tableInfo.LabelHeight).CanDo(EFieldRight.Read) ? _persistedLabelHeight : 0);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return (int)(_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return (int)(_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
                    case "updatedcount": return (short)(_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : 0);
                    case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Null marks a field that does not belong to this row's table. It is distinct from the
            // defaults returned for this table's unreadable fields.
            return null;
        }

        /// <summary>
        /// Mirrors the read-right checks of GetPersistedFieldValue: true only when this row owns
        /// the field and the caller may read it. A name with no matching case falls through to
        /// false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((!IsNew && field.Parent == TableInfo) || (IsNew && field.Parent.IsSameTable(TableInfo)))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorlabellayoutid": return _sentries.FieldRight(_tableInfo.SORLabelLayoutId).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "paperwidth": return _sentries.FieldRight(_tableInfo.PaperWidth).CanDo(EFieldRight.Read);
                    case "paperheight": return _sentries.FieldRight(_tableInfo.PaperHeight).CanDo(EFieldRight.Read);
                    case "topmargin": return _sentries.FieldRight(_tableInfo.TopMargin).CanDo(EFieldRight.Read);
                    case "bottommargin": return _sentries.FieldRight(_tableInfo.BottomMargin).CanDo(EFieldRight.Read);
                    case "leftmargin": return _sentries.FieldRight(_tableInfo.LeftMargin).CanDo(EFieldRight.Read);
                    case "rightmargin": return _sentries.FieldRight(_tableInfo.RightMargin).CanDo(EFieldRight.Read);
                    case "countcolumns": return _sentries.FieldRight(_tableInfo.CountColumns).CanDo(EFieldRight.Read);
                    case "countrows": return _sentries.FieldRight(_tableInfo.CountRows).CanDo(EFieldRight.Read);
                    case "orientation": return _sentries.FieldRight(_tableInfo.Orientation).CanDo(EFieldRight.Read);
                    case "printwidth": return _sentries.FieldRight(_tableInfo.PrintWidth).CanDo(EFieldRight.Read);
                    case "labelheight": return _sentries.FieldRight(_tableInfo.LabelHeight).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                }
            }
            return false;

        }

        /// <summary>
        /// Builds a short label for debugging. For a new row with Name "A4" and an empty
        /// description, it gives "SORLabelLayout [New] [Dirty] (0) A4, ", because the name differs
        /// from the empty persisted name. An empty name or description is left out, and a trailing
        /// ", " follows the last part.
        /// </summary>
        public override string ToString()
        {
            string s = "SORLabelLayout ";
            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            s += "(" + SORLabelLayoutId.ToString() + ") ";
            if (_currentName != string.Empty)
                s += _currentName + ", ";
            if (_currentDescription != string.Empty)
                s += _currentDescription + ", ";
            return s;
        }

        /// <summary>
        /// Built from the current id, so it reflects a key set through SetPrimaryKey even before
        /// the save has completed.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentSORLabelLayoutId));

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey => (ZenreTix.Data.SQL.FieldInfo)_tableInfo.SORLabelLayoutId;

        /// <summary>
        /// Zero is the only new marker. A row stops being new only when a non-zero id reaches the
        /// persisted field, in OnLoad or OnSavedAsync.
        /// </summary>
        public override bool IsNew => _persistedSORLabelLayoutId == 0;

        /// <summary>
        /// Makes the pair disagree: persisted 0 makes IsNew true, and current -1 differs from 0, so
        /// IsDirty is true even if no other field changed. The insert parameters then carry -1 as
        /// the id.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSORLabelLayoutId = 0;
            _currentSORLabelLayoutId = -1;
        }

        /// <summary>
        /// Compares each field; there is no separate dirty flag, so setting a property back to its
        /// persisted value makes the row clean again. For example, PaperWidth persisted at 210 and
        /// set to 200 is dirty; set back to 210, it is not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                      _currentSORLabelLayoutId != _persistedSORLabelLayoutId
                    || _currentName != _persistedName
                    || _currentPaperWidth != _persistedPaperWidth
                    || _currentPaperHeight != _persistedPaperHeight
                    || _currentTopMargin != _persistedTopMargin
                    || _currentBottomMargin != _persistedBottomMargin
                    || _currentLeftMargin != _persistedLeftMargin
                    || _currentRightMargin != _persistedRightMargin
                    || _currentCountColumns != _persistedCountColumns
                    || _currentCountRows != _persistedCountRows
                    || _currentOrientation != _persistedOrientation
                    || _currentPrintWidth != _persistedPrintWidth
                    || _currentLabelHeight != _persistedLabelHeight
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                    || _currentDescription != _persistedDescription
                ;
            }
        }

        /// <summary>
        /// Builds the parameters for a save. A new row sends every column, and a loaded row sends
        /// only the columns whose current value differs from the persisted one, so an unchanged
        /// loaded row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection apc = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // The id is included for an insert, so whatever SetPrimaryKey or SetRowAsNew
                    // left in the current id is the value sent.
                    apc[_tableInfo.SORLabelLayoutId] = S.Parameter(_currentSORLabelLayoutId);
                    apc[_tableInfo.Name] = S.Parameter(_currentName);
                    apc[_tableInfo.PaperWidth] = S.Parameter(_currentPaperWidth);
                    apc[_tableInfo.PaperHeight] = S.Parameter(_currentPaperHeight);
                    apc[_tableInfo.TopMargin] = S.Parameter(_currentTopMargin);
                    apc[_tableInfo.BottomMargin] = S.Parameter(_currentBottomMargin);
                    apc[_tableInfo.LeftMargin] = S.Parameter(_currentLeftMargin);
                    apc[_tableInfo.RightMargin] = S.Parameter(_currentRightMargin);
                    apc[_tableInfo.CountColumns] = S.Parameter(_currentCountColumns, true);
                    apc[_tableInfo.CountRows] = S.Parameter(_currentCountRows, true);
                    apc[_tableInfo.Orientation] = S.Parameter(_currentOrientation, true);
                    apc[_tableInfo.PrintWidth] = S.Parameter(_currentPrintWidth);
                    apc[_tableInfo.LabelHeight] = S.Parameter(_currentLabelHeight);
                    apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    apc[_tableInfo.Description] = S.Parameter(_currentDescription);
                }
                else
                {
                    // For an update the key must not have moved: if the current and persisted ids
                    // differ, building stops with an exception. The id is never added to the
                    // changed columns.
                    if (_currentSORLabelLayoutId != _persistedSORLabelLayoutId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException(
                            "The persisted and current primary key (e.g. SORLabelLayout.SORLabelLayoutId) should be the same for an SQL UPDATE command!", true);
                    if (_currentName != _persistedName)
                        apc[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentPaperWidth != _persistedPaperWidth)
                        apc[_tableInfo.PaperWidth] = S.Parameter(_currentPaperWidth);
                    if (_currentPaperHeight != _persistedPaperHeight)
                        apc[_tableInfo.PaperHeight] = S.Parameter(_currentPaperHeight);
                    if (_currentTopMargin != _persistedTopMargin)
                        apc[_tableInfo.TopMargin] = S.Parameter(_currentTopMargin);
                    if (_currentBottomMargin != _persistedBottomMargin)
                        apc[_tableInfo.BottomMargin] = S.Parameter(_currentBottomMargin);
                    if (_currentLeftMargin != _persistedLeftMargin)
                        apc[_tableInfo.LeftMargin] = S.Parameter(_currentLeftMargin);
                    if (_currentRightMargin != _persistedRightMargin)
                        apc[_tableInfo.RightMargin] = S.Parameter(_currentRightMargin);
                    if (_currentCountColumns != _persistedCountColumns)
                        apc[_tableInfo.CountColumns] = S.Parameter(_currentCountColumns, true);
                    if (_currentCountRows != _persistedCountRows)
                        apc[_tableInfo.CountRows] = S.Parameter(_currentCountRows, true);
                    if (_currentOrientation != _persistedOrientation)
                        apc[_tableInfo.Orientation] = S.Parameter(_currentOrientation, true);
                    if (_currentPrintWidth != _persistedPrintWidth)
                        apc[_tableInfo.PrintWidth] = S.Parameter(_currentPrintWidth);
                    if (_currentLabelHeight != _persistedLabelHeight)
                        apc[_tableInfo.LabelHeight] = S.Parameter(_currentLabelHeight);
                    if (_currentRegistered != _persistedRegistered)
                        apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if (_currentDescription != _persistedDescription)
                        apc[_tableInfo.Description] = S.Parameter(_currentDescription);
                }
                return apc;
            }
        }

        /// <summary>
        /// There is no setter; the key changes only through loading, SetPrimaryKey, SetRowAsNew or
        /// an id index's UpdateRow.
        /// </summary>
        public virtual int SORLabelLayoutId => _currentSORLabelLayoutId;

        /// <summary>
        /// The setters only store the value, with no validation, and the equality check skips
        /// same-value assignments. Dirtiness is recomputed from the two field sets, so nothing else
        /// needs updating here. A null name is stored as given.
        /// </summary>
        public virtual string Name
        {
            get => _currentName;
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// The dimension and margin properties are unsigned, so negative sizes cannot be stored,
        /// and the indexer needs them boxed as uint.
        /// </summary>
        public virtual uint PaperWidth
        {
            get => _currentPaperWidth;
            set
            {
                if (_currentPaperWidth != value)
                {
                    _currentPaperWidth = value;
                }
            }
        }
        public virtual uint PaperHeight
        {
            get => _currentPaperHeight;
            set
            {
                if (_currentPaperHeight != value)
                {
                    _currentPaperHeight = value;
                }
            }
        }
        public virtual uint TopMargin
        {
            get => _currentTopMargin;
            set
            {
                if (_currentTopMargin != value)
                {
                    _currentTopMargin = value;
                }
            }
        }
        public virtual uint BottomMargin
        {
            get => _currentBottomMargin;
            set
            {
                if (_currentBottomMargin != value)
                {
                    _currentBottomMargin = value;
                }
            }
        }
        public virtual uint LeftMargin
        {
            get => _currentLeftMargin;
            set
            {
                if (_currentLeftMargin != value)
                {
                    _currentLeftMargin = value;
                }
            }
        }
        public virtual uint RightMargin
        {
            get => _currentRightMargin;
            set
            {
                if (_currentRightMargin != value)
                {
                    _currentRightMargin = value;
                }
            }
        }
        /// <summary>
        /// The count and orientation values are 16-bit, which limits them to -32768 through 32767.
        /// The caller must narrow larger values before assignment.
        /// </summary>
        public virtual short CountColumns
        {
            get => _currentCountColumns;
            set
            {
                if (_currentCountColumns != value)
                {
                    _currentCountColumns = value;
                }
            }
        }
        public virtual short CountRows
        {
            get => _currentCountRows;
            set
            {
                if (_currentCountRows != value)
                {
                    _currentCountRows = value;
                }
            }
        }
        public virtual short Orientation
        {
            get => _currentOrientation;
            set
            {
                if (_currentOrientation != value)
                {
                    _currentOrientation = value;
                }
            }
        }
        public virtual uint PrintWidth
        {
            get => _currentPrintWidth;
            set
            {
                if (_currentPrintWidth != value)
                {
                    _currentPrintWidth = value;
                }
            }
        }
        public virtual uint LabelHeight
        {
            get => _currentLabelHeight;
            set
            {
                if (_currentLabelHeight != value)
                {
                    _currentLabelHeight = value;
                }
            }
        }
        /// <summary>
        /// Registered and Updated start at DateTime.MinValue in both sets, so an unset date does
        /// not make a new row dirty.
        /// </summary>
        public virtual DateTime Registered
        {
            get => _currentRegistered;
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
            get => _currentRegisteredAssociateId;
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        public virtual DateTime Updated
        {
            get => _currentUpdated;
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
            get => _currentUpdatedAssociateId;
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        /// <summary>
        /// Nothing in this class increments the count on save; it changes only when assigned,
        /// loaded or reset.
        /// </summary>
        public virtual short UpdatedCount
        {
            get => _currentUpdatedCount;
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        /// <summary>
        /// Description, like Name, appears in ToString only when it is not empty.
        /// </summary>
        public virtual string Description
        {
            get => _currentDescription;
            set
            {
                if (_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Discards edits by copying every persisted value over the current one, which makes
        /// IsDirty false. OnLoad relies on this step to publish freshly read values.
        /// </summary>
        protected override void Reset()
        {
            _currentSORLabelLayoutId = _persistedSORLabelLayoutId;
            _currentName = _persistedName;
            _currentPaperWidth = _persistedPaperWidth;
            _currentPaperHeight = _persistedPaperHeight;
            _currentTopMargin = _persistedTopMargin;
            _currentBottomMargin = _persistedBottomMargin;
            _currentLeftMargin = _persistedLeftMargin;
            _currentRightMargin = _persistedRightMargin;
            _currentCountColumns = _persistedCountColumns;
            _currentCountRows = _persistedCountRows;
            _currentOrientation = _persistedOrientation;
            _currentPrintWidth = _persistedPrintWidth;
            _currentLabelHeight = _persistedLabelHeight;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentDescription = _persistedDescription;
        }

        /// <summary>
        /// The unboxing casts need each column to arrive as exactly the listed type; a different
        /// numeric type, or a null in a non-string column, throws. The table info passed in
        /// replaces the one chosen by the constructor.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SORLabelLayoutTableInfo)tableInfo;
            _persistedSORLabelLayoutId = (int)reader[_tableInfo.SORLabelLayoutId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedPaperWidth = (uint)reader[_tableInfo.PaperWidth];
            _persistedPaperHeight = (uint)reader[_tableInfo.PaperHeight];
            _persistedTopMargin = (uint)reader[_tableInfo.TopMargin];
            _persistedBottomMargin = (uint)reader[_tableInfo.BottomMargin];
            _persistedLeftMargin = (uint)reader[_tableInfo.LeftMargin];
            _persistedRightMargin = (uint)reader[_tableInfo.RightMargin];
            _persistedCountColumns = (short)reader[_tableInfo.CountColumns];
            _persistedCountRows = (short)reader[_tableInfo.CountRows];
            _persistedOrientation = (short)reader[_tableInfo.Orientation];
            _persistedPrintWidth = (uint)reader[_tableInfo.PrintWidth];
            _persistedLabelHeight = (uint)reader[_tableInfo.LabelHeight];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedDescription = (string)reader[_tableInfo.Description];
            // Copying to the current set after all reads leaves the loaded row clean. If a cast
            // above throws, the persisted set is left partly filled and the current set is
            // untouched.
            Reset();

        }

        /// <summary>
        /// Only the current id changes. The persisted id stays as it was until a successful save
        /// copies it, so IsNew stays true until OnSavedAsync runs.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSORLabelLayoutId = primaryKey;
        }
        /// <summary>
        /// Adds no behaviour beyond the base save.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Promotes the saved values to the new snapshot, then lets the base class finish.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // After a successful insert or update, the row becomes clean and, given a non-zero
                // id, no longer new. After a failure or any other SQL type, both sets stay as they
                // were, so pending changes still show as dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedSORLabelLayoutId = _currentSORLabelLayoutId;
                    _persistedName = _currentName;
                    _persistedPaperWidth = _currentPaperWidth;
                    _persistedPaperHeight = _currentPaperHeight;
                    _persistedTopMargin = _currentTopMargin;
                    _persistedBottomMargin = _currentBottomMargin;
                    _persistedLeftMargin = _currentLeftMargin;
                    _persistedRightMargin = _currentRightMargin;
                    _persistedCountColumns = _currentCountColumns;
                    _persistedCountRows = _currentCountRows;
                    _persistedOrientation = _currentOrientation;
                    _persistedPrintWidth = _currentPrintWidth;
                    _persistedLabelHeight = _currentLabelHeight;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedDescription = _currentDescription;
                }
            }
            // The base handler is awaited in every case, after the snapshot has been updated.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field, the id included, is passed by reference, so the validator can
        /// rewrite it in place. The persisted set is untouched, so any rewrite shows up as a
        /// changed column in the next save.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSORLabelLayoutId, _tableInfo.SORLabelLayoutId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentPaperWidth, _tableInfo.PaperWidth);
            rowValidator.ValidateField(ref _currentPaperHeight, _tableInfo.PaperHeight);
            rowValidator.ValidateField(ref _currentTopMargin, _tableInfo.TopMargin);
            rowValidator.ValidateField(ref _currentBottomMargin, _tableInfo.BottomMargin);
            rowValidator.ValidateField(ref _currentLeftMargin, _tableInfo.LeftMargin);
            rowValidator.ValidateField(ref _currentRightMargin, _tableInfo.RightMargin);
            rowValidator.ValidateField(ref _currentCountColumns, _tableInfo.CountColumns);
            rowValidator.ValidateField(ref _currentCountRows, _tableInfo.CountRows);
            rowValidator.ValidateField(ref _currentOrientation, _tableInfo.Orientation);
            rowValidator.ValidateField(ref _currentPrintWidth, _tableInfo.PrintWidth);
            rowValidator.ValidateField(ref _currentLabelHeight, _tableInfo.LabelHeight);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class SORLabelLayoutRowIdxBase : IdxBase<SORLabelLayoutTableInfo>
        {
            /// <summary>
            /// The conversion calls ToSORLabelLayoutRow, which creates and loads a fresh row
            /// synchronously each time the conversion happens.
            /// </summary>
            public static implicit operator SORLabelLayoutRow(SORLabelLayoutRowIdxBase pThis)
            {
                return pThis.ToSORLabelLayoutRow();
            }

            /// <summary>
            /// Each conversion to the collection type builds and synchronously loads a new row
            /// collection.
            /// </summary>
            public static implicit operator SORLabelLayoutRows(SORLabelLayoutRowIdxBase pThis)
            {
                return pThis.ToSORLabelLayoutRows();
            }

            /// <summary>
            /// Each index is tied to the table info from TablesInfo, which a row constructed with
            /// this index adopts.
            /// </summary>
            protected SORLabelLayoutRowIdxBase()
                : base(TablesInfo.GetSORLabelLayoutTableInfo())
            {
            }

            /// <summary>
            /// Deprecated: Use the inherited <see cref="TableInfo"/> property instead.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public SORLabelLayoutTableInfo SORLabelLayoutTableInfo => TableInfo;

            /// <summary>
            /// Delegates with no load handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SORLabelLayoutRow> ToSORLabelLayoutRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSORLabelLayoutRowAsync(null, cancellationToken);
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SORLabelLayoutRow> ToSORLabelLayoutRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // Creates the row by passing this index to the factory, then loads it with the
                // optional handler, which may be null.
                SORLabelLayoutRow row = (SORLabelLayoutRow)ClassFactory.Create(typeof(SORLabelLayoutRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SORLabelLayoutRows> ToSORLabelLayoutRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSORLabelLayoutRowsAsync(null, cancellationToken);
            }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SORLabelLayoutRows> ToSORLabelLayoutRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is constructed from this index and then loaded with the optional
                // handler factory.
                SORLabelLayoutRows rows = new SORLabelLayoutRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }


            /// <summary>
            /// Synchronous forms of the same steps, calling RowLoad and RowsLoad instead of their
            /// async versions. The implicit conversions use these.
            /// </summary>
            public SORLabelLayoutRow ToSORLabelLayoutRow()
            {
                return ToSORLabelLayoutRow(null);
            }
            public SORLabelLayoutRow ToSORLabelLayoutRow(ITableRowLoadHandler? handler)
            {
                SORLabelLayoutRow row = (SORLabelLayoutRow)ClassFactory.Create(typeof(SORLabelLayoutRow), this);
                row.RowLoad(handler);
                return row;
            }

            public SORLabelLayoutRows ToSORLabelLayoutRows()
            {
                return ToSORLabelLayoutRows(null);
            }
            public SORLabelLayoutRows ToSORLabelLayoutRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                SORLabelLayoutRows rows = new SORLabelLayoutRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }

        /// <summary>
        /// Shared base for the concrete lookups below; it adds nothing but the base constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SORLabelLayoutRowIdx : SORLabelLayoutRowIdxBase
        {
            protected SORLabelLayoutRowIdx()
                : base()
            {
            }
        }

        /// <summary>
        /// Looks up a single row by its primary key value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSORLabelLayoutId : SORLabelLayoutRowIdx
        {
            private int _sORLabelLayoutId;
            public IdxSORLabelLayoutId(int sORLabelLayoutId)
                : base()
            {
                _sORLabelLayoutId = sORLabelLayoutId;
            }

            /// <summary>
            /// Writes the index's id directly into the row's current id field, bypassing the
            /// read-only property. The persisted id is left alone, so IsNew is unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SORLabelLayoutRow)baseRow)._currentSORLabelLayoutId = _sORLabelLayoutId;
            }

            /// <summary>
            /// Restricts the query to rows whose id column equals the stored id. The id is passed
            /// as a parameter, not placed in the text.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.SORLabelLayoutId.Equal(S.Parameter(_sORLabelLayoutId));
        }

        /// <summary>
        /// Query that the caller builds from a restriction and an ordering.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SORLabelLayoutRowIdx
        {
            /// <summary>
            /// Stays null until set or combined; null means no restriction is supplied to the
            /// query.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the CustomSearch class.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The ordering object is created once here and cannot be replaced; callers can
                // only change the object returned by OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves rows untouched: unlike the id index, a search carries no key to copy into a
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {

            }

            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Assigning replaces any restriction built so far, and assigning null clears it.
            /// </summary>
            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            public OrderBy OrderBy
            {
                get => _orderBy;
            }

            /// <summary>
            /// Performs an AND operator on the current restriction (if any) and the given right hand side.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the argument; later calls wrap the existing
                // restriction, so grouping follows call order. RestrictionAnd(a),
                // RestrictionOr(b), RestrictionAnd(c) yields ((a OR b) AND c), not a OR (b AND c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Performs an OR operator on the current restriction (if any) and the given right hand side.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Builds up the restriction the same way as RestrictionAnd but with OR. Starting
                // from null, RestrictionOr(a) simply makes a the restriction.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);

            }
        }

        /// <summary>
        /// Synchronous shortcut that loads a row through the custom search's restriction and
        /// ordering.
        /// </summary>
        public static SORLabelLayoutRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToSORLabelLayoutRow();
        }
    }

}
