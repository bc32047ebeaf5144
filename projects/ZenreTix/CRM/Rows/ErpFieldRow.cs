using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

/*!
 *This file contains all code necessary for:
 *  1. accessing the database
 *  2. inserting new values in to the database
 *  3. updating existing values in the database
 * DO NOT EDIT
 */
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///This class maps the fields in the ErpField database table
    ///to a single entity. It allows easy access to fetch, insert, update
    ///and delete table information.
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ErpFieldRow : TableRowBase
    {
        private ErpFieldTableInfo _tableInfo;

        #region Members of type integer
        /// <summary> A stored member that holds the initial value of the ErpFieldId field</summary>
        protected int _persistedErpFieldId;
        /// <summary> A stored member that holds the initial value of the ErpConnectionActorTypeId field</summary>
        protected int _persistedErpConnectionActorTypeId;
        /// <summary> A stored member that holds the initial value of the ErpFieldType field</summary>
        protected FieldMetadataType _persistedFieldType;
        /// <summary> A stored member that holds the initial value of the MaxLength field</summary>
        protected int _persistedMaxLength;
        /// <summary> A stored member that holds the initial value of the Access field</summary>
        protected FieldAccess _persistedAccess;
        /// <summary> A stored member that holds the initial value of the HasFirstSyncDefaultValue field</summary>
        protected short _persistedHasFirstSyncDefaultValue;
        /// <summary> A stored member that holds the initial value of the PromptUser field</summary>
        protected short _persistedPromptUser;
        /// <summary> A stored member that holds the initial value of the Mandatory field</summary>
        protected short _persistedMandatory;
        /// <summary> A stored member that holds the initial value of the SyncToCrm field</summary>
        protected short _persistedSyncToCrm;
        /// <summary> A stored member that holds the initial value of the SyncToErp field</summary>
        protected short _persistedSyncToErp;
        /// <summary> A stored member that holds the initial value of the ShowInGui field</summary>
        protected short _persistedShowInGui;
        /// <summary> A stored member that holds the initial value of the ShowInSearch field</summary>
        protected short _persistedShowInSearch;
        /// <summary> A stored member that holds the initial value of the Rank field</summary>
        protected int _persistedRank;
        /// <summary> A stored member that holds the initial value of the MissingInERP field</summary>
        protected short _persistedMissingInERP;
        /// <summary> A stored member that holds the initial value of the RegisteredAssociateId field</summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary> A stored member that holds the initial value of the UpdatedAssociateId field</summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary> A stored member that holds the initial value of the UpdatedCount field</summary>
        protected short _persistedUpdatedCount;
        /// <summary> A member that can hold the current value of the ErpFieldId field</summary>
        protected int _currentErpFieldId;
        /// <summary> A member that can hold the current value of the ErpConnectionActorTypeId field</summary>
        protected int _currentErpConnectionActorTypeId;
        /// <summary> A member that can hold the current value of the ErpFieldType field</summary>
        protected FieldMetadataType _currentFieldType;
        /// <summary> A member that can hold the current value of the MaxLength field</summary>
        protected int _currentMaxLength;
        /// <summary> A member that can hold the current value of the Access field</summary>
        protected FieldAccess _currentAccess;
        /// <summary> A member that can hold the current value of the HasFirstSyncDefaultValue field</summary>
        protected short _currentHasFirstSyncDefaultValue;
        /// <summary> A member that can hold the current value of the PromptUser field</summary>
        protected short _currentPromptUser;
        /// <summary> A member that can hold the current value of the Mandatory field</summary>
        protected short _currentMandatory;
        /// <summary> A member that can hold the current value of the SyncToCrm field</summary>
        protected short _currentSyncToCrm;
        /// <summary> A member that can hold the current value of the SyncToErp field</summary>
        protected short _currentSyncToErp;
        /// <summary> A member that can hold the current value of the ShowInGui field</summary>
        protected short _currentShowInGui;
        /// <summary> A member that can hold the current value of the ShowInSearch field</summary>
        protected short _currentShowInSearch;
        /// <summary> A member that can hold the current value of the Rank field</summary>
        protected int _currentRank;
        /// <summary> A member that can hold the current value of the MissingInERP field</summary>
        protected short _currentMissingInERP;
        /// <summary> A member that can hold the current value of the RegisteredAssociateId field</summary>
        protected int _currentRegisteredAssociateId;
        /// <summary> A member that can hold the current value of the UpdatedAssociateId field</summary>
        protected int _currentUpdatedAssociateId;
        /// <summary> A member that can hold the current value of the UpdatedCount field</summary>
        protected short _currentUpdatedCount;
        #endregion

        #region Members of type string
        /// <summary> A stored member that holds the initial value of the ErpFieldKey field</summary>
        protected string _persistedErpFieldKey = string.Empty;
        /// <summary> A stored member that holds the initial value of the DisplayName field</summary>
        protected string _persistedDisplayName = string.Empty;
        /// <summary> A stored member that holds the initial value of the DisplayDescription field</summary>
        protected string _persistedDisplayDescription = string.Empty;
        /// <summary> A stored member that holds the initial value of the ListName field</summary>
        protected string _persistedListName = string.Empty;
        /// <summary> A stored member that holds the initial value of the DefaultValue field</summary>
        protected string _persistedDefaultValue = string.Empty;
        /// <summary> A stored member that holds the initial value of the FirstSyncDefaultValue field</summary>
        protected string _persistedFirstSyncDefaultValue = string.Empty;
        /// <summary> A stored member that holds the initial value of the CrmFieldKey field</summary>
        protected string _persistedCrmFieldKey = string.Empty;
        /// <summary> A stored member that holds the initial value of the ListReference field</summary>
        protected string _persistedListReference = string.Empty;
        /// <summary> A member that can hold the current value of the ErpFieldKey field</summary>
        protected string _currentErpFieldKey = string.Empty;
        /// <summary> A member that can hold the current value of the DisplayName field</summary>
        protected string _currentDisplayName = string.Empty;
        /// <summary> A member that can hold the current value of the DisplayDescription field</summary>
        protected string _currentDisplayDescription = string.Empty;
        /// <summary> A member that can hold the current value of the ListName field</summary>
        protected string _currentListName = string.Empty;
        /// <summary> A member that can hold the current value of the DefaultValue field</summary>
        protected string _currentDefaultValue = string.Empty;
        /// <summary> A member that can hold the current value of the FirstSyncDefaultValue field</summary>
        protected string _currentFirstSyncDefaultValue = string.Empty;
        /// <summary> A member that can hold the current value of the CrmFieldKey field</summary>
        protected string _currentCrmFieldKey = string.Empty;
        /// <summary> A member that can hold the current value of the ListReference field</summary>
        protected string _currentListReference = string.Empty;
        #endregion

        #region Members of type DateTime
        /// <summary> A stored member that holds the initial value of the Registered field</summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary> A stored member that holds the initial value of the Updated field</summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary> A member that can hold the current value of the Registered field</summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary> A member that can hold the current value of the Updated field</summary>
        protected DateTime _currentUpdated = DateTime.MinValue;
        #endregion

        #region constructors

        /// <summary>
        /// Constructs an ErpFieldRow object and initializes it with values found using
        /// the provided row index <paramref name="idx"/>. If <paramref name="idx"/> is <c>null</c>
        /// the returned row is initialized with default values.
        /// </summary>
        /// <param name="idx">
        /// The row index to use when initializing the values of this row.
        /// If <c>null</c>, the default values are used.
        /// Special index ErpFieldRowIdxBase.CreateNew() can be used here.
        /// </param>
        protected internal ErpFieldRow( ErpFieldRowIdxBase idx ) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetErpFieldTableInfo();
        }

        /// <summary>
        /// Construct an ErpField row with default values.
        /// Using this constructor means that <see cref="IsNew"/> will return <c>true</c>.
        ///
        /// <para>This constructor must be used to construct rows that are not yet stored
        /// in the database.</para>
        ///
        /// <para>Consider using <see cref="ErpFieldRow.ErpFieldRowIdxBase.ToErpFieldRow()"/> if you need
        /// to read an existing row from the database.</para>
        /// </summary>
        public static ErpFieldRow CreateNew()
        {
            return (ErpFieldRow)ClassFactory.Create(typeof(ErpFieldRow));
        }

        /// <summary>
        /// Constructs an ErpFieldRow from a <c>ZenreTix.Data.SoDataReader</c> and a
        /// <c>ZenreTix.CRM.ErpFieldTableInfo</c>.
        /// </summary>
        /// <param name="reader"> The datareader to use </param>
        /// <param name="tableInfo"> The tableinfo to use </param>
        public static ErpFieldRow GetFromReader( SoDataReader reader, ErpFieldTableInfo tableInfo )
        {
            ErpFieldRow row = CreateNew();
            if (reader[tableInfo.ErpFieldId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Convenience constructor to construct an ErpFieldRow from a CustomSearch
        /// </summary>
        /// <param name="query"> The search to use </param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpFieldRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToErpFieldRowAsync(cancellationToken);
        }

        /// <summary> GetFromIdxErpFieldIdAsync </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpFieldRow> GetFromIdxErpFieldIdAsync(int erpFieldId, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxErpFieldId idxErpFieldId = new IdxErpFieldId(erpFieldId);
            return await idxErpFieldId.ToErpFieldRowAsync(cancellationToken);
        }

        /// <summary> GetFromIdxErpConnectionActorTypeIdErpFieldKeyAsync </summary>
        public static async System.Threading.Tasks.Task<ErpFieldRow> GetFromIdxErpConnectionActorTypeIdErpFieldKeyAsync(int erpConnectionActorTypeId, string erpFieldKey, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxErpConnectionActorTypeIdErpFieldKey idxErpConnectionActorTypeIdErpFieldKey = new IdxErpConnectionActorTypeIdErpFieldKey(erpConnectionActorTypeId, erpFieldKey);
            return await idxErpConnectionActorTypeIdErpFieldKey.ToErpFieldRowAsync(cancellationToken);
        }
        #endregion

        /// <summary>
        /// Returns the ErpFieldTableInfo object available in this row.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the ErpFieldTableInfo object for this ErpFieldRow
        /// </summary>
        public ErpFieldTableInfo ErpFieldTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Implements the interface method
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary> Returns a string representing important key information about the
        /// row.</summary>
        public override string ToString()
        {
            string str = "ErpField ";
            if (IsNew)
                str += "[New] ";
            if (IsDirty)
                str += "[Dirty] ";
            str = str + "(" + ErpFieldId.ToString() + ") ";
            if (_currentErpFieldKey != string.Empty)
                str = str + _currentErpFieldKey + ", ";
            if (_currentDisplayName != string.Empty)
                str = str + _currentDisplayName + ", ";
            if (_currentDisplayDescription != string.Empty)
                str = str + _currentDisplayDescription + ", ";
            if (_currentListName != string.Empty)
                str = str + _currentListName + ", ";
            if (_currentDefaultValue != string.Empty)
                str = str + _currentDefaultValue + ", ";
            if (_currentFirstSyncDefaultValue != string.Empty)
                str = str + _currentFirstSyncDefaultValue + ", ";
            if (_currentCrmFieldKey != string.Empty)
                str = str + _currentCrmFieldKey + ", ";
            if (_currentListReference != string.Empty)
                str = str + _currentListReference + ", ";
            return str;
        }

        ///<summary>
        /// Implements the main key field(s) for this row
        ///</summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentErpFieldId));
            }
        }

        ///<summary>
        /// Returns the primary key field for this row
        ///</summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ErpFieldId;
            }
        }

        ///<summary>
        /// Returns true if this row has never been persisted in the database,
        /// which will result in an SQL INSERT operation in order to save it.
        ///</summary>
        public override bool IsNew
        {
            get { return (_persistedErpFieldId == (int)0 ); }
        }

        ///<summary>
        /// Marks the row as "new" in order to force an INSERT and not an UPDATE
        ///</summary>
        public override void SetRowAsNew()
        {
            _persistedErpFieldId = 0;
            _currentErpFieldId = -1;
        }

        ///<summary>
        /// This property returns true if the row has been altered and prepared
        /// for saving into the database. If the row has not been altered, this
        /// property will return false.
        ///</summary>
        public override bool IsDirty
        {
            get
            {
                return ( ( _currentErpFieldId != _persistedErpFieldId ) ||
			         ( _currentErpConnectionActorTypeId != _persistedErpConnectionActorTypeId ) ||
			         ( _currentErpFieldKey != _persistedErpFieldKey ) ||
			         ( _currentDisplayName != _persistedDisplayName ) ||
			         ( _currentDisplayDescription != _persistedDisplayDescription ) ||
			         ( _currentFieldType != _persistedFieldType ) ||
			         ( _currentListName != _persistedListName ) ||
			         ( _currentDefaultValue != _persistedDefaultValue ) ||
			         ( _currentMaxLength != _persistedMaxLength ) ||
			         ( _currentAccess != _persistedAccess ) ||
			         ( _currentHasFirstSyncDefaultValue != _persistedHasFirstSyncDefaultValue ) ||
			         ( _currentFirstSyncDefaultValue != _persistedFirstSyncDefaultValue ) ||
			         ( _currentPromptUser != _persistedPromptUser ) ||
			         ( _currentMandatory != _persistedMandatory ) ||
			         ( _currentCrmFieldKey != _persistedCrmFieldKey ) ||
			         ( _currentSyncToCrm != _persistedSyncToCrm ) ||
			         ( _currentSyncToErp != _persistedSyncToErp ) ||
			         ( _currentShowInGui != _persistedShowInGui ) ||
			         ( _currentShowInSearch != _persistedShowInSearch ) ||
			         ( _currentRank != _persistedRank ) ||
			         ( _currentListReference != _persistedListReference ) ||
			         ( _currentMissingInERP != _persistedMissingInERP ) ||
			         ( _currentRegistered != _persistedRegistered ) ||
			         ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId ) ||
			         ( _currentUpdated != _persistedUpdated ) ||
			         ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId ) ||
			         ( _currentUpdatedCount != _persistedUpdatedCount ) );
            }
        }

        ///<summary>
        /// Returns a collection of field-value pairs representing the current state of the row
        /// to be used in an SQL UPDATE statement
        ///</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection FieldsAndValues = new ArgumentParameterCollection();
                if ( IsNew )
                {
                    FieldsAndValues[_tableInfo.ErpFieldId] = S.Parameter(_currentErpFieldId);
                    FieldsAndValues[_tableInfo.ErpConnectionActorTypeId] = S.Parameter(_currentErpConnectionActorTypeId);
                    FieldsAndValues[_tableInfo.ErpFieldKey] = S.Parameter(_currentErpFieldKey);
                    FieldsAndValues[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
                    FieldsAndValues[_tableInfo.DisplayDescription] = S.Parameter(_currentDisplayDescription);
                    FieldsAndValues[_tableInfo.FieldType] = S.Parameter((short)_currentFieldType, true);
                    FieldsAndValues[_tableInfo.ListName] = S.Parameter(_currentListName);
                    FieldsAndValues[_tableInfo.DefaultValue] = S.Parameter(_currentDefaultValue);
                    FieldsAndValues[_tableInfo.MaxLength] = S.Parameter(_currentMaxLength);
                    FieldsAndValues[_tableInfo.Access] = S.Parameter((short)_currentAccess, true);
                    FieldsAndValues[_tableInfo.HasFirstSyncDefaultValue] = S.Parameter(_currentHasFirstSyncDefaultValue, true);
                    FieldsAndValues[_tableInfo.FirstSyncDefaultValue] = S.Parameter(_currentFirstSyncDefaultValue);
                    FieldsAndValues[_tableInfo.PromptUser] = S.Parameter(_currentPromptUser, true);
                    FieldsAndValues[_tableInfo.Mandatory] = S.Parameter(_currentMandatory, true);
                    FieldsAndValues[_tableInfo.CrmFieldKey] = S.Parameter(_currentCrmFieldKey);
                    FieldsAndValues[_tableInfo.SyncToCrm] = S.Parameter(_currentSyncToCrm, true);
                    FieldsAndValues[_tableInfo.SyncToErp] = S.Parameter(_currentSyncToErp, true);
                    FieldsAndValues[_tableInfo.ShowInGui] = S.Parameter(_currentShowInGui, true);
                    FieldsAndValues[_tableInfo.ShowInSearch] = S.Parameter(_currentShowInSearch, true);
                    FieldsAndValues[_tableInfo.Rank] = S.Parameter(_currentRank);
                    FieldsAndValues[_tableInfo.ListReference] = S.Parameter(_currentListReference);
                    FieldsAndValues[_tableInfo.MissingInERP] = S.Parameter(_currentMissingInERP, true);
                    FieldsAndValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    FieldsAndValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    FieldsAndValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    FieldsAndValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    FieldsAndValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    if (_currentErpFieldId != _persistedErpFieldId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ErpField.ErpFieldId) should be the same for an SQL UPDATE command!", true);
                    if (_currentErpConnectionActorTypeId != _persistedErpConnectionActorTypeId)
                        FieldsAndValues[_tableInfo.ErpConnectionActorTypeId] = S.Parameter(_currentErpConnectionActorTypeId);
                    if (_currentErpFieldKey != _persistedErpFieldKey)
                        FieldsAndValues[_tableInfo.ErpFieldKey] = S.Parameter(_currentErpFieldKey);
                    if (_currentDisplayName != _persistedDisplayName)
                        FieldsAndValues[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
                    if (_currentDisplayDescription != _persistedDisplayDescription)
                        FieldsAndValues[_tableInfo.DisplayDescription] = S.Parameter(_currentDisplayDescription);
                    if (_currentFieldType != _persistedFieldType)
                        FieldsAndValues[_tableInfo.FieldType] = S.Parameter((short)_currentFieldType, true);
                    if (_currentListName != _persistedListName)
                        FieldsAndValues[_tableInfo.ListName] = S.Parameter(_currentListName);
                    if (_currentDefaultValue != _persistedDefaultValue)
                        FieldsAndValues[_tableInfo.DefaultValue] = S.Parameter(_currentDefaultValue);
                    if (_currentMaxLength != _persistedMaxLength)
                        FieldsAndValues[_tableInfo.MaxLength] = S.Parameter(_currentMaxLength);
                    if (_currentAccess != _persistedAccess)
                        FieldsAndValues[_tableInfo.Access] = S.Parameter((short)_currentAccess, true);
                    if (_currentHasFirstSyncDefaultValue != _persistedHasFirstSyncDefaultValue)
                        FieldsAndValues[_tableInfo.HasFirstSyncDefaultValue] = S.Parameter(_currentHasFirstSyncDefaultValue, true);
                    if (_currentFirstSyncDefaultValue != _persistedFirstSyncDefaultValue)
                        FieldsAndValues[_tableInfo.FirstSyncDefaultValue] = S.Parameter(_currentFirstSyncDefaultValue);
                    if (_currentPromptUser != _persistedPromptUser)
                        FieldsAndValues[_tableInfo.PromptUser] = S.Parameter(_currentPromptUser, true);
                    if (_currentMandatory != _persistedMandatory)
                        FieldsAndValues[_tableInfo.Mandatory] = S.Parameter(_currentMandatory, true);
                    if (_currentCrmFieldKey != _persistedCrmFieldKey)
                        FieldsAndValues[_tableInfo.CrmFieldKey] = S.Parameter(_currentCrmFieldKey);
                    if (_currentSyncToCrm != _persistedSyncToCrm)
                        FieldsAndValues[_tableInfo.SyncToCrm] = S.Parameter(_currentSyncToCrm, true);
                    if (_currentSyncToErp != _persistedSyncToErp)
                        FieldsAndValues[_tableInfo.SyncToErp] = S.Parameter(_currentSyncToErp, true);
                    if (_currentShowInGui != _persistedShowInGui)
                        FieldsAndValues[_tableInfo.ShowInGui] = S.Parameter(_currentShowInGui, true);
                    if (_currentShowInSearch != _persistedShowInSearch)
                        FieldsAndValues[_tableInfo.ShowInSearch] = S.Parameter(_currentShowInSearch, true);
                    if (_currentRank != _persistedRank)
                        FieldsAndValues[_tableInfo.Rank] = S.Parameter(_currentRank);
                    if (_currentListReference != _persistedListReference)
                        FieldsAndValues[_tableInfo.ListReference] = S.Parameter(_currentListReference);
                    if (_currentMissingInERP != _persistedMissingInERP)
                        FieldsAndValues[_tableInfo.MissingInERP] = S.Parameter(_currentMissingInERP, true);
                    if (_currentRegistered != _persistedRegistered)
                        FieldsAndValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        FieldsAndValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        FieldsAndValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        FieldsAndValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        FieldsAndValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return FieldsAndValues;
            }
        }

        #region Public Properties

        ///<summary>
        ///</summary>
        public virtual int ErpFieldId
        {
            get
            { return _currentErpFieldId;}
        }
        ///<summary>
        ///</summary>
        public virtual int ErpConnectionActorTypeId
        {
            get{ return _currentErpConnectionActorTypeId;}
            set
            { if ( _currentErpConnectionActorTypeId != value ) { _currentErpConnectionActorTypeId = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual string ErpFieldKey
        {
            get{ return _currentErpFieldKey;}
            set
            {
                if ( _currentErpFieldKey != value )
                    _currentErpFieldKey = value;
            }
        }
        ///<summary>
        ///</summary>
        public virtual string DisplayName
        {
            get{ return _currentDisplayName;}
            set
            {
                if ( _currentDisplayName != value )
                    _currentDisplayName = value;
            }
        }
        ///<summary>
        ///</summary>
        public virtual string DisplayDescription
        {
            get{ return _currentDisplayDescription;}
            set
            {
                if ( _currentDisplayDescription != value )
                    _currentDisplayDescription = value;
            }
        }
        ///<summary>
        ///</summary>
        public virtual FieldMetadataType FieldType
        {
            get
            { return _currentFieldType;}
            set
            { if ( _currentFieldType != value ) { _currentFieldType = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual string ListName
        {
            get{ return _currentListName;}
            set
            {
                if ( _currentListName != value )
                    _currentListName = value;
            }
        }
        ///<summary>
        ///</summary>
        public virtual string DefaultValue
        {
            get{ return _currentDefaultValue;}
            set
            {
                if ( _currentDefaultValue != value )
                    _currentDefaultValue = value;
            }
        }
        ///<summary>
        ///</summary>
        public virtual int MaxLength
        {
            get
            { return _currentMaxLength;}
            set
            { if ( _currentMaxLength != value ) { _currentMaxLength = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual FieldAccess Access
        {
            get
            { return _currentAccess;}
            set
            { if ( _currentAccess != value ) { _currentAccess = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual short HasFirstSyncDefaultValue
        {
            get
            { return _currentHasFirstSyncDefaultValue;}
            set
            { if ( _currentHasFirstSyncDefaultValue != value ) { _currentHasFirstSyncDefaultValue = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual string FirstSyncDefaultValue
        {
            get{ return _currentFirstSyncDefaultValue;}
            set
            {
                if ( _currentFirstSyncDefaultValue != value )
                    _currentFirstSyncDefaultValue = value;
            }
        }
        ///<summary>
        ///</summary>
        public virtual short PromptUser
        {
            get
            { return _currentPromptUser;}
            set
            { if ( _currentPromptUser != value ) { _currentPromptUser = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual short Mandatory
        {
            get
            { return _currentMandatory;}
            set
            { if ( _currentMandatory != value ) { _currentMandatory = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual string CrmFieldKey
        {
            get{ return _currentCrmFieldKey;}
            set
            {
                if ( _currentCrmFieldKey != value )
                    _currentCrmFieldKey = value;
            }
        }
        ///<summary>
        ///</summary>
        public virtual short SyncToCrm
        {
            get
            { return _currentSyncToCrm;}
            set
            { if ( _currentSyncToCrm != value ) { _currentSyncToCrm = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual short SyncToErp
        {
            get
            { return _currentSyncToErp;}
            set
            { if ( _currentSyncToErp != value ) { _currentSyncToErp = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual short ShowInGui
        {
            get
            { return _currentShowInGui;}
            set
            { if ( _currentShowInGui != value ) { _currentShowInGui = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual short ShowInSearch
        {
            get
            { return _currentShowInSearch;}
            set
            { if ( _currentShowInSearch != value ) { _currentShowInSearch = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual int Rank
        {
            get
            { return _currentRank;}
            set
            { if ( _currentRank != value ) { _currentRank = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual string ListReference
        {
            get{ return _currentListReference;}
            set
            {
                if ( _currentListReference != value )
                    _currentListReference = value;
            }
        }
        ///<summary>
        ///</summary>
        public virtual short MissingInERP
        {
            get
            { return _currentMissingInERP;}
            set
            { if ( _currentMissingInERP != value ) { _currentMissingInERP = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual DateTime Registered
        {
            get
            { return _currentRegistered;}
            set
            { if ( _currentRegistered != value ) { _currentRegistered = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual int RegisteredAssociateId
        {
            get
            { return _currentRegisteredAssociateId;}
            set
            { if ( _currentRegisteredAssociateId != value ) { _currentRegisteredAssociateId = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual DateTime Updated
        {
            get
            { return _currentUpdated;}
            set
            { if ( _currentUpdated != value ) { _currentUpdated = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual int UpdatedAssociateId
        {
            get
            { return _currentUpdatedAssociateId;}
            set
            { if ( _currentUpdatedAssociateId != value ) { _currentUpdatedAssociateId = value; } }
        }
        ///<summary>
        ///</summary>
        public virtual short UpdatedCount
        {
            get
            { return _currentUpdatedCount;}
            set
            { if ( _currentUpdatedCount != value ) { _currentUpdatedCount = value; } }
        }
        #endregion

        #region Reset methods

        /// <summary> Resets the row to its initial state</summary>
        protected override void Reset()
        {
            _currentErpFieldId = _persistedErpFieldId;
            _currentErpConnectionActorTypeId = _persistedErpConnectionActorTypeId;
            _currentErpFieldKey = _persistedErpFieldKey;
            _currentDisplayName = _persistedDisplayName;
            _currentDisplayDescription = _persistedDisplayDescription;
            _currentFieldType = _persistedFieldType;
            _currentListName = _persistedListName;
            _currentDefaultValue = _persistedDefaultValue;
            _currentMaxLength = _persistedMaxLength;
            _currentAccess = _persistedAccess;
            _currentHasFirstSyncDefaultValue = _persistedHasFirstSyncDefaultValue;
            _currentFirstSyncDefaultValue = _persistedFirstSyncDefaultValue;
            _currentPromptUser = _persistedPromptUser;
            _currentMandatory = _persistedMandatory;
            _currentCrmFieldKey = _persistedCrmFieldKey;
            _currentSyncToCrm = _persistedSyncToCrm;
            _currentSyncToErp = _persistedSyncToErp;
            _currentShowInGui = _persistedShowInGui;
            _currentShowInSearch = _persistedShowInSearch;
            _currentRank = _persistedRank;
            _currentListReference = _persistedListReference;
            _currentMissingInERP = _persistedMissingInERP;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        #endregion

        #region indexer

        ///<summary>
        ///Provides index based access to fields in the row
        ///</summary>
        ///<param name="fieldName">
        ///Name of field to be get or set
        ///</param>
        public override object this[ string fieldName ]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpfieldid":
                        return this.ErpFieldId;
                    case "erpconnectionactortypeid":
                        return this.ErpConnectionActorTypeId;
                    case "erpfieldkey":
                        return this.ErpFieldKey;
                    case "displayname":
                        return this.DisplayName;
                    case "displaydescription":
                        return this.DisplayDescription;
                    case "fieldtype":
                        return this.FieldType;
                    case "listname":
                        return this.ListName;
                    case "defaultvalue":
                        return this.DefaultValue;
                    case "maxlength":
                        return this.MaxLength;
                    case "access":
                        return this.Access;
                    case "hasfirstsyncdefaultvalue":
                        return this.HasFirstSyncDefaultValue;
                    case "firstsyncdefaultvalue":
                        return this.FirstSyncDefaultValue;
                    case "promptuser":
                        return this.PromptUser;
                    case "mandatory":
                        return this.Mandatory;
                    case "crmfieldkey":
                        return this.CrmFieldKey;
                    case "synctocrm":
                        return this.SyncToCrm;
                    case "synctoerp":
                        return this.SyncToErp;
                    case "showingui":
                        return this.ShowInGui;
                    case "showinsearch":
                        return this.ShowInSearch;
                    case "rank":
                        return this.Rank;
                    case "listreference":
                        return this.ListReference;
                    case "missinginerp":
                        return this.MissingInERP;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpfieldid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "erpconnectionactortypeid":
                        this.ErpConnectionActorTypeId = (int)value;
                        break;
                    case "erpfieldkey":
                        this.ErpFieldKey = (string)value;
                        break;
                    case "displayname":
                        this.DisplayName = (string)value;
                        break;
                    case "displaydescription":
                        this.DisplayDescription = (string)value;
                        break;
                    case "fieldtype":
                        this.FieldType = (FieldMetadataType)value;
                        break;
                    case "listname":
                        this.ListName = (string)value;
                        break;
                    case "defaultvalue":
                        this.DefaultValue = (string)value;
                        break;
                    case "maxlength":
                        this.MaxLength = (int)value;
                        break;
                    case "access":
                        this.Access = (FieldAccess)value;
                        break;
                    case "hasfirstsyncdefaultvalue":
                        this.HasFirstSyncDefaultValue = (short)value;
                        break;
                    case "firstsyncdefaultvalue":
                        this.FirstSyncDefaultValue = (string)value;
                        break;
                    case "promptuser":
                        this.PromptUser = (short)value;
                        break;
                    case "mandatory":
                        this.Mandatory = (short)value;
                        break;
                    case "crmfieldkey":
                        this.CrmFieldKey = (string)value;
                        break;
                    case "synctocrm":
                        this.SyncToCrm = (short)value;
                        break;
                    case "synctoerp":
                        this.SyncToErp = (short)value;
                        break;
                    case "showingui":
                        this.ShowInGui = (short)value;
                        break;
                    case "showinsearch":
                        this.ShowInSearch = (short)value;
                        break;
                    case "rank":
                        this.Rank = (int)value;
                        break;
                    case "listreference":
                        this.ListReference = (string)value;
                        break;
                    case "missinginerp":
                        this.MissingInERP = (short)value;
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
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        #endregion

        /// <summary> Sets the value of the specified field. Generally the auto generated
        /// properties should be used. InternalSetValue allows index based
        /// access to all fields.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "erpfieldid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "erpconnectionactortypeid":
                    this.ErpConnectionActorTypeId = (int)value;
                    break;
                case "erpfieldkey":
                    this.ErpFieldKey = (string)value;
                    break;
                case "displayname":
                    this.DisplayName = (string)value;
                    break;
                case "displaydescription":
                    this.DisplayDescription = (string)value;
                    break;
                case "fieldtype":
                    this.FieldType = (FieldMetadataType)value;
                    break;
                case "listname":
                    this.ListName = (string)value;
                    break;
                case "defaultvalue":
                    this.DefaultValue = (string)value;
                    break;
                case "maxlength":
                    this.MaxLength = (int)value;
                    break;
                case "access":
                    this.Access = (FieldAccess)value;
                    break;
                case "hasfirstsyncdefaultvalue":
                    this.HasFirstSyncDefaultValue = (short)value;
                    break;
                case "firstsyncdefaultvalue":
                    this.FirstSyncDefaultValue = (string)value;
                    break;
                case "promptuser":
                    this.PromptUser = (short)value;
                    break;
                case "mandatory":
                    this.Mandatory = (short)value;
                    break;
                case "crmfieldkey":
                    this.CrmFieldKey = (string)value;
                    break;
                case "synctocrm":
                    this.SyncToCrm = (short)value;
                    break;
                case "synctoerp":
                    this.SyncToErp = (short)value;
                    break;
                case "showingui":
                    this.ShowInGui = (short)value;
                    break;
                case "showinsearch":
                    this.ShowInSearch = (short)value;
                    break;
                case "rank":
                    this.Rank = (int)value;
                    break;
                case "listreference":
                    this.ListReference = (string)value;
                    break;
                case "missinginerp":
                    this.MissingInERP = (short)value;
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
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary> Returns the initial value of the specified field. This method can be
        /// useful in error management and business logic.</summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpfieldid":
                        return _sentries.FieldRight(_tableInfo.ErpFieldId).CanDo(EFieldRight.Read) ? _persistedErpFieldId : (int)0;
                    case "erpconnectionactortypeid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectionActorTypeId).CanDo(EFieldRight.Read) ? _persistedErpConnectionActorTypeId : (int)0;
                    case "erpfieldkey":
                        return _sentries.FieldRight(_tableInfo.ErpFieldKey).CanDo(EFieldRight.Read) ? _persistedErpFieldKey : string.Empty;
                    case "displayname":
                        return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read) ? _persistedDisplayName : string.Empty;
                    case "displaydescription":
                        return _sentries.FieldRight(_tableInfo.DisplayDescription).CanDo(EFieldRight.Read) ? _persistedDisplayDescription : string.Empty;
                    case "fieldtype":
                        return _sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read) ? _persistedFieldType : (FieldMetadataType)0;
                    case "listname":
                        return _sentries.FieldRight(_tableInfo.ListName).CanDo(EFieldRight.Read) ? _persistedListName : string.Empty;
                    case "defaultvalue":
                        return _sentries.FieldRight(_tableInfo.DefaultValue).CanDo(EFieldRight.Read) ? _persistedDefaultValue : string.Empty;
                    case "maxlength":
                        return _sentries.FieldRight(_tableInfo.MaxLength).CanDo(EFieldRight.Read) ? _persistedMaxLength : (int)0;
                    case "access":
                        return _sentries.FieldRight(_tableInfo.Access).CanDo(EFieldRight.Read) ? _persistedAccess : (FieldAccess)0;
                    case "hasfirstsyncdefaultvalue":
                        return _sentries.FieldRight(_tableInfo.HasFirstSyncDefaultValue).CanDo(EFieldRight.Read) ? _persistedHasFirstSyncDefaultValue : (short)0;
                    case "firstsyncdefaultvalue":
                        return _sentries.FieldRight(_tableInfo.FirstSyncDefaultValue).CanDo(EFieldRight.Read) ? _persistedFirstSyncDefaultValue : string.Empty;
                    case "promptuser":
                        return _sentries.FieldRight(_tableInfo.PromptUser).CanDo(EFieldRight.Read) ? _persistedPromptUser : (short)0;
                    case "mandatory":
                        return _sentries.FieldRight(_tableInfo.Mandatory).CanDo(EFieldRight.Read) ? _persistedMandatory : (short)0;
                    case "crmfieldkey":
                        return _sentries.FieldRight(_tableInfo.CrmFieldKey).CanDo(EFieldRight.Read) ? _persistedCrmFieldKey : string.Empty;
                    case "synctocrm":
                        return _sentries.FieldRight(_tableInfo.SyncToCrm).CanDo(EFieldRight.Read) ? _persistedSyncToCrm : (short)0;
                    case "synctoerp":
                        return _sentries.FieldRight(_tableInfo.SyncToErp).CanDo(EFieldRight.Read) ? _persistedSyncToErp : (short)0;
                    case "showingui":
                        return _sentries.FieldRight(_tableInfo.ShowInGui).CanDo(EFieldRight.Read) ? _persistedShowInGui : (short)0;
                    case "showinsearch":
                        return _sentries.FieldRight(_tableInfo.ShowInSearch).CanDo(EFieldRight.Read) ? _persistedShowInSearch : (short)0;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (int)0;
                    case "listreference":
                        return _sentries.FieldRight(_tableInfo.ListReference).CanDo(EFieldRight.Read) ? _persistedListReference : string.Empty;
                    case "missinginerp":
                        return _sentries.FieldRight(_tableInfo.MissingInERP).CanDo(EFieldRight.Read) ? _persistedMissingInERP : (short)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary> Returns true if the indicated field value is known already without
        /// resorting to a database lookup.
        /// The method is used by the reflection functionality.
        /// Delivered row indexes bypass some of the fields.
        /// If the field is reached from a neighbour table with a predefined relation as a ManyToOne,
        /// where this table is the source and the neighbour is the key table,
        /// the method returns false for all fields apart from the relationtable's primary key field.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "erpfieldid":
                        return _sentries.FieldRight(_tableInfo.ErpFieldId).CanDo(EFieldRight.Read);
                    case "erpconnectionactortypeid":
                        return _sentries.FieldRight(_tableInfo.ErpConnectionActorTypeId).CanDo(EFieldRight.Read);
                    case "erpfieldkey":
                        return _sentries.FieldRight(_tableInfo.ErpFieldKey).CanDo(EFieldRight.Read);
                    case "displayname":
                        return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read);
                    case "displaydescription":
                        return _sentries.FieldRight(_tableInfo.DisplayDescription).CanDo(EFieldRight.Read);
                    case "fieldtype":
                        return _sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read);
                    case "listname":
                        return _sentries.FieldRight(_tableInfo.ListName).CanDo(EFieldRight.Read);
                    case "defaultvalue":
                        return _sentries.FieldRight(_tableInfo.DefaultValue).CanDo(EFieldRight.Read);
                    case "maxlength":
                        return _sentries.FieldRight(_tableInfo.MaxLength).CanDo(EFieldRight.Read);
                    case "access":
                        return _sentries.FieldRight(_tableInfo.Access).CanDo(EFieldRight.Read);
                    case "hasfirstsyncdefaultvalue":
                        return _sentries.FieldRight(_tableInfo.HasFirstSyncDefaultValue).CanDo(EFieldRight.Read);
                    case "firstsyncdefaultvalue":
                        return _sentries.FieldRight(_tableInfo.FirstSyncDefaultValue).CanDo(EFieldRight.Read);
                    case "promptuser":
                        return _sentries.FieldRight(_tableInfo.PromptUser).CanDo(EFieldRight.Read);
                    case "mandatory":
                        return _sentries.FieldRight(_tableInfo.Mandatory).CanDo(EFieldRight.Read);
                    case "crmfieldkey":
                        return _sentries.FieldRight(_tableInfo.CrmFieldKey).CanDo(EFieldRight.Read);
                    case "synctocrm":
                        return _sentries.FieldRight(_tableInfo.SyncToCrm).CanDo(EFieldRight.Read);
                    case "synctoerp":
                        return _sentries.FieldRight(_tableInfo.SyncToErp).CanDo(EFieldRight.Read);
                    case "showingui":
                        return _sentries.FieldRight(_tableInfo.ShowInGui).CanDo(EFieldRight.Read);
                    case "showinsearch":
                        return _sentries.FieldRight(_tableInfo.ShowInSearch).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "listreference":
                        return _sentries.FieldRight(_tableInfo.ListReference).CanDo(EFieldRight.Read);
                    case "missinginerp":
                        return _sentries.FieldRight(_tableInfo.MissingInERP).CanDo(EFieldRight.Read);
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
            return false;
        }

        #region Row load methods

        /// <summary> The OnLoad method assigns the values from the database into the class,
        /// it is only called from the base class and should not be used
        /// explicitly.</summary>
        ///
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            _tableInfo = (ErpFieldTableInfo)tableInfo;
            _persistedErpFieldId = (int)reader[_tableInfo.ErpFieldId];
            _persistedErpConnectionActorTypeId = (int)reader[_tableInfo.ErpConnectionActorTypeId];
            _persistedErpFieldKey = (string)reader[_tableInfo.ErpFieldKey];
            _persistedDisplayName = (string)reader[_tableInfo.DisplayName];
            _persistedDisplayDescription = (string)reader[_tableInfo.DisplayDescription];
            _persistedFieldType = (FieldMetadataType)(short)reader[_tableInfo.FieldType];
            _persistedListName = (string)reader[_tableInfo.ListName];
            _persistedDefaultValue = (string)reader[_tableInfo.DefaultValue];
            _persistedMaxLength = (int)reader[_tableInfo.MaxLength];
            _persistedAccess = (FieldAccess)(short)reader[_tableInfo.Access];
            _persistedHasFirstSyncDefaultValue = (short)reader[_tableInfo.HasFirstSyncDefaultValue];
            _persistedFirstSyncDefaultValue = (string)reader[_tableInfo.FirstSyncDefaultValue];
            _persistedPromptUser = (short)reader[_tableInfo.PromptUser];
            _persistedMandatory = (short)reader[_tableInfo.Mandatory];
            _persistedCrmFieldKey = (string)reader[_tableInfo.CrmFieldKey];
            _persistedSyncToCrm = (short)reader[_tableInfo.SyncToCrm];
            _persistedSyncToErp = (short)reader[_tableInfo.SyncToErp];
            _persistedShowInGui = (short)reader[_tableInfo.ShowInGui];
            _persistedShowInSearch = (short)reader[_tableInfo.ShowInSearch];
            _persistedRank = (int)reader[_tableInfo.Rank];
            _persistedListReference = (string)reader[_tableInfo.ListReference];
            _persistedMissingInERP = (short)reader[_tableInfo.MissingInERP];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }

        /// <summary> </summary>
        protected override void SetPrimaryKey( int primaryKey )
        {
            _currentErpFieldId = primaryKey;
        }


        /// <summary> OnSaveAsync </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync( BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary> OnSavedAsync </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded == true)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedErpFieldId = _currentErpFieldId;
                    _persistedErpConnectionActorTypeId = _currentErpConnectionActorTypeId;
                    _persistedErpFieldKey = _currentErpFieldKey;
                    _persistedDisplayName = _currentDisplayName;
                    _persistedDisplayDescription = _currentDisplayDescription;
                    _persistedFieldType = _currentFieldType;
                    _persistedListName = _currentListName;
                    _persistedDefaultValue = _currentDefaultValue;
                    _persistedMaxLength = _currentMaxLength;
                    _persistedAccess = _currentAccess;
                    _persistedHasFirstSyncDefaultValue = _currentHasFirstSyncDefaultValue;
                    _persistedFirstSyncDefaultValue = _currentFirstSyncDefaultValue;
                    _persistedPromptUser = _currentPromptUser;
                    _persistedMandatory = _currentMandatory;
                    _persistedCrmFieldKey = _currentCrmFieldKey;
                    _persistedSyncToCrm = _currentSyncToCrm;
                    _persistedSyncToErp = _currentSyncToErp;
                    _persistedShowInGui = _currentShowInGui;
                    _persistedShowInSearch = _currentShowInSearch;
                    _persistedRank = _currentRank;
                    _persistedListReference = _currentListReference;
                    _persistedMissingInERP = _currentMissingInERP;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion

        #region Implementation of IRuleProvider

        ///<summary> Add a validator that can enforce the SQL table constraints on the fields </summary>
        ///<param name="rowValidator"> Where to add the ValidatorRule</param>
        public override void Validate( RowValidator rowValidator )
        {
            rowValidator.ValidateField(ref _currentErpFieldId, _tableInfo.ErpFieldId);
            rowValidator.ValidateField(ref _currentErpConnectionActorTypeId, _tableInfo.ErpConnectionActorTypeId);
            rowValidator.ValidateField(ref _currentErpFieldKey, _tableInfo.ErpFieldKey);
            rowValidator.ValidateField(ref _currentDisplayName, _tableInfo.DisplayName);
            rowValidator.ValidateField(ref _currentDisplayDescription, _tableInfo.DisplayDescription);
            rowValidator.ValidateField(ref _currentFieldType, _tableInfo.FieldType);
            rowValidator.ValidateField(ref _currentListName, _tableInfo.ListName);
            rowValidator.ValidateField(ref _currentDefaultValue, _tableInfo.DefaultValue);
            rowValidator.ValidateField(ref _currentMaxLength, _tableInfo.MaxLength);
            rowValidator.ValidateField(ref _currentAccess, _tableInfo.Access);
            rowValidator.ValidateField(ref _currentHasFirstSyncDefaultValue, _tableInfo.HasFirstSyncDefaultValue);
            rowValidator.ValidateField(ref _currentFirstSyncDefaultValue, _tableInfo.FirstSyncDefaultValue);
            rowValidator.ValidateField(ref _currentPromptUser, _tableInfo.PromptUser);
            rowValidator.ValidateField(ref _currentMandatory, _tableInfo.Mandatory);
            rowValidator.ValidateField(ref _currentCrmFieldKey, _tableInfo.CrmFieldKey);
            rowValidator.ValidateField(ref _currentSyncToCrm, _tableInfo.SyncToCrm);
            rowValidator.ValidateField(ref _currentSyncToErp, _tableInfo.SyncToErp);
            rowValidator.ValidateField(ref _currentShowInGui, _tableInfo.ShowInGui);
            rowValidator.ValidateField(ref _currentShowInSearch, _tableInfo.ShowInSearch);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentListReference, _tableInfo.ListReference);
            rowValidator.ValidateField(ref _currentMissingInERP, _tableInfo.MissingInERP);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #endregion

        /// <summary> Convenience constructor to construct a ErpFieldRow from a CustomSearch</summary>
        /// <param name="query"></param>
        public static ErpFieldRow GetFromCustomSearch(ErpFieldRow.CustomSearch query)
        {
            return query.ToErpFieldRow();
        }

        ///// <summary> Indexer classes are used by the SoCrmDatabaseManager framework
        ///// to fetch/update single row instances from/into the database
        ///// It can be regarded as an entity id and contains the values of fields required
        ///// to identify a row in the database, typically the primary key fields (e.g. Id)
        ///// or some 'natural' identifier (e.g. SerialNo)
        /////
        ///// Use this abstract base class to override for specialized indexers,
        ///// and define the restriction on this class.
        ///// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class ErpFieldRowIdxBase : IdxBase<ErpFieldTableInfo>
        {
            public static implicit operator ErpFieldRow(ErpFieldRowIdxBase pThis)
            {
                return pThis.ToErpFieldRow();
            }

            public static implicit operator ErpFieldRows(ErpFieldRowIdxBase pThis)
            {
                return pThis.ToErpFieldRows();
            }

            /// <summary> Protected class constructor - instantiate abstract indexer class internally only</summary>
            protected ErpFieldRowIdxBase() : base(TablesInfo.GetErpFieldTableInfo())
            {
            }

            /// <summary> Returns ErpFieldTableInfo</summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ErpFieldTableInfo ErpFieldTableInfo => TableInfo;

            #region Convenience initializing methods acting directly on database index
            /// <summary>
            /// ToErpFieldRowAsync - Constructs an ErpFieldRow and initializes it with values found using
            /// the current row index against the database.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpFieldRow> ToErpFieldRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToErpFieldRowAsync(null, cancellationToken);
            }
            /// <summary>
            /// ToErpFieldRowAsync - Constructs an ErpFieldRow and initializes it with values found using
            /// the current index against the database. The first row retrieved is set
            /// for lazy loading purposes.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpFieldRow> ToErpFieldRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                ErpFieldRow row = (ErpFieldRow)ClassFactory.Create(typeof(ErpFieldRow), new object[] {this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            /// <summary>
            /// ToErpFieldRowsAsync - Constructs an ErpFieldRows object and initializes it with rows
            /// found using the current index against the database.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpFieldRows> ToErpFieldRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToErpFieldRowsAsync(null, cancellationToken);
            }
            /// <summary>
            /// ToErpFieldRowsAsync - Constructs an ErpFieldRows object and initializes it with rows
            /// found using the current index against the database.
            /// The tableRowHandlerFactory is a user configurable object.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpFieldRows> ToErpFieldRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                ErpFieldRows rows = new ErpFieldRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            /// <summary>
            /// Constructs an ErpFieldRow and initializes it with values found using
            /// the current row index against the database.
            /// </summary>
            public ErpFieldRow ToErpFieldRow()
            {
                return ToErpFieldRow(null);
            }
            /// <summary>
            /// Constructs an ErpFieldRow and initializes it with values found using
            /// the current index against the database. The first row retrieved is set
            /// for lazy loading purposes.
            /// </summary>
            public ErpFieldRow ToErpFieldRow(ITableRowLoadHandler handler)
            {
                ErpFieldRow row = (ErpFieldRow)ClassFactory.Create(typeof(ErpFieldRow), new object[] {this});
                row.RowLoad(handler);
                return row;
            }
            /// <summary>
            /// Constructs an ErpFieldRows object and initializes it with rows
            /// found using the current index against the database.
            /// </summary>
            public ErpFieldRows ToErpFieldRows()
            {
                return ToErpFieldRows(null);
            }
            /// <summary>
            /// Constructs an ErpFieldRows object and initializes it with rows
            /// found using the current index against the database.
            /// The tableRowHandlerFactory is a user configurable object.
            /// </summary>
            public ErpFieldRows ToErpFieldRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ErpFieldRows rows = new ErpFieldRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion
        }

        ///// <summary> Default indexer class usable with no restrictions defined.
        ///// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ErpFieldRowIdx : ErpFieldRowIdxBase
        {
            /// <summary> Protected class constructor - instantiate abstract indexer class internally only</summary>
            protected ErpFieldRowIdx() : base()
            {
            }
        }

        /// <summary>
        /// IdxErpFieldId
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxErpFieldId : ErpFieldRowIdx
        {
            private int _erpFieldId;

            /// <summary>
            /// Create an instance of ErpFieldRow.IdxErpFieldId
            /// </summary>
            public IdxErpFieldId(int erpFieldId)
            {
                _erpFieldId = erpFieldId;
            }

            /// <summary>
            /// Updates the row with the current index values
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ErpFieldRow row = (ErpFieldRow)baseRow;
                row._currentErpFieldId = _erpFieldId;
            }

            /// <summary>
            /// Restrictionsproperty
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.ErpFieldId.Equal(S.Parameter(_erpFieldId));
        }

        /// <summary>
        /// IdxErpConnectionActorTypeIdErpFieldKey
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxErpConnectionActorTypeIdErpFieldKey : ErpFieldRowIdx
        {
            private int _erpConnectionActorTypeId;
            private string _erpFieldKey;

            /// <summary>
            /// Create an instance of ErpFieldRow.IdxErpConnectionActorTypeIdErpFieldKey
            /// </summary>
            public IdxErpConnectionActorTypeIdErpFieldKey(int erpConnectionActorTypeId, string erpFieldKey)
            {
                _erpConnectionActorTypeId = erpConnectionActorTypeId;
                _erpFieldKey = erpFieldKey;
            }

            /// <summary>
            /// Updates the row with the current index values
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ErpFieldRow row = (ErpFieldRow)baseRow;
                row._currentErpConnectionActorTypeId = _erpConnectionActorTypeId;
                row._currentErpFieldKey = _erpFieldKey;
            }

            /// <summary>
            /// Restrictionsproperty
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.ErpConnectionActorTypeId.Equal(S.Parameter(_erpConnectionActorTypeId)).And(TableInfo.ErpFieldKey.Equal(S.Parameter(_erpFieldKey)));
        }

        /// <summary>
        /// CustomSearch
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpFieldRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Create an instance of ErpFieldRow.CustomSearch
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the row with the current index values
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Empty - no values to update.
            }

            /// <summary>
            /// Restrictionsproperty
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;
            /// <summary>
            /// OrderByproperty
            /// </summary>
            protected override OrderBy InnerOrderBy => _orderBy;
            /// <summary>
            /// Restrictionproperty
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>
            /// OrderByproperty
            /// </summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary> RestrictionAnd</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary> RestrictionOr</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
