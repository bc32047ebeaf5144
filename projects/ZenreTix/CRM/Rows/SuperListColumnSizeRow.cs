/*
 * Keeps one row of the SuperListColumnSize table as two parallel sets of fields: persisted values,
 * as last read from or written to the database, and current values, which the properties and
 * name-based setters edit. When the row is loaded through OnLoad, the reader's values go into the
 * persisted fields, and Reset then copies them into the current fields. IsDirty and
 * InnerFieldValuePairs compare the two sets to decide whether to save, and which columns an insert
 * or update should carry. After a successful insert or update, OnSavedAsync copies current into
 * persisted, so the row reads as clean again. The nested index classes create a row or a row
 * collection from this index and load it, either by a fixed primary key or by a restriction built
 * up in CustomSearch.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// SuperListColumnSizeRow row class. Represents a row in the SuperListColumnSize table and provides methods for
/// instantiating rows from query resultsets and various utility methods.
/// </summary>
///
/// <example>
///
/// using ( Transaction transaction = new Transaction() )
/// {
///     IdxSuperListColumnSizeId index = new IdxSuperListColumnSizeId( superListColumnSizeId );
///
///     SuperListColumnSizeRow SuperListColumnSize = index.ToSuperListColumnSizeRow();
///
///     // Save the row to the database
///     SuperListColumnSize.Save();
///
///     transaction.Commit();
/// }
///
/// </example>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class SuperListColumnSizeRow : TableRowBase
{
    /// <summary>
    /// Table description used for every column lookup in this class. The constructor takes it from
    /// the index, or from TablesInfo when the index is null, and OnLoad replaces it with the table
    /// info passed alongside the reader.
    /// </summary>
    SuperListColumnSizeTableInfo _tableInfo;

    // Variables to hold the values for this row
    protected int _persistedSuperListColumnSizeId;
    /// <summary>
    /// The persisted fields mirror the database copy of the row and change only in OnLoad,
    /// SetRowAsNew and OnSavedAsync. A persisted primary key of 0 is the whole test behind IsNew.
    /// </summary>
    protected int _persistedAssocId;
    /// <summary>
    /// String fields start as string.Empty rather than null, so a fresh row compares equal on both
    /// sides in IsDirty and is skipped by the empty checks in ToString.
    /// </summary>
    protected string _persistedListOwner = string.Empty;
    protected string _persistedListColumn = string.Empty;
    protected string _persistedColumnSize = string.Empty;
    protected string _persistedExtraInfo = string.Empty;
    /// <summary>
    /// DateTime fields start at DateTime.MinValue, the same value GetPersistedFieldValue returns
    /// when the field may not be read.
    /// </summary>
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;
    protected short _persistedRank;
    protected short _persistedOrderByRank;
    protected short _persistedOrderByDirection;
    protected short _persistedOwnerTable;
    protected int _persistedOwnerRecord;
    protected int _persistedGroupId;
    protected string _persistedConfigurationName = string.Empty;

    /// <summary>
    /// The current fields hold the in-memory edits. Property setters write here, and after Reset or
    /// a successful save they equal the persisted fields until the next change.
    /// </summary>
    protected int _currentSuperListColumnSizeId;
    protected int _currentAssocId;
    protected string _currentListOwner = string.Empty;
    protected string _currentListColumn = string.Empty;
    protected string _currentColumnSize = string.Empty;
    protected string _currentExtraInfo = string.Empty;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;
    protected short _currentRank;
    protected short _currentOrderByRank;
    protected short _currentOrderByDirection;
    protected short _currentOwnerTable;
    protected int _currentOwnerRecord;
    protected int _currentGroupId;
    protected string _currentConfigurationName = string.Empty;

    /// <summary>
    /// Name-based access to every column. The getter and setter both go through the virtual
    /// properties, so overrides in a derived row type also apply here.
    /// </summary>
    public override object this[string fieldName]
    {
        get
        {
            // Names are lowercased and stripped of underscores before matching, so "List_Owner",
            // "LISTOWNER" and "listowner" all pick the ListOwner column; any other name throws
            // ArgumentException.
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "superlistcolumnsizeid": return SuperListColumnSizeId;
                case "associd": return AssocId;
                case "listowner": return ListOwner;
                case "listcolumn": return ListColumn;
                case "columnsize": return ColumnSize;
                case "extrainfo": return ExtraInfo;
                case "registered": return Registered;
                case "registeredassociateid": return RegisteredAssociateId;
                case "updated": return Updated;
                case "updatedassociateid": return UpdatedAssociateId;
                case "updatedcount": return UpdatedCount;
                case "rank": return Rank;
                case "orderbyrank": return OrderByRank;
                case "orderbydirection": return OrderByDirection;
                case "ownertable": return OwnerTable;
                case "ownerrecord": return OwnerRecord;
                case "groupid": return GroupId;
                case "configurationname": return ConfigurationName;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        // Each case unboxes the object to the exact column type, so the boxed value must match: a
        // boxed int given for "rank" (a short) throws InvalidCastException, and null for a
        // value-type column fails the unboxing, while null is accepted for the string columns.
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                // The primary key can't be set by name; it changes only through SetPrimaryKey,
                // IdxSuperListColumnSizeId.UpdateRow, OnLoad or Reset.
                case "superlistcolumnsizeid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "associd": AssocId = (int)value; break;
                case "listowner": ListOwner = (string)value; break;
                case "listcolumn": ListColumn = (string)value; break;
                case "columnsize": ColumnSize = (string)value; break;
                case "extrainfo": ExtraInfo = (string)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                case "rank": Rank = (short)value; break;
                case "orderbyrank": OrderByRank = (short)value; break;
                case "orderbydirection": OrderByDirection = (short)value; break;
                case "ownertable": OwnerTable = (short)value; break;
                case "ownerrecord": OwnerRecord = (int)value; break;
                case "groupid": GroupId = (int)value; break;
                case "configurationname": ConfigurationName = (string)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Same name mapping and casting rules as the indexer setter, including the refusal to set the
    /// primary key and ArgumentException for unknown names.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
        {
            case "superlistcolumnsizeid": throw new SoException("It is not possible assign a value to the primary key.", true);
            case "associd": AssocId = (int)value; break;
            case "listowner": ListOwner = (string)value; break;
            case "listcolumn": ListColumn = (string)value; break;
            case "columnsize": ColumnSize = (string)value; break;
            case "extrainfo": ExtraInfo = (string)value; break;
            case "registered": Registered = (DateTime)value; break;
            case "registeredassociateid": RegisteredAssociateId = (int)value; break;
            case "updated": Updated = (DateTime)value; break;
            case "updatedassociateid": UpdatedAssociateId = (int)value; break;
            case "updatedcount": UpdatedCount = (short)value; break;
            case "rank": Rank = (short)value; break;
            case "orderbyrank": OrderByRank = (short)value; break;
            case "orderbydirection": OrderByDirection = (short)value; break;
            case "ownertable": OwnerTable = (short)value; break;
            case "ownerrecord": OwnerRecord = (int)value; break;
            case "groupid": GroupId = (int)value; break;
            case "configurationname": ConfigurationName = (string)value; break;
            default: throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Returns the stored database value of a column, or null when the field belongs to another
    /// table. A field the caller lacks read rights for yields 0, (short)0, string.Empty or
    /// DateTime.MinValue instead of the stored value.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // For a loaded row the field's parent must be this row's own TableInfo under ==. For a new
        // row, a field from any table info that passes IsSameTable is accepted, for example
        // another TableInfo object for the same table.
        if ((field.Parent == TableInfo && !IsNew) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
            {
                // Because a blocked read and a real zero both return 0 here, callers that must
                // tell them apart should ask IsPersistedFieldValueKnown first.
                case "superlistcolumnsizeid": return _sentries.FieldRight(_tableInfo.SuperListColumnSizeId).CanDo(EFieldRight.Read) ? _persistedSuperListColumnSizeId : 0;
                case "associd": return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read) ? _persistedAssocId : 0;
                case "listowner": return !_sentries.FieldRight(_tableInfo.ListOwner).CanDo(EFieldRight.Read) ? string.Empty : _persistedListOwner;
                case "listcolumn": return !_sentries.FieldRight(_tableInfo.ListColumn).CanDo(EFieldRight.Read) ? string.Empty : _persistedListColumn;
                case "columnsize": return !_sentries.FieldRight(_tableInfo.ColumnSize).CanDo(EFieldRight.Read) ? string.Empty : _persistedColumnSize;
                case "extrainfo": return !_sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read) ? string.Empty : _persistedExtraInfo;
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                case "orderbyrank": return _sentries.FieldRight(_tableInfo.OrderByRank).CanDo(EFieldRight.Read) ? _persistedOrderByRank : (short)0;
                case "orderbydirection": return _sentries.FieldRight(_tableInfo.OrderByDirection).CanDo(EFieldRight.Read) ? _persistedOrderByDirection : (short)0;
                case "ownertable": return _sentries.FieldRight(_tableInfo.OwnerTable).CanDo(EFieldRight.Read) ? _persistedOwnerTable : (short)0;
                case "ownerrecord": return _sentries.FieldRight(_tableInfo.OwnerRecord).CanDo(EFieldRight.Read) ? _persistedOwnerRecord : 0;
                case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
                case "configurationname": return !_sentries.FieldRight(_tableInfo.ConfigurationName).CanDo(EFieldRight.Read) ? string.Empty : _persistedConfigurationName;
                // This throws only when the field passed the table check but has a name not in the
                // list; a field from another table never reaches the switch.
                default: throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        // Fields that fail the table check end here, whatever their name.
        return null;
    }

    /// <summary>
    /// Applies the same table check as GetPersistedFieldValue and reports whether the read right is
    /// granted, which is when GetPersistedFieldValue hands out the real stored value.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        if ((field.Parent == TableInfo && !IsNew) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            // Unlike GetPersistedFieldValue, this switch has no default case, so an unknown field
            // name falls through to false instead of throwing.
            switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "superlistcolumnsizeid": return _sentries.FieldRight(_tableInfo.SuperListColumnSizeId).CanDo(EFieldRight.Read);
                case "associd": return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read);
                case "listowner": return _sentries.FieldRight(_tableInfo.ListOwner).CanDo(EFieldRight.Read);
                case "listcolumn": return _sentries.FieldRight(_tableInfo.ListColumn).CanDo(EFieldRight.Read);
                case "columnsize": return _sentries.FieldRight(_tableInfo.ColumnSize).CanDo(EFieldRight.Read);
                case "extrainfo": return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);
                case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                case "orderbyrank": return _sentries.FieldRight(_tableInfo.OrderByRank).CanDo(EFieldRight.Read);
                case "orderbydirection": return _sentries.FieldRight(_tableInfo.OrderByDirection).CanDo(EFieldRight.Read);
                case "ownertable": return _sentries.FieldRight(_tableInfo.OwnerTable).CanDo(EFieldRight.Read);
                case "ownerrecord": return _sentries.FieldRight(_tableInfo.OwnerRecord).CanDo(EFieldRight.Read);
                case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
                case "configurationname": return _sentries.FieldRight(_tableInfo.ConfigurationName).CanDo(EFieldRight.Read);
            }
        }

        return false;
    }

    #region Instance Management

    /// <summary>
    /// This constructor is the main constructor of the SuperListColumnSize row object.
    /// </summary>
    internal protected SuperListColumnSizeRow( SuperListColumnSizeRowIdxBase idx ) : base( idx )
    {
        // A null index is accepted: the row then uses the table info from TablesInfo, while
        // base(idx) still receives the null.
        _tableInfo = ( idx != null ) ?
            idx.TableInfo :
            TablesInfo.GetSuperListColumnSizeTableInfo();
    }

    /// <summary>
    /// This creator is used when reading a row from the database through a <see cref="SoDataReader"/>.
    /// </summary>
    public static SuperListColumnSizeRow GetFromReader( SoDataReader reader, SuperListColumnSizeTableInfo tableInfo )
    {
        // Creates the row through CreateNew and loads it only when the key column in the reader is
        // not null. Otherwise it returns an unloaded row whose persisted key is 0, so IsNew is
        // true, rather than returning null.
        SuperListColumnSizeRow row = CreateNew();

        if ( reader[tableInfo.SuperListColumnSizeId] != null )
            row.Load( reader, tableInfo );

        return row;
    }

    /// <summary>
    /// This creator is a convenience method which creates a new, empty row.
    /// </summary>
    public static SuperListColumnSizeRow CreateNew()
    {
        // Built through ClassFactory.Create instead of new, then cast back; the cast throws
        // InvalidCastException if the factory returns an object not derived from this class.
        return (SuperListColumnSizeRow)ClassFactory.Create( typeof( SuperListColumnSizeRow ) );
    }

    /// <summary>
    /// This creator fetches the row by using a custom CustomSearch.
    /// </summary>
    public static SuperListColumnSizeRow GetFromCustomSearch( CustomSearch query )
    {
        // Hands off to the search's ToSuperListColumnSizeRow, which creates a row bound to this
        // search and calls RowLoad on it.
        return query.ToSuperListColumnSizeRow();
    }

    /// <summary>
    /// This creator fetches the row by using a custom CustomSearch.
    /// </summary>
    public static async System.Threading.Tasks.Task<SuperListColumnSizeRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        // Asynchronous form of GetFromCustomSearch; the cancellation token is passed on to the row
        // load.
        return await query.ToSuperListColumnSizeRowAsync(cancellationToken); 
    }

    /// <summary>
    /// This creator fetches the row by using the index SuperListColumnSizeId containing following field(s): SuperListColumnSizeId.
    /// </summary>
    public static async System.Threading.Tasks.Task<SuperListColumnSizeRow> GetFromIdxSuperListColumnSizeIdAsync( int superListColumnSizeId, System.Threading.CancellationToken cancellationToken = default)
    {
        // Wraps the key in a primary-key index and loads through it, so the result is whatever
        // RowLoadAsync leaves in a row built from that index.
        IdxSuperListColumnSizeId idx = new IdxSuperListColumnSizeId( superListColumnSizeId );

        return await idx.ToSuperListColumnSizeRowAsync(cancellationToken);
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Base-typed view of _tableInfo; SuperListColumnSizeTableInfo below returns the same object
    /// with its specific type.
    /// </summary>
    public override TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    /// Returns the table info object which holds information about the SuperListColumnSizeTable table.
    /// </summary>
    /// 
    /// <value>
    /// The table information object for the SuperListColumnSize SQL table. Contains info about the
    /// fields, indices and so forth.
    /// </value>
    public SuperListColumnSizeTableInfo SuperListColumnSizeTableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    ///  Sets default values for all fields where the strategy is set to 'Default', and
    ///  calling RowDefaulter.SetDefaults as required.
    /// </summary>
    public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
    {
        // Defaulting itself is done in RowDefaulter; this row only passes itself, the strategy and
        // the token along.
        await RowDefaulter.SetDefaultsAsync(this,strategy, cancellationToken); 
    }

    /// <summary>
    ///  String representation of this row. 
    /// </summary>
    /// <returns>
    ///  A string containing some information about the row. This string it not
    ///  intended for end-user consumtion. 
    /// </returns>
    public override string ToString()
    {
        // Only non-empty current string columns are appended, each followed by ", ", and the key
        // is the only numeric value shown. For a loaded row with key 7 whose ListOwner was changed
        // to "A" and whose other strings are empty, the result is "SuperListColumnSize [Dirty] (7)
        // A, ", trailing separator included.
        string myString = "SuperListColumnSize ";

        if ( IsNew )
            myString += "[New] ";

        if ( IsDirty )
            myString += "[Dirty] ";

        myString += "(" + SuperListColumnSizeId + ") ";

        if ( _currentListOwner != string.Empty )
            myString = myString + _currentListOwner + ", ";
        if ( _currentListColumn != string.Empty )
            myString = myString + _currentListColumn + ", ";
        if ( _currentColumnSize != string.Empty )
            myString = myString + _currentColumnSize + ", ";
        if ( _currentExtraInfo != string.Empty )
            myString = myString + _currentExtraInfo + ", ";
        if ( _currentConfigurationName != string.Empty )
            myString = myString + _currentConfigurationName + ", ";

        return myString;
    }

    #endregion

    #region Row management

    protected override Parameter InnerPrimaryKeyValue
    {
        // Uses the current key, not the persisted one. Convert.ToInt32 on an int returns it
        // unchanged.
        get { return S.Parameter( Convert.ToInt32( _currentSuperListColumnSizeId ) ); }
    }

    protected override FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.SuperListColumnSizeId; }
    }

    #endregion

    #region Database access

    /// <summary>
    /// A row counts as new only while its persisted key is 0, so a row read back with key 0 is also
    /// treated as new.
    /// </summary>
    public override bool IsNew
    {
        get { return _persistedSuperListColumnSizeId == 0; }
    }

    /// <summary>
    /// Zeroing the persisted key makes IsNew true. Setting the current key to -1 makes IsDirty true
    /// even when no other field was edited, because -1 differs from 0. The other persisted values
    /// are left in place, but once the row is new InnerFieldValuePairs sends every current value
    /// anyway.
    /// </summary>
    public override void SetRowAsNew()
    {
        _persistedSuperListColumnSizeId = 0;
        _currentSuperListColumnSizeId = -1;
    }

    public override bool IsDirty
    {
        get
        {
            // True as soon as any one column differs between current and persisted. Strings are
            // compared by content with !=, and DateTimes by exact value. The trailing false only
            // closes the chain of ORs, so a new column can be added with its own line.
            return (
                _currentSuperListColumnSizeId != _persistedSuperListColumnSizeId ||
                _currentAssocId != _persistedAssocId ||
                _currentListOwner != _persistedListOwner ||
                _currentListColumn != _persistedListColumn ||
                _currentColumnSize != _persistedColumnSize ||
                _currentExtraInfo != _persistedExtraInfo ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount ||
                _currentRank != _persistedRank ||
                _currentOrderByRank != _persistedOrderByRank ||
                _currentOrderByDirection != _persistedOrderByDirection ||
                _currentOwnerTable != _persistedOwnerTable ||
                _currentOwnerRecord != _persistedOwnerRecord ||
                _currentGroupId != _persistedGroupId ||
                _currentConfigurationName != _persistedConfigurationName || 
                false
            );
        }
    }

    /// <summary>
    /// Builds the column/value pairs for saving. A new row gets every column, including the current
    /// key. An existing row gets only the columns whose current value differs, so an unchanged
    /// loaded row yields an empty collection.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection arguments = new();

            if ( IsNew )
            {
                // The short columns below are wrapped with an extra true argument that the int,
                // string and DateTime columns don't get; keep that pattern when adding columns.
                arguments[_tableInfo.SuperListColumnSizeId] = S.Parameter(_currentSuperListColumnSizeId);
                arguments[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
                arguments[_tableInfo.ListOwner] = S.Parameter(_currentListOwner);
                arguments[_tableInfo.ListColumn] = S.Parameter(_currentListColumn);
                arguments[_tableInfo.ColumnSize] = S.Parameter(_currentColumnSize);
                arguments[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                arguments[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                arguments[_tableInfo.OrderByRank] = S.Parameter(_currentOrderByRank, true);
                arguments[_tableInfo.OrderByDirection] = S.Parameter(_currentOrderByDirection, true);
                arguments[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable, true);
                arguments[_tableInfo.OwnerRecord] = S.Parameter(_currentOwnerRecord);
                arguments[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                arguments[_tableInfo.ConfigurationName] = S.Parameter(_currentConfigurationName);
            }
            else
            {
                // An existing row whose current key was moved away from the persisted key, for
                // example by SetPrimaryKey or by an index's UpdateRow with another id, throws
                // SoIllegalOperationException here instead of producing any pairs.
                if (_currentSuperListColumnSizeId != _persistedSuperListColumnSizeId)
                    throw new SoIllegalOperationException( "The persisted and current primary key (e.g. SuperListColumnSize.SuperListColumnSizeId) should be the same for an SQL UPDATE command!", true );

                // Only changed columns are added. With a loaded row where Rank went from 1 to 2
                // and nothing else changed, the collection holds just the Rank pair.
                if (_currentAssocId != _persistedAssocId)
                    arguments[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
                if (_currentListOwner != _persistedListOwner)
                    arguments[_tableInfo.ListOwner] = S.Parameter(_currentListOwner);
                if (_currentListColumn != _persistedListColumn)
                    arguments[_tableInfo.ListColumn] = S.Parameter(_currentListColumn);
                if (_currentColumnSize != _persistedColumnSize)
                    arguments[_tableInfo.ColumnSize] = S.Parameter(_currentColumnSize);
                if (_currentExtraInfo != _persistedExtraInfo)
                    arguments[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                if (_currentRegistered != _persistedRegistered)
                    arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                if (_currentUpdated != _persistedUpdated)
                    arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                if (_currentUpdatedCount != _persistedUpdatedCount)
                    arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                if (_currentRank != _persistedRank)
                    arguments[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                if (_currentOrderByRank != _persistedOrderByRank)
                    arguments[_tableInfo.OrderByRank] = S.Parameter(_currentOrderByRank, true);
                if (_currentOrderByDirection != _persistedOrderByDirection)
                    arguments[_tableInfo.OrderByDirection] = S.Parameter(_currentOrderByDirection, true);
                if (_currentOwnerTable != _persistedOwnerTable)
                    arguments[_tableInfo.OwnerTable] = S.Parameter(_currentOwnerTable, true);
                if (_currentOwnerRecord != _persistedOwnerRecord)
                    arguments[_tableInfo.OwnerRecord] = S.Parameter(_currentOwnerRecord);
                if (_currentGroupId != _persistedGroupId)
                    arguments[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                if (_currentConfigurationName != _persistedConfigurationName)
                    arguments[_tableInfo.ConfigurationName] = S.Parameter(_currentConfigurationName);
            }

            return arguments;
        }
    }

    #endregion

    #region Public row properties

    /// <summary>
    /// This property reflects the value of the SuperListColumnSizeId field in the database.
    /// </summary>
    public virtual int SuperListColumnSizeId
    {
        // Read-only; the key is changed only by SetPrimaryKey, index UpdateRow, OnLoad or Reset.
        get { return _currentSuperListColumnSizeId; }
    }

    /// <summary>
    /// This property reflects the value of the AssocId field in the database.
    /// </summary>
    public virtual int AssocId
    {
        get { return _currentAssocId; }
        set
        {
            // Every column setter follows this pattern: assign when the value differs, with no
            // other effect. Dirtiness is therefore only a comparison with the persisted value, and
            // setting a field back to its loaded value makes it clean again.
            if (_currentAssocId != value)
            {
                _currentAssocId = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the ListOwner field in the database.
    /// </summary>
    public virtual string ListOwner
    {
        get { return _currentListOwner; }
        set
        {
            // The string setters accept null; a null current value then differs from the persisted
            // string, so the row reports dirty and the null is sent on save.
            if (_currentListOwner != value)
            {
                _currentListOwner = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the ListColumn field in the database.
    /// </summary>
    public virtual string ListColumn
    {
        get { return _currentListColumn; }
        set
        {
            if (_currentListColumn != value)
            {
                _currentListColumn = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the ColumnSize field in the database.
    /// </summary>
    public virtual string ColumnSize
    {
        get { return _currentColumnSize; }
        set
        {
            if (_currentColumnSize != value)
            {
                _currentColumnSize = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the ExtraInfo field in the database.
    /// </summary>
    public virtual string ExtraInfo
    {
        get { return _currentExtraInfo; }
        set
        {
            if (_currentExtraInfo != value)
            {
                _currentExtraInfo = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the Registered field in the database.
    /// </summary>
    public virtual DateTime Registered
    {
        get { return _currentRegistered; }
        set
        {
            // DateTime values are compared exactly, so a value that differs from the persisted one
            // only in ticks still counts as a change.
            if (_currentRegistered != value)
            {
                _currentRegistered = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the RegisteredAssociateId field in the database.
    /// </summary>
    public virtual int RegisteredAssociateId
    {
        get { return _currentRegisteredAssociateId; }
        set
        {
            if (_currentRegisteredAssociateId != value)
            {
                _currentRegisteredAssociateId = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the Updated field in the database.
    /// </summary>
    public virtual DateTime Updated
    {
        get { return _currentUpdated; }
        set
        {
            if (_currentUpdated != value)
            {
                _currentUpdated = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the UpdatedAssociateId field in the database.
    /// </summary>
    public virtual int UpdatedAssociateId
    {
        get { return _currentUpdatedAssociateId; }
        set
        {
            if (_currentUpdatedAssociateId != value)
            {
                _currentUpdatedAssociateId = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the UpdatedCount field in the database.
    /// </summary>
    public virtual short UpdatedCount
    {
        get { return _currentUpdatedCount; }
        set
        {
            // For the short columns, callers holding an int must cast it first, since the property
            // takes a short.
            if (_currentUpdatedCount != value)
            {
                _currentUpdatedCount = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the Rank field in the database.
    /// </summary>
    public virtual short Rank
    {
        get { return _currentRank; }
        set
        {
            if (_currentRank != value)
            {
                _currentRank = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the OrderByRank field in the database.
    /// </summary>
    public virtual short OrderByRank
    {
        get { return _currentOrderByRank; }
        set
        {
            if (_currentOrderByRank != value)
            {
                _currentOrderByRank = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the OrderByDirection field in the database.
    /// </summary>
    public virtual short OrderByDirection
    {
        get { return _currentOrderByDirection; }
        set
        {
            if (_currentOrderByDirection != value)
            {
                _currentOrderByDirection = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the OwnerTable field in the database.
    /// </summary>
    public virtual short OwnerTable
    {
        get { return _currentOwnerTable; }
        set
        {
            if (_currentOwnerTable != value)
            {
                _currentOwnerTable = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the OwnerRecord field in the database.
    /// </summary>
    public virtual int OwnerRecord
    {
        get { return _currentOwnerRecord; }
        set
        {
            if (_currentOwnerRecord != value)
            {
                // The int columns follow the same compare-then-assign rule, with no range or sign
                // check on the value.
                _currentOwnerRecord = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the GroupId field in the database.
    /// </summary>
    public virtual int GroupId
    {
        get { return _currentGroupId; }
        set
        {
            if (_currentGroupId != value)
            {
                _currentGroupId = value;
                //no other post processing
            }
        }
    }

    /// <summary>
    /// This property reflects the value of the ConfigurationName field in the database.
    /// </summary>
    public virtual string ConfigurationName
    {
        get { return _currentConfigurationName; }
        set
        {
            if (_currentConfigurationName != value)
            {
                // ConfigurationName is among the string columns that ToString includes when
                // non-empty.
                _currentConfigurationName = value;
                //no other post processing
            }
        }
    }

    #endregion

    #region DataBase Methods

    /// <summary>
    /// Discards every edit, including a changed current key, by copying all persisted values into
    /// the current fields; afterwards IsDirty is false.
    /// </summary>
    protected override void Reset()
    {
        _currentSuperListColumnSizeId = _persistedSuperListColumnSizeId;
        _currentAssocId = _persistedAssocId;
        _currentListOwner = _persistedListOwner;
        _currentListColumn = _persistedListColumn;
        _currentColumnSize = _persistedColumnSize;
        _currentExtraInfo = _persistedExtraInfo;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
        _currentRank = _persistedRank;
        _currentOrderByRank = _persistedOrderByRank;
        _currentOrderByDirection = _persistedOrderByDirection;
        _currentOwnerTable = _persistedOwnerTable;
        _currentOwnerRecord = _persistedOwnerRecord;
        _currentGroupId = _persistedGroupId;
        _currentConfigurationName = _persistedConfigurationName;
    }

    /// <summary>
    /// Replaces the table info with the one passed in; the cast throws InvalidCastException if a
    /// table info of another type is passed.
    /// </summary>
    protected override void OnLoad( SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo )
    {
        _tableInfo = (SuperListColumnSizeTableInfo)tableInfo;

        // Each column is cast directly to its field type, so a null value, or a value boxed as
        // another type (for example an int in a short column), fails the cast and the load stops
        // there.
        _persistedSuperListColumnSizeId = (int)reader[_tableInfo.SuperListColumnSizeId];
        _persistedAssocId = (int)reader[_tableInfo.AssocId];
        _persistedListOwner = (string)reader[_tableInfo.ListOwner];
        _persistedListColumn = (string)reader[_tableInfo.ListColumn];
        _persistedColumnSize = (string)reader[_tableInfo.ColumnSize];
        _persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
        _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
        _persistedRank = (short)reader[_tableInfo.Rank];
        _persistedOrderByRank = (short)reader[_tableInfo.OrderByRank];
        _persistedOrderByDirection = (short)reader[_tableInfo.OrderByDirection];
        _persistedOwnerTable = (short)reader[_tableInfo.OwnerTable];
        _persistedOwnerRecord = (int)reader[_tableInfo.OwnerRecord];
        _persistedGroupId = (int)reader[_tableInfo.GroupId];
        _persistedConfigurationName = (string)reader[_tableInfo.ConfigurationName];

        // Copying the freshly read values into the current fields leaves the row loaded and clean.
        Reset();
    }

    /// <summary>
    /// Only the current key is set, so until a successful save copies it into the persisted key,
    /// IsDirty is true. On an existing row InnerFieldValuePairs throws while the two keys differ.
    /// </summary>
    protected override void SetPrimaryKey( int primaryKey )
    {
        _currentSuperListColumnSizeId = primaryKey;
    }

    protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
    {
        // Adds nothing to the base save step; kept as the place for row-specific work before
        // saving.
        await base.OnSaveAsync(batchSave);
    }

    protected override async System.Threading.Tasks.Task OnSavedAsync( bool bSucceeded )
    {
        // A failed save leaves the persisted fields untouched, so the row stays dirty and the same
        // changes can be saved again.
        if ( bSucceeded )
        {
            // Only inserts and updates are copied back; any other SqlType leaves the persisted
            // values unchanged. For example, a new row given key 42 through SetPrimaryKey and
            // inserted successfully ends with persisted key 42, so IsNew becomes false and the
            // next save sends only changed columns.
            if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
            {
                _persistedSuperListColumnSizeId = _currentSuperListColumnSizeId;
                _persistedAssocId = _currentAssocId;
                _persistedListOwner = _currentListOwner;
                _persistedListColumn = _currentListColumn;
                _persistedColumnSize = _currentColumnSize;
                _persistedExtraInfo = _currentExtraInfo;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
                _persistedRank = _currentRank;
                _persistedOrderByRank = _currentOrderByRank;
                _persistedOrderByDirection = _currentOrderByDirection;
                _persistedOwnerTable = _currentOwnerTable;
                _persistedOwnerRecord = _currentOwnerRecord;
                _persistedGroupId = _currentGroupId;
                _persistedConfigurationName = _currentConfigurationName;
            }
        }

        // The base step runs after the persisted fields are updated, so anything it does already
        // sees the row as clean.
        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// The following method be called when Save()
    /// is called. This validates that the values are all correct before
    /// they are attempted saved to the database.
    /// </summary>
    public override void Validate( RowValidator rowValidator )
    {
        // Each current field is passed by ref, so a value the validator writes back goes straight
        // into the current field without passing through the property setters. The key is included
        // too.
        rowValidator.ValidateField( ref _currentSuperListColumnSizeId, _tableInfo.SuperListColumnSizeId );
        rowValidator.ValidateField( ref _currentAssocId, _tableInfo.AssocId );
        rowValidator.ValidateField( ref _currentListOwner, _tableInfo.ListOwner );
        rowValidator.ValidateField( ref _currentListColumn, _tableInfo.ListColumn );
        rowValidator.ValidateField( ref _currentColumnSize, _tableInfo.ColumnSize );
        rowValidator.ValidateField( ref _currentExtraInfo, _tableInfo.ExtraInfo );
        rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
        rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
        rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
        rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
        rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
        rowValidator.ValidateField( ref _currentRank, _tableInfo.Rank );
        rowValidator.ValidateField( ref _currentOrderByRank, _tableInfo.OrderByRank );
        rowValidator.ValidateField( ref _currentOrderByDirection, _tableInfo.OrderByDirection );
        rowValidator.ValidateField( ref _currentOwnerTable, _tableInfo.OwnerTable );
        rowValidator.ValidateField( ref _currentOwnerRecord, _tableInfo.OwnerRecord );
        rowValidator.ValidateField( ref _currentGroupId, _tableInfo.GroupId );
        rowValidator.ValidateField( ref _currentConfigurationName, _tableInfo.ConfigurationName );
    }

    #endregion

    #region Safe Index indexmanipulators

    /// <summary>
    /// Base for the index types: it fixes the table info at construction and turns an index into a
    /// loaded row or row collection through the ToSuperListColumnSizeRow and
    /// ToSuperListColumnSizeRows methods.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class SuperListColumnSizeRowIdxBase : IdxBase<SuperListColumnSizeTableInfo>
    {
        /// <summary>
        /// Assigning an index to a row variable runs a synchronous database load through
        /// ToSuperListColumnSizeRow; a null index throws NullReferenceException here.
        /// </summary>
        public static implicit operator SuperListColumnSizeRow(SuperListColumnSizeRowIdxBase pThis)
        {
            return pThis.ToSuperListColumnSizeRow();
        }

        /// <summary>
        /// Likewise, converting to the row collection type loads all matching rows at the point of
        /// assignment.
        /// </summary>
        public static implicit operator SuperListColumnSizeRows(SuperListColumnSizeRowIdxBase pThis)
        {
            return pThis.ToSuperListColumnSizeRows();
        }

        /// <summary>
        /// Every index gets its table info from TablesInfo, and the row constructor then copies it
        /// from the index.
        /// </summary>
        protected SuperListColumnSizeRowIdxBase()
            : base(TablesInfo.GetSuperListColumnSizeTableInfo())
        {
        }

        /// <summary>
        /// Returns the same object as the inherited TableInfo property, typed as
        /// SuperListColumnSizeTableInfo.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public SuperListColumnSizeTableInfo SuperListColumnSizeTableInfo { get { return TableInfo; } }

        public async System.Threading.Tasks.Task<SuperListColumnSizeRow> ToSuperListColumnSizeRowAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // The overload without a handler passes null as the handler.
            return await ToSuperListColumnSizeRowAsync(null, cancellationToken);
        }

        public async System.Threading.Tasks.Task<SuperListColumnSizeRow> ToSuperListColumnSizeRowAsync(ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default)
        {
            // The factory gets this index as its constructor argument, so the row takes its table
            // info from the index before RowLoadAsync runs.
            var row = (SuperListColumnSizeRow)ClassFactory.Create(typeof(SuperListColumnSizeRow), new[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        public async System.Threading.Tasks.Task<SuperListColumnSizeRows> ToSuperListColumnSizeRowsAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // The overload without a factory passes null as the handler factory.
            return await ToSuperListColumnSizeRowsAsync(null, cancellationToken);
        }

        public async System.Threading.Tasks.Task<SuperListColumnSizeRows> ToSuperListColumnSizeRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
        {
            // The collection is built around this index and then filled by RowsLoadAsync with the
            // optional handler factory.
            SuperListColumnSizeRows rows = new SuperListColumnSizeRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        /// <summary>
        /// Synchronous counterpart of ToSuperListColumnSizeRowAsync, with no cancellation.
        /// </summary>
        public SuperListColumnSizeRow ToSuperListColumnSizeRow()
        {
            return ToSuperListColumnSizeRow(null);
        }

        public SuperListColumnSizeRow ToSuperListColumnSizeRow(ITableRowLoadHandler? handler)
        {
            // Same construction as the async path, but loaded with the blocking RowLoad.
            var row = (SuperListColumnSizeRow)ClassFactory.Create(typeof(SuperListColumnSizeRow), new[] { this });
            row.RowLoad(handler);
            return row;
        }

        /// <summary>
        /// Synchronous counterpart of ToSuperListColumnSizeRowsAsync.
        /// </summary>
        public SuperListColumnSizeRows ToSuperListColumnSizeRows()
        {
            return ToSuperListColumnSizeRows(null);
        }

        public SuperListColumnSizeRows ToSuperListColumnSizeRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
        {
            // Same construction as the async path, filled with the blocking RowsLoad.
            SuperListColumnSizeRows rows = new SuperListColumnSizeRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

    /// <summary>
    /// Adds no members; it is the shared parent of both concrete index types,
    /// IdxSuperListColumnSizeId and CustomSearch.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class SuperListColumnSizeRowIdx : SuperListColumnSizeRowIdxBase
    {
        protected SuperListColumnSizeRowIdx()
        {
        }
    }

    /// <summary>
    /// Selects one row by primary-key equality and can also stamp that key into a row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxSuperListColumnSizeId : SuperListColumnSizeRowIdx
    {
        /// <summary>
        /// The key given at construction; it is never changed afterwards.
        /// </summary>
        int _superListColumnSizeId;

        public IdxSuperListColumnSizeId( int superListColumnSizeId )
        {
            _superListColumnSizeId = superListColumnSizeId;
        }

        /// <summary>
        /// Writes the index's key straight into the row's current key field, past the read-only
        /// property, and leaves the persisted key alone. Any other row type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public override void UpdateRow( TableRowBase baseRow )
        {
            ( (SuperListColumnSizeRow)baseRow )._currentSuperListColumnSizeId = _superListColumnSizeId;
        }

        protected override Restriction InnerRestriction
        {
            // For new IdxSuperListColumnSizeId(5) this restricts the query to rows whose
            // SuperListColumnSizeId equals 5.
            get { return TableInfo.SuperListColumnSizeId.Equal( S.Parameter( _superListColumnSizeId ) ); }
        }
    }

    /// <summary>
    /// Index built from a caller-supplied restriction plus the order-by created in the constructor;
    /// its UpdateRow is empty, so it never stamps values into a row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SuperListColumnSizeRowIdx
    {
        /// <summary>
        /// Starts as null and stays null until Restriction is set or RestrictionAnd or
        /// RestrictionOr is called.
        /// </summary>
        Restriction? _restriction = null;
        OrderBy? _orderBy = null;

        public CustomSearch()
        {
            // The order-by object is created once here, and OrderBy has no setter, so this
            // instance is the one InnerOrderBy returns for the life of the search.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty: a search has no single key to write into a row.
        /// </summary>
        public override void UpdateRow( TableRowBase row )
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
            get
            {
                return _restriction;
            }
            set
            {
                // Replaces any restriction built so far with RestrictionAnd or RestrictionOr;
                // assigning null clears it.
                _restriction = value;
            }
        }

        public OrderBy? OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call just stores the restriction; later calls wrap the existing one. Calling
        /// RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c) gives a.And(b).Or(c),
        /// so the grouping follows the call order.
        /// </summary>
        public void RestrictionAnd( Restriction rightHandSide )
        {
            if ( _restriction == null )
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And( rightHandSide );
        }

        /// <summary>
        /// Mirrors RestrictionAnd with Or. For an empty search, RestrictionOr(a) simply stores a,
        /// the same as RestrictionAnd(a) would.
        /// </summary>
        public void RestrictionOr( Restriction rightHandSide )
        {
            if ( _restriction == null )
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or( rightHandSide );
        }
    }

    #endregion
}
