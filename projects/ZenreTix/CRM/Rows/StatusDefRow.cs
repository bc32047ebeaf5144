/*
 * Maps one StatusDef table row to an object that keeps each of its 17 columns twice: a persisted
 * copy, last read from or written to the database, and a current copy that the property setters,
 * the string indexer and the validator change. OnLoad fills the persisted copy from a reader, and
 * Reset then mirrors it into the current copy. IsDirty and InnerFieldValuePairs compare the two
 * copies to decide what an insert or update sends, and OnSavedAsync copies current back to
 * persisted once a save succeeds. Nested index classes, a primary-key lookup and a free-form
 * search, carry the table info and restriction used to load one row or a StatusDefRows collection.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "It is auto generated" )]
	[ExcludeFromCodeCoverage]
    public partial class StatusDefRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup in this row. The constructor sets it, and
        /// OnLoad replaces it with whatever StatusDefTableInfo the reader was opened with, so later
        /// reads and writes address the same column set that loaded the row.
        /// </summary>
        private StatusDefTableInfo _tableInfo;
        /// <summary>
        /// The _persisted fields below hold each column's value as last loaded or last saved. They
        /// change only in OnLoad, SetRowAsNew and OnSavedAsync, and IsNew reads the key among them.
        /// </summary>
        protected int _persistedStatusDefId;
        /// <summary>
        /// DateTime columns start at DateTime.MinValue on both sides, so an unloaded row compares
        /// equal field by field and reports no date change.
        /// </summary>
        protected System.DateTime _persistedLastGenerated = System.DateTime.MinValue;
        protected short _persistedIsVisual;
        protected short _persistedNeedsUpdate;
        protected short _persistedRank;
        protected short _persistedDeleted;
        protected short _persistedOwnerTable;
        protected short _persistedDirtyOnChange;
        protected int _persistedDefaultTask;
        protected uint _persistedNumMatches;
        protected uint _persistedNumNeedUpdate;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected System.DateTime _persistedGenerationStart = System.DateTime.MinValue;
        /// <summary>
        /// The _current fields below hold the working values. Setters, the indexer, Validate and
        /// SetPrimaryKey write here, and every difference from the matching _persisted field counts
        /// toward IsDirty and, for an existing row, toward the UPDATE column list.
        /// </summary>
        protected int _currentStatusDefId;
        protected System.DateTime _currentLastGenerated = System.DateTime.MinValue;
        protected short _currentIsVisual;
        protected short _currentNeedsUpdate;
        protected short _currentRank;
        protected short _currentDeleted;
        protected short _currentOwnerTable;
        protected short _currentDirtyOnChange;
        protected int _currentDefaultTask;
        protected uint _currentNumMatches;
        protected uint _currentNumNeedUpdate;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected System.DateTime _currentGenerationStart = System.DateTime.MinValue;
        

        #region constructors
        /// <summary>
        /// The index, when given, supplies the table info, so a row built by an index loads against
        /// that index's metadata. A null index, as when a row is made without one, falls back to
        /// the shared StatusDef table info from TablesInfo.
        /// </summary>
        protected internal StatusDefRow( StatusDefRowIdxBase idx) : base( idx)
        {
            if ( idx == null)
            {
                _tableInfo = TablesInfo.GetStatusDefTableInfo();
                return;
            }           
            _tableInfo = idx.TableInfo;
        }
        #endregion constructors

        #region Create methods
        /// <summary>
        /// Goes through ClassFactory with only the type and casts the result, so the constructor's
        /// null-index branch supplies the table info. The new row has a persisted key of 0 and is
        /// therefore IsNew.
        /// </summary>
        public static StatusDefRow CreateNew()
        {
            return ( StatusDefRow) ClassFactory.Create( typeof( StatusDefRow));
        }
        
        /// <summary>
        /// The reader is handed to Load only when the key column is non-null. Otherwise the empty
        /// row from CreateNew is returned with persisted key 0, so callers get an IsNew row rather
        /// than null for an empty record.
        /// </summary>
        public static StatusDefRow GetFromReader( SoDataReader reader, StatusDefTableInfo tableInfo)
        {
            StatusDefRow newRow = CreateNew();
            if( ( reader[ tableInfo.StatusDefId]) != null)
                newRow.Load( reader, tableInfo);
            
            return newRow;
        }

        #region  methods
        /// <summary>
        /// Loads the single row described by the search's restriction and order by delegating to
        /// the query's own conversion.
        /// </summary>
        [CreateSyncVersion( OmitNullableDirective = true)]
        public static async Task<StatusDefRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToStatusDefRowAsync( cancellationToken);
        }

        /// <summary>
        /// Wraps the key in an IdxStatusDefId, whose restriction is StatusDefId equal to the given
        /// value. For example, 42 produces a StatusDefId = 42 lookup, which is then loaded into a
        /// new row.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<StatusDefRow> GetFromIdxStatusDefIdAsync( int statusDefId, CancellationToken cancellationToken = default)
        {          
            IdxStatusDefId idxStatusDefId = new IdxStatusDefId( statusDefId);
            return await idxStatusDefId.ToStatusDefRowAsync( cancellationToken);
        }
        #endregion methods

        #endregion Create methods

        #region database generic methods
        /// <summary>
        /// Name-based access to all 17 columns. The name is lower-cased with the invariant culture
        /// and stripped of underscores before matching, so "Last_Generated", "LASTGENERATED" and
        /// "lastgenerated" all reach the same case. A null name throws NullReferenceException from
        /// ToLowerInvariant.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Returns the current value, boxed, not the persisted one. Use
                // GetPersistedFieldValue for the stored value.
                switch( fieldName.ToLowerInvariant().Replace( "_","") )
                {
                    case "statusdefid":
                        return StatusDefId;        
                    case "isvisual":
                        return IsVisual;        
                    case "needsupdate":
                        return NeedsUpdate;        
                    case "rank":
                        return Rank;        
                    case "deleted":
                        return Deleted;        
                    case "ownertable":
                        return OwnerTable;        
                    case "dirtyonchange":
                        return DirtyOnChange;        
                    case "defaulttask":
                        return DefaultTask;        
                    case "lastgenerated":
                        return LastGenerated;        
                    case "nummatches":
                        return NumMatches;        
                    case "numneedupdate":
                        return NumNeedUpdate;        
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
                    case "generationstart":
                        return GenerationStart;        
                    default:
                        // Any name outside the 17 columns, after normalization, is rejected rather
                        // than returning null.
                        throw new ArgumentException( "Unknown field: " + fieldName);
                }
            }
            // Values are unboxed with a direct cast, so the boxed type must match the column
            // exactly. For example, setting "rank" to a boxed int 3 throws InvalidCastException,
            // while (short)3 succeeds, and null throws for every column.
            set
            {
                switch( fieldName.ToLowerInvariant().Replace( "_", "") )
                {
                    case "statusdefid":
                        // The key can only change through SetPrimaryKey or an index's UpdateRow,
                        // so name-based writes to it fail with SoException.
                        throw new SoException( "It is not possible assign a value to the primary key.", true);       
                    case "isvisual":
                        IsVisual = ( short) value;
                        return;
                    case "needsupdate":
                        NeedsUpdate = ( short) value;
                        return;
                    case "rank":
                        Rank = ( short) value;
                        return;
                    case "deleted":
                        Deleted = ( short) value;
                        return;
                    case "ownertable":
                        OwnerTable = ( short) value;
                        return;
                    case "dirtyonchange":
                        DirtyOnChange = ( short) value;
                        return;
                    case "defaulttask":
                        DefaultTask = ( int) value;
                        return;
                    case "lastgenerated":
                        LastGenerated = ( System.DateTime) value;
                        return;
                    case "nummatches":
                        NumMatches = ( uint) value;
                        return;
                    case "numneedupdate":
                        NumNeedUpdate = ( uint) value;
                        return;
                    case "registered":
                        Registered = ( System.DateTime) value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = ( int) value;
                        return;
                    case "updated":
                        Updated = ( System.DateTime) value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = ( int) value;
                        return;
                    case "updatedcount":
                        UpdatedCount = ( short) value;
                        return;
                    case "generationstart":
                        GenerationStart = ( System.DateTime) value;
                        return;
                    default:
                        throw new ArgumentException( "Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalization and column mapping as the indexer setter, including the
        /// primary-key refusal and the exact-type unboxing. A new column has to be added to both
        /// switches, and to the getter, to stay reachable by name.
        /// </summary>
        protected override void InternalSetValue( string fieldName, object value)
        {
            switch( fieldName.ToLowerInvariant().Replace( "_", "") )
            {
                case "statusdefid":
                    throw new SoException( "It is not possible assign a value to the primary key.", true);       
                case "isvisual":
                    IsVisual = ( short) value;
                    return;
                case "needsupdate":
                    NeedsUpdate = ( short) value;
                    return;
                case "rank":
                    Rank = ( short) value;
                    return;
                case "deleted":
                    Deleted = ( short) value;
                    return;
                case "ownertable":
                    OwnerTable = ( short) value;
                    return;
                case "dirtyonchange":
                    DirtyOnChange = ( short) value;
                    return;
                case "defaulttask":
                    DefaultTask = ( int) value;
                    return;
                case "lastgenerated":
                    LastGenerated = ( System.DateTime) value;
                    return;
                case "nummatches":
                    NumMatches = ( uint) value;
                    return;
                case "numneedupdate":
                    NumNeedUpdate = ( uint) value;
                    return;
                case "registered":
                    Registered = ( System.DateTime) value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = ( int) value;
                    return;
                case "updated":
                    Updated = ( System.DateTime) value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = ( int) value;
                    return;
                case "updatedcount":
                    UpdatedCount = ( short) value;
                    return;
                case "generationstart":
                    GenerationStart = ( System.DateTime) value;
                    return;
                default:
                    throw new ArgumentException( "Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored value of a column only when the field belongs to this row's table. A
        /// saved row needs the very TableInfo instance compared with ==, while a new row accepts
        /// any TableInfo that IsSameTable matches. A field from another table yields null rather
        /// than an exception.
        /// </summary>
        public override object GetPersistedFieldValue( FieldInfo field)
        {
            if( ( field.Parent == TableInfo && IsNew == false) || (( field.Parent.IsSameTable( TableInfo) && IsNew == true)))
            {
                // Only the field's Name is used for dispatch, normalized like the indexer, so
                // names with or without underscores match.
                switch( field.Name.ToLowerInvariant().Replace( "_", ""))
                {
                    case "statusdefid":
                        // When the field right does not allow reading, the type's default is
                        // returned instead of the stored value. The (object) cast lets both
                        // branches box, so the caller receives an int in either case and cannot
                        // tell a hidden value from a real 0.
                        return _sentries.FieldRight( _tableInfo.StatusDefId).CanDo( EFieldRight.Read) ? (object) _persistedStatusDefId : 0;
                        
                    case "lastgenerated":
                        // Both branches are DateTime here, so no cast is needed. A hidden date
                        // comes back as DateTime.MinValue, the same value an unloaded date field
                        // holds.
                        return _sentries.FieldRight( _tableInfo.LastGenerated).CanDo( EFieldRight.Read) ? _persistedLastGenerated : System.DateTime.MinValue;
                    case "isvisual":
                        // The short fallback is cast to short so the boxed result keeps the
                        // column's type. An unboxing caller that expects short therefore works
                        // whether or not reading is allowed.
                        return _sentries.FieldRight( _tableInfo.IsVisual).CanDo( EFieldRight.Read) ? (object) _persistedIsVisual : (short) 0;
                    case "needsupdate":
                        return _sentries.FieldRight( _tableInfo.NeedsUpdate).CanDo( EFieldRight.Read) ? (object) _persistedNeedsUpdate : (short) 0;
                    case "rank":
                        return _sentries.FieldRight( _tableInfo.Rank).CanDo( EFieldRight.Read) ? (object) _persistedRank : (short) 0;
                    case "deleted":
                        return _sentries.FieldRight( _tableInfo.Deleted).CanDo( EFieldRight.Read) ? (object) _persistedDeleted : (short) 0;
                    case "ownertable":
                        return _sentries.FieldRight( _tableInfo.OwnerTable).CanDo( EFieldRight.Read) ? (object) _persistedOwnerTable : (short) 0;
                    case "dirtyonchange":
                        return _sentries.FieldRight( _tableInfo.DirtyOnChange).CanDo( EFieldRight.Read) ? (object) _persistedDirtyOnChange : (short) 0;
                    case "defaulttask":
                        return _sentries.FieldRight( _tableInfo.DefaultTask).CanDo( EFieldRight.Read) ? (object) _persistedDefaultTask : 0;
                    case "nummatches":
                        // The uint columns fall back to a boxed uint 0 for the same reason.
                        return _sentries.FieldRight( _tableInfo.NumMatches).CanDo( EFieldRight.Read) ? (object) _persistedNumMatches : (uint) 0;
                    case "numneedupdate":
                        return _sentries.FieldRight( _tableInfo.NumNeedUpdate).CanDo( EFieldRight.Read) ? (object) _persistedNumNeedUpdate : (uint) 0;
                    case "registered":
                        return _sentries.FieldRight( _tableInfo.Registered).CanDo( EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight( _tableInfo.RegisteredAssociateId).CanDo( EFieldRight.Read) ? (object) _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight( _tableInfo.Updated).CanDo( EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight( _tableInfo.UpdatedAssociateId).CanDo( EFieldRight.Read) ? (object) _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight( _tableInfo.UpdatedCount).CanDo( EFieldRight.Read) ? (object) _persistedUpdatedCount : (short) 0;
                    case "generationstart":
                        return _sentries.FieldRight( _tableInfo.GenerationStart).CanDo( EFieldRight.Read) ? _persistedGenerationStart : System.DateTime.MinValue;
                    default:
                        // Unlike IsPersistedFieldValueKnown, an unknown name for this table throws
                        // here instead of answering quietly.
                        throw new ArgumentException( "Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Answers whether GetPersistedFieldValue would return the real stored value rather than a
        /// default. It uses the same table check and the same read-right test per column.
        /// </summary>
        public override bool IsPersistedFieldValueKnown( FieldInfo field)
        {
            if( ( field.Parent == TableInfo && IsNew == false) || (( field.Parent.IsSameTable( TableInfo) && IsNew == true)))
            {
                // There is no default case, so an unrecognized name for this table falls through
                // to false instead of throwing.
                switch( field.Name.ToLowerInvariant().Replace( "_", ""))
                {
                    case "statusdefid":
                        return _sentries.FieldRight( _tableInfo.StatusDefId).CanDo( EFieldRight.Read);
                        
                    case "lastgenerated":
                        return _sentries.FieldRight( _tableInfo.LastGenerated).CanDo( EFieldRight.Read);
                    case "isvisual":
                        return _sentries.FieldRight( _tableInfo.IsVisual).CanDo( EFieldRight.Read);
                    case "needsupdate":
                        return _sentries.FieldRight( _tableInfo.NeedsUpdate).CanDo( EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight( _tableInfo.Rank).CanDo( EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight( _tableInfo.Deleted).CanDo( EFieldRight.Read);
                    case "ownertable":
                        return _sentries.FieldRight( _tableInfo.OwnerTable).CanDo( EFieldRight.Read);
                    case "dirtyonchange":
                        return _sentries.FieldRight( _tableInfo.DirtyOnChange).CanDo( EFieldRight.Read);
                    case "defaulttask":
                        return _sentries.FieldRight( _tableInfo.DefaultTask).CanDo( EFieldRight.Read);
                    case "nummatches":
                        return _sentries.FieldRight( _tableInfo.NumMatches).CanDo( EFieldRight.Read);
                    case "numneedupdate":
                        return _sentries.FieldRight( _tableInfo.NumNeedUpdate).CanDo( EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight( _tableInfo.Registered).CanDo( EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight( _tableInfo.RegisteredAssociateId).CanDo( EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight( _tableInfo.Updated).CanDo( EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight( _tableInfo.UpdatedAssociateId).CanDo( EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight( _tableInfo.UpdatedCount).CanDo( EFieldRight.Read);
                    case "generationstart":
                        return _sentries.FieldRight( _tableInfo.GenerationStart).CanDo( EFieldRight.Read);
                }
            }

            // Also reached for fields whose table does not match, mirroring the null that
            // GetPersistedFieldValue returns in that case.
            return false;
        }        
        /// <summary>
        /// Exposes the table info as the base type for generic code; StatusDefTableInfo below
        /// returns the same object typed for this table.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        public StatusDefTableInfo StatusDefTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Default values come entirely from RowDefaulter, which receives this row and the chosen
        /// strategy.
        /// </summary>
        public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a short label from the row state and current key. For example, a loaded unchanged
        /// row with key 7 gives "StatusDef (7) ", and a row after SetRowAsNew gives "StatusDef
        /// [New] [Dirty] (-1) ", each with a trailing space.
        /// </summary>
        public override string ToString()
        {
            string str=	"StatusDef ";
            if ( IsNew)
                str += "[New] ";
            
            if ( IsDirty)
                str += "[Dirty] ";
            str += "(" + StatusDefId.ToString() + ") ";
            
            return str;
        }

        /// <summary>
        /// Wraps the current key, not the persisted one, as a query parameter. After SetPrimaryKey
        /// the new value is what is used.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter( Convert.ToInt32( _currentStatusDefId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.StatusDefId;
            }
        }

        /// <summary>
        /// A row counts as new exactly while its persisted key is 0. It becomes not new only when
        /// OnLoad or a successful OnSavedAsync stores a non-zero key.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedStatusDefId == 0;
            }
        }

        /// <summary>
        /// Clears only the key pair; the other persisted columns keep their values. With persisted
        /// 0 and current -1 the row is IsNew, and IsDirty is true because -1 differs from 0, so an
        /// insert will send every column.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedStatusDefId = 0;
            
            _currentStatusDefId = -1;
            
        }

        /// <summary>
        /// Compares each of the 17 current values with its persisted twin. A single differing
        /// column makes the whole row dirty, and Reset or a successful save clears it by making the
        /// pairs equal again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentStatusDefId != _persistedStatusDefId ||
                       _currentIsVisual != _persistedIsVisual ||
                       _currentNeedsUpdate != _persistedNeedsUpdate ||
                       _currentRank != _persistedRank ||
                       _currentDeleted != _persistedDeleted ||
                       _currentOwnerTable != _persistedOwnerTable ||
                       _currentDirtyOnChange != _persistedDirtyOnChange ||
                       _currentDefaultTask != _persistedDefaultTask ||
                       _currentLastGenerated != _persistedLastGenerated ||
                       _currentNumMatches != _persistedNumMatches ||
                       _currentNumNeedUpdate != _persistedNumNeedUpdate ||
                       _currentRegistered != _persistedRegistered ||
                       _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                       _currentUpdated != _persistedUpdated ||
                       _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                       _currentUpdatedCount != _persistedUpdatedCount ||
                       _currentGenerationStart != _persistedGenerationStart;
            }
        }
        #endregion database generic methods

        #region database specific methods
        /// <summary>
        /// Builds the column-to-parameter list for the next SQL command. A new row sends all 17
        /// columns, the key included. An existing row sends only the changed ones: if only Rank
        /// went from 2 to 5, the list holds Rank alone, and an unchanged row yields an empty list.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var pairs = new ArgumentParameterCollection();
                
                // The insert branch ignores the persisted values entirely, so every current value,
                // defaults included, is written.
                if( IsNew)
                {
                    pairs[_tableInfo.StatusDefId]= S.Parameter( _currentStatusDefId);
                    
                    pairs[_tableInfo.IsVisual]= S.Parameter( _currentIsVisual, true);
                    
                    pairs[_tableInfo.NeedsUpdate]= S.Parameter( _currentNeedsUpdate, true);
                    
                    pairs[_tableInfo.Rank]= S.Parameter( _currentRank, true);
                    
                    pairs[_tableInfo.Deleted]= S.Parameter( _currentDeleted, true);
                    
                    pairs[_tableInfo.OwnerTable]= S.Parameter( _currentOwnerTable, true);
                    
                    pairs[_tableInfo.DirtyOnChange]= S.Parameter( _currentDirtyOnChange, true);
                    
                    pairs[_tableInfo.DefaultTask]= S.Parameter( _currentDefaultTask);
                    
                    pairs[_tableInfo.LastGenerated]= S.Parameter( _currentLastGenerated);
                    
                    pairs[_tableInfo.NumMatches]= S.Parameter( _currentNumMatches);
                    
                    pairs[_tableInfo.NumNeedUpdate]= S.Parameter( _currentNumNeedUpdate);
                    
                    pairs[_tableInfo.Registered]= S.Parameter( _currentRegistered);
                    
                    pairs[_tableInfo.RegisteredAssociateId]= S.Parameter( _currentRegisteredAssociateId);
                    
                    pairs[_tableInfo.Updated]= S.Parameter( _currentUpdated);
                    
                    pairs[_tableInfo.UpdatedAssociateId]= S.Parameter( _currentUpdatedAssociateId);
                    
                    pairs[_tableInfo.UpdatedCount]= S.Parameter( _currentUpdatedCount, true);
                    
                    pairs[_tableInfo.GenerationStart]= S.Parameter( _currentGenerationStart);
                    
                }
                else
                {
                    // An update is keyed on the stored key, so a current key that no longer
                    // matches it cannot be written and the command is refused.
                    if( _currentStatusDefId != _persistedStatusDefId)
                    {
                        throw new SoIllegalOperationException( "The persisted and current primary key (e.g. StatusDef.StatusDefId) should be the same for an SQL UPDATE command!", true);
                    }
                    
                    if( _currentIsVisual != _persistedIsVisual)
                    {
                        pairs[_tableInfo.IsVisual]= S.Parameter( _currentIsVisual, true);
                    }
                    
                    if( _currentNeedsUpdate != _persistedNeedsUpdate)
                    {
                        pairs[_tableInfo.NeedsUpdate]= S.Parameter( _currentNeedsUpdate, true);
                    }
                    
                    if( _currentRank != _persistedRank)
                    {
                        pairs[_tableInfo.Rank]= S.Parameter( _currentRank, true);
                    }
                    
                    if( _currentDeleted != _persistedDeleted)
                    {
                        pairs[_tableInfo.Deleted]= S.Parameter( _currentDeleted, true);
                    }
                    
                    if( _currentOwnerTable != _persistedOwnerTable)
                    {
                        pairs[_tableInfo.OwnerTable]= S.Parameter( _currentOwnerTable, true);
                    }
                    
                    if( _currentDirtyOnChange != _persistedDirtyOnChange)
                    {
                        pairs[_tableInfo.DirtyOnChange]= S.Parameter( _currentDirtyOnChange, true);
                    }
                    
                    if( _currentDefaultTask != _persistedDefaultTask)
                    {
                        pairs[_tableInfo.DefaultTask]= S.Parameter( _currentDefaultTask);
                    }
                    
                    if( _currentLastGenerated != _persistedLastGenerated)
                    {
                        pairs[_tableInfo.LastGenerated]= S.Parameter( _currentLastGenerated);
                    }
                    
                    if( _currentNumMatches != _persistedNumMatches)
                    {
                        pairs[_tableInfo.NumMatches]= S.Parameter( _currentNumMatches);
                    }
                    
                    if( _currentNumNeedUpdate != _persistedNumNeedUpdate)
                    {
                        pairs[_tableInfo.NumNeedUpdate]= S.Parameter( _currentNumNeedUpdate);
                    }
                    
                    if( _currentRegistered != _persistedRegistered)
                    {
                        pairs[_tableInfo.Registered]= S.Parameter( _currentRegistered);
                    }
                    
                    if( _currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        pairs[_tableInfo.RegisteredAssociateId]= S.Parameter( _currentRegisteredAssociateId);
                    }
                    
                    if( _currentUpdated != _persistedUpdated)
                    {
                        pairs[_tableInfo.Updated]= S.Parameter( _currentUpdated);
                    }
                    
                    if( _currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        pairs[_tableInfo.UpdatedAssociateId]= S.Parameter( _currentUpdatedAssociateId);
                    }
                    
                    if( _currentUpdatedCount != _persistedUpdatedCount)
                    {
                        pairs[_tableInfo.UpdatedCount]= S.Parameter( _currentUpdatedCount, true);
                    }
                    
                    if( _currentGenerationStart != _persistedGenerationStart)
                    {
                        pairs[_tableInfo.GenerationStart]= S.Parameter( _currentGenerationStart);
                    }
                    
                }

                // The same fields are compared here as in IsDirty, so a row is dirty exactly when
                // this list, on the update path, is non-empty or the key mismatch above throws.
                return pairs;
            }
        }

        /// <summary>
        /// Read-only from outside. The current key changes only through SetPrimaryKey, an
        /// IdxStatusDefId's UpdateRow, SetRowAsNew, Reset, OnLoad and the by-reference call in
        /// Validate.
        /// </summary>
        public virtual int StatusDefId
        {
            get
            {
                return _currentStatusDefId;
            }
        }
        /// <summary>
        /// Setters write only the current value. The persisted twin stays as it was, so the change
        /// shows in IsDirty and InnerFieldValuePairs until a successful save copies it over. The
        /// other column properties below follow the same pattern.
        /// </summary>
        public virtual short IsVisual
        {
            get
            {
                  return _currentIsVisual;
            }
            set
            {
                if( _currentIsVisual != value)
                {
                    _currentIsVisual = value;
                }
            }
        }

        public virtual short NeedsUpdate
        {
            get
            {
                  return _currentNeedsUpdate;
            }
            set
            {
                if( _currentNeedsUpdate != value)
                {
                    _currentNeedsUpdate = value;
                }
            }
        }

        public virtual short Rank
        {
            get
            {
                  return _currentRank;
            }
            set
            {
                if( _currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        public virtual short Deleted
        {
            get
            {
                  return _currentDeleted;
            }
            set
            {
                if( _currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        public virtual short OwnerTable
        {
            get
            {
                  return _currentOwnerTable;
            }
            set
            {
                if( _currentOwnerTable != value)
                {
                    _currentOwnerTable = value;
                }
            }
        }

        public virtual short DirtyOnChange
        {
            get
            {
                  return _currentDirtyOnChange;
            }
            set
            {
                if( _currentDirtyOnChange != value)
                {
                    _currentDirtyOnChange = value;
                }
            }
        }

        public virtual int DefaultTask
        {
            get
            {
                  return _currentDefaultTask;
            }
            set
            {
                if( _currentDefaultTask != value)
                {
                    _currentDefaultTask = value;
                }
            }
        }

        public virtual System.DateTime LastGenerated
        {
            get
            {
                  return _currentLastGenerated;
            }
            set
            {
                if( _currentLastGenerated != value)
                {
                    _currentLastGenerated = value;
                }
            }
        }

        /// <summary>
        /// Declared as uint, so negative counts cannot be assigned, and the indexer requires a
        /// boxed uint.
        /// </summary>
        public virtual uint NumMatches
        {
            get
            {
                  return _currentNumMatches;
            }
            set
            {
                if( _currentNumMatches != value)
                {
                    _currentNumMatches = value;
                }
            }
        }

        public virtual uint NumNeedUpdate
        {
            get
            {
                  return _currentNumNeedUpdate;
            }
            set
            {
                if( _currentNumNeedUpdate != value)
                {
                    _currentNumNeedUpdate = value;
                }
            }
        }

        public virtual System.DateTime Registered
        {
            get
            {
                  return _currentRegistered;
            }
            set
            {
                if( _currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get
            {
                  return _currentRegisteredAssociateId;
            }
            set
            {
                if( _currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual System.DateTime Updated
        {
            get
            {
                  return _currentUpdated;
            }
            set
            {
                if( _currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                  return _currentUpdatedAssociateId;
            }
            set
            {
                if( _currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Declared as short, so it holds values from -32768 to 32767, and name-based writes need a
        /// boxed short.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                  return _currentUpdatedCount;
            }
            set
            {
                if( _currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        public virtual System.DateTime GenerationStart
        {
            get
            {
                  return _currentGenerationStart;
            }
            set
            {
                if( _currentGenerationStart != value)
                {
                    _currentGenerationStart = value;
                }
            }
        }

        /// <summary>
        /// Discards unsaved edits by copying every persisted value over its current twin, which
        /// makes IsDirty false. It is also the final step of OnLoad.
        /// </summary>
        protected override void Reset()
        {
            _currentStatusDefId = _persistedStatusDefId;
            
            _currentIsVisual = _persistedIsVisual;
            
            _currentNeedsUpdate = _persistedNeedsUpdate;
            
            _currentRank = _persistedRank;
            
            _currentDeleted = _persistedDeleted;
            
            _currentOwnerTable = _persistedOwnerTable;
            
            _currentDirtyOnChange = _persistedDirtyOnChange;
            
            _currentDefaultTask = _persistedDefaultTask;
            
            _currentLastGenerated = _persistedLastGenerated;
            
            _currentNumMatches = _persistedNumMatches;
            
            _currentNumNeedUpdate = _persistedNumNeedUpdate;
            
            _currentRegistered = _persistedRegistered;
            
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            
            _currentUpdated = _persistedUpdated;
            
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            
            _currentUpdatedCount = _persistedUpdatedCount;
            
            _currentGenerationStart = _persistedGenerationStart;
        
        }

        /// <summary>
        /// The table info argument is cast to StatusDefTableInfo, so a different TableInfo type
        /// throws InvalidCastException. Each column is unboxed with its exact CLR type, so a
        /// database null or a differently typed column value throws here.
        /// </summary>
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo)
        {
            // Replacing _tableInfo before reading makes every following column lookup use the
            // reader's own table info.
            _tableInfo = ( StatusDefTableInfo) tableInfo;
            _persistedStatusDefId= ( int) reader[_tableInfo.StatusDefId];
            
            _persistedIsVisual= ( short) reader[_tableInfo.IsVisual];
            
            _persistedNeedsUpdate= ( short) reader[_tableInfo.NeedsUpdate];
            
            _persistedRank= ( short) reader[_tableInfo.Rank];
            
            _persistedDeleted= ( short) reader[_tableInfo.Deleted];
            
            _persistedOwnerTable= ( short) reader[_tableInfo.OwnerTable];
            
            _persistedDirtyOnChange= ( short) reader[_tableInfo.DirtyOnChange];
            
            _persistedDefaultTask= ( int) reader[_tableInfo.DefaultTask];
            
            _persistedLastGenerated= ( System.DateTime) reader[_tableInfo.LastGenerated];
            
            _persistedNumMatches= ( uint) reader[_tableInfo.NumMatches];
            
            _persistedNumNeedUpdate= ( uint) reader[_tableInfo.NumNeedUpdate];
            
            _persistedRegistered= ( System.DateTime) reader[_tableInfo.Registered];
            
            _persistedRegisteredAssociateId= ( int) reader[_tableInfo.RegisteredAssociateId];
            
            _persistedUpdated= ( System.DateTime) reader[_tableInfo.Updated];
            
            _persistedUpdatedAssociateId= ( int) reader[_tableInfo.UpdatedAssociateId];
            
            _persistedUpdatedCount= ( short) reader[_tableInfo.UpdatedCount];
            
            _persistedGenerationStart= ( System.DateTime) reader[_tableInfo.GenerationStart];
            
            // Without this call the current values would remain at their defaults, and the freshly
            // loaded row would report as dirty.
            Reset();
        
        }

        /// <summary>
        /// Only the current key changes. The persisted key, and with it IsNew, stays as it was
        /// until OnSavedAsync records a successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey( int primaryKey)
        {
            _currentStatusDefId= primaryKey;
        
        }

        /// <summary>
        /// Adds nothing to the base save step; it passes the batch straight through.
        /// </summary>
        protected override async Task OnSaveAsync( BatchSave batchSave)
        {
            await base.OnSaveAsync( batchSave);
        }
        
        /// <summary>
        /// Only a successful insert or update promotes the current values to persisted, making the
        /// row clean and no longer new when its key is non-zero. After a failure, or for any other
        /// SqlType, the values stay as they were, so the row remains dirty. The base handler runs
        /// afterwards in every case.
        /// </summary>
        protected override async Task OnSavedAsync( bool bSucceeded)
        {
            if( bSucceeded)
            {
                if( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedStatusDefId= _currentStatusDefId;
                    
                    _persistedIsVisual= _currentIsVisual;
                    
                    _persistedNeedsUpdate= _currentNeedsUpdate;
                    
                    _persistedRank= _currentRank;
                    
                    _persistedDeleted= _currentDeleted;
                    
                    _persistedOwnerTable= _currentOwnerTable;
                    
                    _persistedDirtyOnChange= _currentDirtyOnChange;
                    
                    _persistedDefaultTask= _currentDefaultTask;
                    
                    _persistedLastGenerated= _currentLastGenerated;
                    
                    _persistedNumMatches= _currentNumMatches;
                    
                    _persistedNumNeedUpdate= _currentNumNeedUpdate;
                    
                    _persistedRegistered= _currentRegistered;
                    
                    _persistedRegisteredAssociateId= _currentRegisteredAssociateId;
                    
                    _persistedUpdated= _currentUpdated;
                    
                    _persistedUpdatedAssociateId= _currentUpdatedAssociateId;
                    
                    _persistedUpdatedCount= _currentUpdatedCount;
                    
                    _persistedGenerationStart= _currentGenerationStart;
                    
                }
            }

            await base.OnSavedAsync( bSucceeded);
        }
        #endregion database specific methods

        #region validate
        /// <summary>
        /// Passes each current field, the key included, by reference so the validator can replace
        /// its value in place. The persisted fields are not touched, so any replacement shows up as
        /// a dirty column.
        /// </summary>
        public override void Validate( RowValidator rowValidator)
        {
            
            rowValidator.ValidateField( ref _currentStatusDefId, _tableInfo.StatusDefId);
            
            rowValidator.ValidateField( ref _currentIsVisual, _tableInfo.IsVisual);
            
            rowValidator.ValidateField( ref _currentNeedsUpdate, _tableInfo.NeedsUpdate);
            
            rowValidator.ValidateField( ref _currentRank, _tableInfo.Rank);
            
            rowValidator.ValidateField( ref _currentDeleted, _tableInfo.Deleted);
            
            rowValidator.ValidateField( ref _currentOwnerTable, _tableInfo.OwnerTable);
            
            rowValidator.ValidateField( ref _currentDirtyOnChange, _tableInfo.DirtyOnChange);
            
            rowValidator.ValidateField( ref _currentDefaultTask, _tableInfo.DefaultTask);
            
            rowValidator.ValidateField( ref _currentLastGenerated, _tableInfo.LastGenerated);
            
            rowValidator.ValidateField( ref _currentNumMatches, _tableInfo.NumMatches);
            
            rowValidator.ValidateField( ref _currentNumNeedUpdate, _tableInfo.NumNeedUpdate);
            
            rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered);
            
            rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            
            rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated);
            
            rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            
            rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            
            rowValidator.ValidateField( ref _currentGenerationStart, _tableInfo.GenerationStart);
        }
        #endregion validate

        #region subclasses
        /// <summary>
        /// Shared base for every way of selecting StatusDef rows. It provides the table info and
        /// the conversions that turn a selection into a loaded StatusDefRow or StatusDefRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class StatusDefRowIdxBase : IdxBase<StatusDefTableInfo>
        {
            /// <summary>
            /// The conversion loads at once. Assigning an index to a StatusDefRow variable runs
            /// ToStatusDefRow, a synchronous load with no handler, at that point.
            /// </summary>
            public static implicit operator StatusDefRow(StatusDefRowIdxBase pThis)
            {
                return pThis.ToStatusDefRow();
            }

            /// <summary>
            /// The same applies to collections: assigning to StatusDefRows loads all matching rows
            /// synchronously.
            /// </summary>
            public static implicit operator StatusDefRows(StatusDefRowIdxBase pThis)
            {
                return pThis.ToStatusDefRows();
            }

            /// <summary>
            /// Every index starts with the shared StatusDef table info, which the row constructor
            /// later copies into the row it builds.
            /// </summary>
            protected StatusDefRowIdxBase( ) :  base( TablesInfo.GetStatusDefTableInfo()) {}
            
            /// <summary>
            /// Returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete( "Use the inherited TableInfo property instead.", false)]
            public StatusDefTableInfo StatusDefTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
            
            /// <summary>
            /// Loads without a load handler by forwarding null to the overload below.
            /// </summary>
            [CreateSyncVersion( OmitNullableDirective = true)]
            public async Task<StatusDefRow> ToStatusDefRowAsync( CancellationToken cancellationToken = default)
            {
                return await ToStatusDefRowAsync( null, cancellationToken);
            }

            /// <summary>
            /// The row is created through ClassFactory with this index as its constructor argument,
            /// so it takes the index's table info before RowLoadAsync runs with the optional
            /// handler.
            /// </summary>
            [CreateSyncVersion( OmitNullableDirective = true)]
            public async Task<StatusDefRow> ToStatusDefRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                var row = ( StatusDefRow) ClassFactory.Create( typeof ( StatusDefRow), new object[] { this });
                await row.RowLoadAsync( handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Loads all matching rows without a handler factory by forwarding null.
            /// </summary>
            [CreateSyncVersion( OmitNullableDirective = true)]
            public async Task<StatusDefRows> ToStatusDefRowsAsync( CancellationToken cancellationToken = default)
            {
                return await ToStatusDefRowsAsync( null, cancellationToken);
            }

            /// <summary>
            /// The collection is constructed around this index and then filled by RowsLoadAsync
            /// with the optional handler factory.
            /// </summary>
            [CreateSyncVersion( OmitNullableDirective = true)]
            public async Task<StatusDefRows> ToStatusDefRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                var rows = new StatusDefRows( this);
                await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous counterpart of ToStatusDefRowAsync, forwarding a null handler.
            /// </summary>
            public StatusDefRow ToStatusDefRow()
            {
                return ToStatusDefRow( null);
            }

            /// <summary>
            /// Builds the row exactly as the async overload does but loads it with the blocking
            /// RowLoad.
            /// </summary>
            public StatusDefRow ToStatusDefRow( ITableRowLoadHandler handler)
            {
                var row = ( StatusDefRow) ClassFactory.Create( typeof ( StatusDefRow), new object[] { this });
                row.RowLoad( handler);
                return row;
            }
            
            public StatusDefRows ToStatusDefRows()
            {
                return ToStatusDefRows( null);
            }

            /// <summary>
            /// Blocking counterpart of the async collection load, with the same construction around
            /// this index.
            /// </summary>
            public StatusDefRows ToStatusDefRows( ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new StatusDefRows( this);
                rows.RowsLoad( tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate abstract layer that the concrete selections below derive from; it adds no
        /// members of its own.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class StatusDefRowIdx : StatusDefRowIdxBase
        {
            protected StatusDefRowIdx() : base() { }
        }
        #region IdxStatusDefId

        /// <summary>
        /// Selects one row by its key. The key is used both as the query restriction and as the
        /// value written into a row through UpdateRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxStatusDefId : StatusDefRowIdx
        {
            /// <summary>
            /// Key value fixed at construction; nothing in this class changes it afterwards.
            /// </summary>
            private int _statusDefId;

            public IdxStatusDefId( int statusDefId) : base ()
            {
                _statusDefId = statusDefId;
            }

            /// <summary>
            /// Writes the stored key into the row's current key field only. The cast throws
            /// InvalidCastException if the row is not a StatusDefRow.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow)
            {
                ( ( StatusDefRow) baseRow)._currentStatusDefId= _statusDefId;
                
            }

            /// <summary>
            /// Restriction of the form StatusDefId = parameter. For example, new IdxStatusDefId(42)
            /// matches only the row whose key is 42.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return ( TableInfo.StatusDefId.Equal(S.Parameter(_statusDefId) )
                    ); 
                }
            }
        }
        #endregion IdxStatusDefId

        #region CustomSearch
        /// <summary>
        /// Free-form selection whose restriction callers build up and whose order-by callers fill
        /// in through the OrderBy property.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : StatusDefRowIdx
        {
            /// <summary>
            /// Starts as null until Restriction is set or RestrictionAnd or RestrictionOr is
            /// called.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and never replaced. Callers extend it through the
            /// getter, because the class offers no setter.
            /// </summary>
            private OrderBy _orderBy;

            public CustomSearch() : base( )
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so loading through a search writes nothing into the row before the load.
            /// </summary>
            public override void UpdateRow( TableRowBase row)
            {}

            protected override Restriction InnerRestriction
            {
                get
                {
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

            /// <summary>
            /// Setting this replaces any restriction built so far, and setting null starts the
            /// chain again.
            /// </summary>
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// The first call with nothing stored simply keeps the argument. Later calls combine
            /// left to right, so RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
            /// stores a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd( Restriction rightHandSide)
            {
                if ( _restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And( rightHandSide);
            }

            /// <summary>
            /// Mirrors RestrictionAnd but combines with Or. When no restriction is stored yet, it
            /// likewise just keeps the argument.
            /// </summary>
            public void RestrictionOr( Restriction rightHandSide)
            {
                if ( _restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or( rightHandSide);
            }
        }
        #endregion CustomSearch
        #endregion subclasses

        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync, loading the single row the query describes
        /// through its blocking conversion.
        /// </summary>
        public static StatusDefRow GetFromCustomSearch( CustomSearch query)
        {
            return query.ToStatusDefRow();
        }
    }
}
