/*
 * Defines a read-only row object for the ModuleLicence table, together with the index objects that
 * locate such rows and the private factories that construct rows and row collections. Each row
 * keeps two copies of every column. OnLoad fills the persisted copy from an SoDataReader, and
 * Reset copies it into the current copy. Public getters and the string indexer read the current
 * copy, while GetPersistedFieldValue returns the persisted copy filtered by per-field read rights.
 * Rows are usually reached through an index: its implicit conversion asks ClassFactory for a row
 * built around that index and then calls RowLoad, while indexer assignment and primary-key
 * assignment throw and the save hooks add nothing.
 */
using System;
using System.Data;
using System.Security.Principal;

using ZenreTix.Exceptions;
using ZenreTix.CRM.Security;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Laps;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Logging;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Supplies the column-specific parts of TableRowBase: lookup by field name, persisted-value
    /// access, loading, reset and validation. Current values are written only by Reset, by Validate
    /// through its ref arguments and by the index classes' UpdateRow.
    /// </summary>
    public class ModuleLicenceRow : TableRowBase
    {
        #region Operator override
        /// <summary>
        /// Chosen in the constructor and replaced by OnLoad with the table info passed to the load.
        /// Comparisons against TableInfo therefore use whichever instance was set last.
        /// </summary>
        private ModuleLicenceTableInfo _tableInfo;

        public override object this[string fieldName]
        {
            get
            {
                // Names are matched after removing underscores and lowercasing with the invariant
                // culture, so "Module_Licence_Id", "MODULELICENCEID" and "moduleLicenceId" all
                // select ModuleLicenceId. Values come from the current copy, and no read-right
                // check applies here, unlike GetPersistedFieldValue.
                switch ( fieldName.Replace( @"_", "" ).ToLowerInvariant() )
                {
                    case "modulelicenceid":
                        return ModuleLicenceId;
                    case "modulename":
                        return ModuleName;
                    case "ownername":
                        return OwnerName;
                    case "moduledescription":
                        return ModuleDescription;
                    case "ownerdescription":
                        return OwnerDescription;
                    case "tooltip":
                        return Tooltip;
                    case "licencetype":
                        return LicenceType;
                    case "licencenumber":
                        return LicenceNumber;
                    case "expiration":
                        return Expiration;
                    case "allowedassocsmask":
                        return AllowedAssocsMask;
                    case "extraflags":
                        return ExtraFlags;
                    case "encryptedcheck":
                        return EncryptedCheck;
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
                        // Any name that does not normalise to one of the seventeen columns ends
                        // here.
                        throw new SoException( @"Unknown field: " + fieldName );
                }
            }
            set
            {
                // Every assignment through the indexer throws, whatever the field name or value.
                throw new SoException( @"It is not possible assign values to the read-only table ModuleLicence." );
            }
        }
        #endregion

        #region Get Persisted Value
        /// <summary>
        /// Returns the value last loaded from the database for a field of this table, or null when
        /// the field belongs to another table. Because &amp;&amp; binds tighter than ||, a loaded
        /// row requires the field's parent to be the very same TableInfo instance. A new row
        /// accepts any table info for which IsSameTable holds.
        /// </summary>
        public override object GetPersistedFieldValue( FieldInfo field )
        {
            //IsNew is necessary here because when the row is new the tableinfo does not know anything about the index
            if ( field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable( TableInfo ) && IsNew )
            {
                switch ( field.Name.Replace( @"_", "" ).ToLowerInvariant() )
                {
                    case "modulelicenceid":
                        // Without read right on a column, the type's empty value replaces the
                        // stored one: 0, String.Empty, DateTime.MinValue, or a zero cast to short
                        // or uint so the fallback has the column's type. A caller cannot tell a
                        // hidden value from a stored zero this way; IsPersistedFieldValueKnown
                        // reports which it is.
                        return _sentries.FieldRight( _tableInfo.ModuleLicenceId ).CanDo( EFieldRight.Read ) ? _persistedModuleLicenceId : 0;
                    case "modulename":
                        return _sentries.FieldRight( _tableInfo.ModuleName ).CanDo( EFieldRight.Read ) ? _persistedModuleName : String.Empty;
                    case "ownername":
                        return _sentries.FieldRight( _tableInfo.OwnerName ).CanDo( EFieldRight.Read ) ? _persistedOwnerName : String.Empty;
                    case "moduledescription":
                        return _sentries.FieldRight( _tableInfo.ModuleDescription ).CanDo( EFieldRight.Read ) ? _persistedModuleDescription : String.Empty;
                    case "ownerdescription":
                        return _sentries.FieldRight( _tableInfo.OwnerDescription ).CanDo( EFieldRight.Read ) ? _persistedOwnerDescription : String.Empty;
                    case "tooltip":
                        return _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read ) ? _persistedTooltip : String.Empty;
                    case "licencetype":
                        return _sentries.FieldRight( _tableInfo.LicenceType ).CanDo( EFieldRight.Read ) ? _persistedLicenceType : (short) 0;
                    case "licencenumber":
                        return _sentries.FieldRight( _tableInfo.LicenceNumber ).CanDo( EFieldRight.Read ) ? _persistedLicenceNumber : (uint) 0;
                    case "expiration":
                        return _sentries.FieldRight( _tableInfo.Expiration ).CanDo( EFieldRight.Read ) ? _persistedExpiration : DateTime.MinValue;
                    case "allowedassocsmask":
                        return _sentries.FieldRight( _tableInfo.AllowedAssocsMask ).CanDo( EFieldRight.Read ) ? _persistedAllowedAssocsMask : (uint) 0;
                    case "extraflags":
                        return _sentries.FieldRight( _tableInfo.ExtraFlags ).CanDo( EFieldRight.Read ) ? _persistedExtraFlags : (uint) 0;
                    case "encryptedcheck":
                        return _sentries.FieldRight( _tableInfo.EncryptedCheck ).CanDo( EFieldRight.Read ) ? _persistedEncryptedCheck : String.Empty;
                    case "registered":
                        return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (short) 0;
                    default:
                        // A field of this table whose name is not among the columns throws here,
                        // whereas IsPersistedFieldValueKnown returns false for the same field.
                        throw new SoException( @"Unknown field: " + field.Name );
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same table test and name normalisation as GetPersistedFieldValue, but returns
        /// only whether the read right is granted. Fields of another table and unrecognised names
        /// both fall through to false rather than throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown( FieldInfo field )
        {
            //IsNew is necessary here because when the row is new the tableinfo does not know anything about the index
            if ( field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable( TableInfo ) && IsNew )
            {
                switch ( field.Name.Replace( @"_", "" ).ToLowerInvariant() )
                {
                    case "modulelicenceid":
                        return _sentries.FieldRight( _tableInfo.ModuleLicenceId ).CanDo( EFieldRight.Read );
                    case "modulename":
                        return _sentries.FieldRight( _tableInfo.ModuleName ).CanDo( EFieldRight.Read );
                    case "ownername":
                        return _sentries.FieldRight( _tableInfo.OwnerName ).CanDo( EFieldRight.Read );
                    case "moduledescription":
                        return _sentries.FieldRight( _tableInfo.ModuleDescription ).CanDo( EFieldRight.Read );
                    case "ownerdescription":
                        return _sentries.FieldRight( _tableInfo.OwnerDescription ).CanDo( EFieldRight.Read );
                    case "tooltip":
                        return _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read );
                    case "licencetype":
                        return _sentries.FieldRight( _tableInfo.LicenceType ).CanDo( EFieldRight.Read );
                    case "licencenumber":
                        return _sentries.FieldRight( _tableInfo.LicenceNumber ).CanDo( EFieldRight.Read );
                    case "expiration":
                        return _sentries.FieldRight( _tableInfo.Expiration ).CanDo( EFieldRight.Read );
                    case "allowedassocsmask":
                        return _sentries.FieldRight( _tableInfo.AllowedAssocsMask ).CanDo( EFieldRight.Read );
                    case "extraflags":
                        return _sentries.FieldRight( _tableInfo.ExtraFlags ).CanDo( EFieldRight.Read );
                    case "encryptedcheck":
                        return _sentries.FieldRight( _tableInfo.EncryptedCheck ).CanDo( EFieldRight.Read );
                    case "registered":
                        return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
                    case "registeredassociateid":
                        return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
                    case "updated":
                        return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
                    case "updatedassociateid":
                        return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
                    case "updatedcount":
                        return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );
                }
            }
            return false;

        }
        #endregion
        /// <summary>
        /// Values as last read by OnLoad. They start at 0, String.Empty or DateTime.MinValue, and
        /// while _persistedModuleLicenceId stays 0 IsNew reports true.
        /// </summary>
        protected int _persistedModuleLicenceId = 0;
        protected string _persistedModuleName = string.Empty;
        protected string _persistedOwnerName = string.Empty;
        protected string _persistedModuleDescription = string.Empty;
        protected string _persistedOwnerDescription = string.Empty;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedLicenceType = 0;
        protected uint _persistedLicenceNumber = 0;
        protected DateTime _persistedExpiration = DateTime.MinValue;
        protected uint _persistedAllowedAssocsMask = 0;
        protected uint _persistedExtraFlags = 0;
        protected string _persistedEncryptedCheck = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        /// <summary>
        /// Working copies read by the public getters, the indexer, ToString and
        /// InnerPrimaryKeyValue. Reset overwrites them from the persisted set, and UpdateRow in the
        /// index classes writes key columns into them directly.
        /// </summary>
        protected int _currentModuleLicenceId = 0;
        protected string _currentModuleName = string.Empty;
        protected string _currentOwnerName = string.Empty;
        protected string _currentModuleDescription = string.Empty;
        protected string _currentOwnerDescription = string.Empty;
        protected string _currentTooltip = string.Empty;
        protected short _currentLicenceType = 0;
        protected uint _currentLicenceNumber = 0;
        protected DateTime _currentExpiration = DateTime.MinValue;
        protected uint _currentAllowedAssocsMask = 0;
        protected uint _currentExtraFlags = 0;
        protected string _currentEncryptedCheck = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

        #region Constructor
        /// <summary>
        /// With an index the row adopts the index's table info. Without one, as in the factory
        /// branch for zero argument types, it falls back to the table info from TablesInfo.
        /// </summary>
        protected internal ModuleLicenceRow( ModuleLicenceRowIdxBase idx )
            : base( idx )
        {
            if ( idx != null )
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetModuleLicenceTableInfo();
            }
        }

        /// <summary>
        /// ClassFactory is called with no constructor arguments, a case
        /// PrivateModuleLicenceRowFactory serves by passing a null index. The result is new because
        /// its persisted id is still 0.
        /// </summary>
        public static ModuleLicenceRow CreateNew()
        {
            ModuleLicenceRow outRow = (ModuleLicenceRow) ClassFactory.Create( typeof( ModuleLicenceRow ) );
            return outRow;
        }

        public static ModuleLicenceRow GetFromReader( SoDataReader reader, ModuleLicenceTableInfo tableInfo )
        {
            ModuleLicenceRow outRow = CreateNew();
            // Loads only when the reader holds a non-null value for the id column. Otherwise the
            // returned row keeps its defaults and reports IsNew.
            if ( reader[tableInfo.ModuleLicenceId] != null )
                outRow.Load( reader, tableInfo );
            return outRow;
        }

        public static ModuleLicenceRow GetFromCustomSearch( CustomSearch query )
        {
            // The assignment goes through the implicit conversion on ModuleLicenceRowIdxBase. The
            // row is therefore created around the query and RowLoad is called before this method
            // returns, not later.
            ModuleLicenceRow outRow = query;
            return outRow;
        }

        public static ModuleLicenceRow GetFromIdxModuleNameOwnerName( string moduleName, string ownerName )
        {
            // Uses the same implicit conversion, so RowLoad runs with a null handler. Example:
            // ("Sales", "Main") restricts the load to ModuleName = "Sales" AND OwnerName = "Main".
            return new IdxModuleNameOwnerName( moduleName, ownerName );
        }

        public static ModuleLicenceRow GetFromIdxModuleLicenceId( int moduleLicenceId )
        {
            // Converts implicitly as above, restricting the load to the single id given.
            return new IdxModuleLicenceId( moduleLicenceId );
        }

        #endregion

        #region Base class overwrites
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Typed form of TableInfo, sparing callers a cast when they need the ModuleLicence
        /// columns.
        /// </summary>
        public ModuleLicenceTableInfo ModuleLicenceTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public override void SetDefaults()
        {
            RowDefaulter.SetDefaults( this );
        }

        /// <summary>
        /// Summarises current values, showing the id and only the non-empty string columns.
        /// Example: a new row with id 0, module name "Sales" and all other strings empty gives
        /// "ModuleLicence [New] (0) Sales, " including the trailing separator.
        /// </summary>
        public override string ToString()
        {
            string outString = "ModuleLicence ";
            if ( IsNew )
                outString += "[New] ";
            if ( IsDirty )
                outString += "[Dirty] ";
            outString += "(" + _currentModuleLicenceId.ToString() + ") ";
            if ( _currentModuleName != String.Empty )
                outString += _currentModuleName + ", ";
            if ( _currentOwnerName != String.Empty )
                outString += _currentOwnerName + ", ";
            if ( _currentModuleDescription != String.Empty )
                outString += _currentModuleDescription + ", ";
            if ( _currentOwnerDescription != String.Empty )
                outString += _currentOwnerDescription + ", ";
            if ( _currentTooltip != String.Empty )
                outString += _currentTooltip + ", ";
            if ( _currentEncryptedCheck != String.Empty )
                outString += _currentEncryptedCheck + ", ";
            return outString;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Built from the current id, so it reflects an id written by
                // IdxModuleLicenceId.UpdateRow or copied in by Reset.
                return S.Parameter( Convert.ToInt32( _currentModuleLicenceId ) );
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ModuleLicenceId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A row counts as new until OnLoad stores a nonzero id. A loaded row whose id
                // column holds 0 is also reported as new.
                return _persistedModuleLicenceId == 0;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // Returns false regardless of the current values, so changes made through Validate
                // or UpdateRow are not reported by this property.
                return false;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Returned empty: no column is offered as a field/value pair.
                ArgumentParameterCollection outPairs = new ArgumentParameterCollection();
                return outPairs;
            }
        }
        #endregion

        /// <summary>
        /// Each column property returns only the current copy and has no setter.
        /// </summary>
        public virtual int ModuleLicenceId
        {
            get
            {
                return _currentModuleLicenceId;
            }

        }

        public virtual string ModuleName
        {
            get
            {
                return _currentModuleName;
            }

        }

        public virtual string OwnerName
        {
            get
            {
                return _currentOwnerName;
            }

        }

        public virtual string ModuleDescription
        {
            get
            {
                return _currentModuleDescription;
            }

        }

        public virtual string OwnerDescription
        {
            get
            {
                return _currentOwnerDescription;
            }

        }

        public virtual string Tooltip
        {
            get
            {
                return _currentTooltip;
            }

        }

        public virtual short LicenceType
        {
            get
            {
                return _currentLicenceType;
            }

        }

        public virtual uint LicenceNumber
        {
            get
            {
                return _currentLicenceNumber;
            }

        }

        public virtual DateTime Expiration
        {
            get
            {
                return _currentExpiration;
            }

        }

        public virtual uint AllowedAssocsMask
        {
            get
            {
                return _currentAllowedAssocsMask;
            }

        }

        public virtual uint ExtraFlags
        {
            get
            {
                return _currentExtraFlags;
            }

        }

        public virtual string EncryptedCheck
        {
            get
            {
                return _currentEncryptedCheck;
            }

        }

        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }

        }

        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }

        }

        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }

        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }

        }

        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }

        }
        /// <summary>
        /// Discards current values by copying back every persisted one. OnLoad ends with this call
        /// so that the current copy matches what was read.
        /// </summary>
        protected override void Reset()
        {
            //Reset this rows current field values
            _currentModuleLicenceId = _persistedModuleLicenceId;
            _currentModuleName = _persistedModuleName;
            _currentOwnerName = _persistedOwnerName;
            _currentModuleDescription = _persistedModuleDescription;
            _currentOwnerDescription = _persistedOwnerDescription;
            _currentTooltip = _persistedTooltip;
            _currentLicenceType = _persistedLicenceType;
            _currentLicenceNumber = _persistedLicenceNumber;
            _currentExpiration = _persistedExpiration;
            _currentAllowedAssocsMask = _persistedAllowedAssocsMask;
            _currentExtraFlags = _persistedExtraFlags;
            _currentEncryptedCheck = _persistedEncryptedCheck;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }


		#region "Row Load"
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            // The passed table info replaces the one from the constructor. After a load, TableInfo
            // is the reader's instance, which the reference test in GetPersistedFieldValue
            // compares against.
            _tableInfo = (ModuleLicenceTableInfo) tableInfo;
            // Each column is unboxed with a direct cast, so the reader must return exactly the
            // declared int, string, short, uint or DateTime. A DBNull or a value of another type
            // throws InvalidCastException.
            _persistedModuleLicenceId = (int) reader[_tableInfo.ModuleLicenceId];
            _persistedModuleName = (string) reader[_tableInfo.ModuleName];
            _persistedOwnerName = (string) reader[_tableInfo.OwnerName];
            _persistedModuleDescription = (string) reader[_tableInfo.ModuleDescription];
            _persistedOwnerDescription = (string) reader[_tableInfo.OwnerDescription];
            _persistedTooltip = (string) reader[_tableInfo.Tooltip];
            _persistedLicenceType = (short) reader[_tableInfo.LicenceType];
            _persistedLicenceNumber = (uint) reader[_tableInfo.LicenceNumber];
            _persistedExpiration = (DateTime) reader[_tableInfo.Expiration];
            _persistedAllowedAssocsMask = (uint) reader[_tableInfo.AllowedAssocsMask];
            _persistedExtraFlags = (uint) reader[_tableInfo.ExtraFlags];
            _persistedEncryptedCheck = (string) reader[_tableInfo.EncryptedCheck];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Must follow the persisted assignments; called earlier, it would copy the values from
            // before this load.
            Reset();
        }

        protected override void SetPrimaryKey( int primaryKey )
        {
            // Any attempt to assign a primary key to this row throws.
            throw new SoIllegalOperationException( "The persisted and current primary key (e.g. ModuleLicence.UpdatedCount) should be the same for an SQL UPDATE command!" );
        }

        /// <summary>
        /// Adds nothing to the batch, in line with the empty field/value pairs.
        /// </summary>
        protected override void OnSave( BatchSave batchSave )
        {
        }

        /// <summary>
        /// Does nothing after a save, whether it succeeded or not.
        /// </summary>
        protected override void OnSaved( bool bSucceeded )
        {
        }
        #endregion

		#region "Rule validation"
        /// <summary>
        /// Passes every current column by reference together with its FieldInfo, so the validator
        /// can check each value against its column definition and replace it in place. Persisted
        /// values are not passed.
        /// </summary>
        public override void Validate( RowValidator rowValidator )
        {
            rowValidator.ValidateField( ref _currentModuleLicenceId, _tableInfo.ModuleLicenceId );
            rowValidator.ValidateField( ref _currentModuleName, _tableInfo.ModuleName );
            rowValidator.ValidateField( ref _currentOwnerName, _tableInfo.OwnerName );
            rowValidator.ValidateField( ref _currentModuleDescription, _tableInfo.ModuleDescription );
            rowValidator.ValidateField( ref _currentOwnerDescription, _tableInfo.OwnerDescription );
            rowValidator.ValidateField( ref _currentTooltip, _tableInfo.Tooltip );
            rowValidator.ValidateField( ref _currentLicenceType, _tableInfo.LicenceType );
            rowValidator.ValidateField( ref _currentLicenceNumber, _tableInfo.LicenceNumber );
            rowValidator.ValidateField( ref _currentExpiration, _tableInfo.Expiration );
            rowValidator.ValidateField( ref _currentAllowedAssocsMask, _tableInfo.AllowedAssocsMask );
            rowValidator.ValidateField( ref _currentExtraFlags, _tableInfo.ExtraFlags );
            rowValidator.ValidateField( ref _currentEncryptedCheck, _tableInfo.EncryptedCheck );
            rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
            rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
            rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
            rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
            rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
        }
        #endregion

        #region Indexes
        /// <summary>
        /// Common base for every way of locating ModuleLicence rows. It fixes the table info and
        /// converts itself into a single row or a row collection.
        /// </summary>
        public abstract class ModuleLicenceRowIdxBase : IdxBase<ModuleLicenceTableInfo>
        {
            /// <summary>
            /// Every index takes its table info from TablesInfo, and a row built from the index
            /// adopts the same instance in its constructor.
            /// </summary>
            protected ModuleLicenceRowIdxBase()
                : base( TablesInfo.GetModuleLicenceTableInfo() )
            {
            }

            [Obsolete( @"Use the inherited TableInfo property instead." )]
            public ModuleLicenceTableInfo ModuleLicenceTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            public ModuleLicenceRow ToModuleLicenceRow()
            {
                return ToModuleLicenceRow( null );
            }

            public ModuleLicenceRow ToModuleLicenceRow( ITableRowLoadHandler handler )
            {
                // Passing this as the only constructor argument selects the factory branch that
                // builds a row around an index. RowLoad with the given handler then fills the row.
                ModuleLicenceRow outRow = (ModuleLicenceRow) ClassFactory.Create( typeof( ModuleLicenceRow ), new object[] { this } );
                outRow.RowLoad( handler );
                return outRow;
            }

            /// <summary>
            /// Lets an index stand wherever a row is expected, which the GetFromIdx methods and
            /// GetFromCustomSearch rely on. It loads with a null handler.
            /// </summary>
            public static implicit operator ModuleLicenceRow( ModuleLicenceRowIdxBase pThis )
            {
                return pThis.ToModuleLicenceRow();
            }

            public ModuleLicenceRows ToModuleLicenceRows()
            {
                return ToModuleLicenceRows( null );
            }

            public ModuleLicenceRows ToModuleLicenceRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
            {
                // The index and the handler factory, which may be null, are handed to ClassFactory
                // as the collection's two constructor arguments.
                ModuleLicenceRows outRows = (ModuleLicenceRows) ClassFactory.Create( typeof( ModuleLicenceRows ), new object[] { this, tableRowHandlerFactory } );
                return outRows;
            }

            /// <summary>
            /// Conversion to a collection passes no handler factory.
            /// </summary>
            public static implicit operator ModuleLicenceRows( ModuleLicenceRowIdxBase pThis )
            {
                return pThis.ToModuleLicenceRows();
            }
        }
        #endregion

        #region Idx
        /// <summary>
        /// Intermediate base for the concrete indexes below; it adds nothing to
        /// ModuleLicenceRowIdxBase.
        /// </summary>
        public abstract class ModuleLicenceRowIdx : ModuleLicenceRowIdxBase
        {
            protected ModuleLicenceRowIdx() : base()
            {
            }
        }

        public class IdxModuleNameOwnerName : ModuleLicenceRowIdx
        {
            private string _moduleName;
            private string _ownerName;

            public IdxModuleNameOwnerName( string moduleName, string ownerName )
            {
                _moduleName = moduleName;
                _ownerName = ownerName;
            }

            /// <summary>
            /// Writes the lookup values into the row's current name and owner fields, bypassing
            /// Reset and the persisted copy.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
                ModuleLicenceRow inRow = (ModuleLicenceRow) row;
                inRow._currentModuleName = _moduleName;
                inRow._currentOwnerName = _ownerName;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Both columns must match, with each value sent as a parameter rather than
                    // embedded in the SQL text.
                    return TableInfo.ModuleName.Equal( S.Parameter( _moduleName ) ).And( TableInfo.OwnerName.Equal( S.Parameter( _ownerName ) ) );
                }

            }
        }

        public class IdxModuleLicenceId : ModuleLicenceRowIdx
        {
            private int _moduleLicenceId;

            public IdxModuleLicenceId( int moduleLicenceId )
            {
                _moduleLicenceId = moduleLicenceId;
            }

            public override void UpdateRow( TableRowBase row )
            {
                ModuleLicenceRow inRow = (ModuleLicenceRow) row;
                // Writes the searched id into the row's current id, which InnerPrimaryKeyValue
                // then reports.
                inRow._currentModuleLicenceId = _moduleLicenceId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches a single id, sent as a parameter.
                    return TableInfo.ModuleLicenceId.Equal( S.Parameter( _moduleLicenceId ) );
                }

            }
        }

        /// <summary>
        /// Open-ended index whose restriction and ordering the caller builds before converting it
        /// to a row or rows.
        /// </summary>
        public sealed class CustomSearch : ModuleLicenceRowIdx
        {
            /// <summary>
            /// Null until assigned or combined; until then InnerRestriction also returns null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Created once here and exposed without a setter, so callers add ordering to this
                // instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no fixed key values, so nothing is written into the row.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
            }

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
            /// The first condition, when no restriction exists yet, is taken as is, and later ones
            /// are combined with it. Example: RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) gives a.Or(b).And(c), built left to right.
            /// </summary>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                if ( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide );
            }

            /// <summary>
            /// Handles null the same way as RestrictionAnd but combines with Or.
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
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory( typeof( ModuleLicenceRows ) )]
    public class PrivateModuleLicenceRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create( Type type, Type[] constructorArgumentTypes, object[] constructorArguments )
        {
            // Two arguments: an index plus a handler factory or null. The explicit null check is
            // needed because a null argument fails every is test.
            if ( constructorArguments.Length == 2 && constructorArguments[0] is ModuleLicenceRows.ModuleLicenceRowsIdx && ( constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null ) )
            {
                return new ModuleLicenceRows( ( constructorArguments[0] as ModuleLicenceRows.ModuleLicenceRowsIdx ), constructorArguments[1] as ITableRowLoadHandlerFactory );
            }
            else if ( constructorArguments.Length == 1 && constructorArguments[0] is ModuleLicenceRows.ModuleLicenceRowsIdx )
            {
                return new ModuleLicenceRows( ( constructorArguments[0] as ModuleLicenceRows.ModuleLicenceRowsIdx ) );
            }
            else
            if ( constructorArgumentTypes.Length == 0 )
                return new ModuleLicenceRows( null );
            else
                return null;
        }
    }

    [ClassFactory( typeof( ModuleLicenceRow ) )]
    public class PrivateModuleLicenceRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create( Type type, Type[] constructorArgumentTypes, object[] constructorArguments )
        {
            // IsAssignableFrom accepts the index base itself or any subclass, such as
            // IdxModuleLicenceId or CustomSearch, as the declared argument type. Zero argument
            // types give a row with a null index, which takes its table info from TablesInfo. Any
            // other signature returns null.
            if ( constructorArgumentTypes.Length == 1 && typeof( ModuleLicenceRow.ModuleLicenceRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
                return new ModuleLicenceRow( (ModuleLicenceRow.ModuleLicenceRowIdxBase) constructorArguments[0] );
            else if ( constructorArgumentTypes.Length == 0 )
                return new ModuleLicenceRow( null );
            else
                return null;
        }
    }
}
