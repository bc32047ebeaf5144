/*
 * Maps one ReasonGroupLink database record to a row object that keeps two copies of every column,
 * the persisted values last read or saved and the current values being edited. Loading fills the
 * persisted copy and then copies it into the current one. Comparing the two copies tells whether
 * the row is new or dirty, and which columns go into an insert or update. After a successful
 * insert or update, the current values are copied back into the persisted copy. The nested idx
 * classes describe which records to fetch, either by primary key or by a restriction built up step
 * by step, and turn that query into one row or a collection of rows.
 */
#pragma warning disable 1173 // Alias not used
#pragma warning disable 1591 // Disable warnings for missing documentation
#pragma warning disable 2002 // Duplicate source file used in multiple projects
#pragma warning disable 2008 // Disable warnings for not using mutable
#pragma warning disable 612, 618 // Disable obsolete warnings
#pragma warning disable 1570, 1591 // XML comment issues

using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics.Logging;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.ExternalSync;
using ZenreTix.Search.Analysis;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.TableCommentTools;
using ZenreTix.CRM.RowPlugins;
using Zomp.SyncMethodGenerator;

// Tables
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// <para>Table comment: <i>--</i></para>
    /// <para>This table is specific to this installation.</para>
    /// </summary>
    /// <remarks>
    /// This class is generated from the CRM database; other classes depend on this class,
    /// so don't make any changes to this file yourself, since they will be lost in the next
    /// generation.
    /// If you need to change something, create a subclass and override the methods.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public partial class ReasonGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Table metadata whose field objects are used as keys for reader lookups, rights checks
        /// and save parameters. It is assigned in the constructor and replaced again by OnLoad.
        /// </summary>
        private ZenreTix.CRM.Data.ReasonGroupLinkTableInfo _tableInfo;

        /// <summary>
        /// Values as last loaded from or saved to the database. A zero _persistedReasongrouplinkId
        /// is what IsNew treats as "not yet stored".
        /// </summary>
        protected int			_persistedReasongrouplinkId;
        protected int			_persistedReasonId;
        protected int			_persistedGroupId;
        protected int			_persistedRegisteredAssociateId;
        protected int			_persistedUpdatedAssociateId;
        protected short			_persistedUpdatedCount;

        /// <summary>
        /// Working values that the properties read and write. Any difference from the matching
        /// persisted field makes IsDirty true and puts that column into an update.
        /// </summary>
        protected int			_currentReasongrouplinkId;
        protected int			_currentReasonId;
        protected int			_currentGroupId;
        protected int			_currentRegisteredAssociateId;
        protected int			_currentUpdatedAssociateId;
        protected short			_currentUpdatedCount;

        /// <include file='CSDoc.xml' path='CSDoc/Access/Property[@name="default"]/*' />
        public override object this [ string fieldName ] {
            get {
                // Names are lower-cased and stripped of underscores before matching, so
                // "Reason_Id", "REASONID" and "reasonid" all reach the same case. The returned
                // value is boxed, so an int column comes back as a boxed int.
                switch ( fieldName.ToLowerInvariant().Replace("_", "") ) {
                    case "reasongrouplinkid": return ReasongrouplinkId;
                    case "reasonid": return ReasonId;
                    case "groupid": return GroupId;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default: throw new ArgumentException("Unknown field: " + fieldName );
                }
            }
            set {
                // The casts are unboxing conversions and need the exact boxed type. Passing a
                // boxed long for "reasonid" throws InvalidCastException rather than converting the
                // value.
                switch ( fieldName.ToLowerInvariant().Replace("_", "") ) {
                    // The primary key has no public setter. It changes only through SetPrimaryKey
                    // or an idx UpdateRow, so this name is rejected here.
                    case "reasongrouplinkid": throw new SoException( "It is not possible assign a value to the primary key.", true );
                    case "reasonid": this.ReasonId = (int)value; return;
                    case "groupid": this.GroupId = (int)value; return;
                    case "registered": this.Registered = (System.DateTime)value; return;
                    case "registeredassociateid": this.RegisteredAssociateId = (int)value; return;
                    case "updated": this.Updated = (System.DateTime)value; return;
                    case "updatedassociateid": this.UpdatedAssociateId = (int)value; return;
                    case "updatedcount": this.UpdatedCount = (short)value; return;
                    default: throw new ArgumentException("Unknown field: " + fieldName );
                }
            }
        }

        /// <summary>
        /// Set the value of a field without going through the logic in the property.
        /// </summary>
        /// <param name="fieldName">The name of the field</param>
        /// <param name="value">The value to set</param>
        /// <exception cref="ArgumentException">If the field name is unknown, or if the value is the wrong type.</exception>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation and the same properties as the indexer setter, with
            // the same refusal of the primary key.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "reasongrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "reasonid": this.ReasonId = (int)value; break;
                case "groupid": this.GroupId = (int)value; break;
                case "registered": this.Registered = (System.DateTime)value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                case "updated": this.Updated = (System.DateTime)value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                case "updatedcount": this.UpdatedCount = (short)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <include file='CSDoc.xml' path='CSDoc/Access/Method[@name="GetPersistedFieldValue"]/*' />
        public override object GetPersistedFieldValue( FieldInfo field )
        {
            // Answers only for fields of this table. A loaded row needs the very same TableInfo
            // instance, while a new row accepts any TableInfo that IsSameTable reports as the same
            // table. Any other field falls through to the null return below.
            if ( ( field.Parent == this.TableInfo && !IsNew ) || ( field.Parent.IsSameTable( this.TableInfo ) && IsNew ) ) {
                switch ( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    // Each column is gated by its read right: without it, the caller gets the
                    // type's default (0, or DateTime.MinValue for dates) instead of the stored
                    // value. For example, an unreadable GroupId of 42 is reported as 0.
                    case "reasongrouplinkid": return ( _sentries.FieldRight(_tableInfo.ReasongrouplinkId).CanDo(EFieldRight.Read) ? _persistedReasongrouplinkId : default(int) );
                    case "reasonid": return ( _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read) ? _persistedReasonId : default(int) );
                    case "groupid": return ( _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : default(int) );
                    case "registered": return ( _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue );
                    case "registeredassociateid": return ( _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int) );
                    case "updated": return ( _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue );
                    case "updatedassociateid": return ( _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int) );
                    case "updatedcount": return ( _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short) );
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Null here means the field belongs to another table or to a different TableInfo
            // instance. It is not a column value.
            return null;
        }

        /// <include file='CSDoc.xml' path='CSDoc/Access/Method[@name="IsPersistedFieldValueKnown"]/*' />
        public override bool IsPersistedFieldValueKnown( FieldInfo field )
        {
            // Uses the same table test as GetPersistedFieldValue, so "known" here matches the
            // cases where that method returns the real stored value rather than a default.
            if ( ( field.Parent == this.TableInfo && !IsNew ) || ( field.Parent.IsSameTable( this.TableInfo ) && IsNew ) ) {
                switch ( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    case "reasongrouplinkid": return _sentries.FieldRight(_tableInfo.ReasongrouplinkId).CanDo(EFieldRight.Read);
                    case "reasonid": return _sentries.FieldRight(_tableInfo.ReasonId).CanDo(EFieldRight.Read);
                    case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    // An unrecognised name falls out of the switch to false here, whereas
                    // GetPersistedFieldValue throws ArgumentException for it.
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// Date columns start at DateTime.MinValue in both copies, so a fresh row does not count as
        /// dirty because of them.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;        					
        

        /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Method[@name="constructor" and @access="protected"]/*' />
        protected internal ReasonGroupLinkRow( ReasonGroupLinkRowIdxBase idx ) : base( idx )
        {
            // A row built from an idx shares that idx's table metadata. Without an idx, the shared
            // table info for this table is fetched instead.
            if ( idx != null ) {
                _tableInfo = (ZenreTix.CRM.Data.ReasonGroupLinkTableInfo) idx.TableInfo;
            } else {
                _tableInfo = TablesInfo.GetReasonGroupLinkTableInfo();
            }
        }

		/// <summary>Creates a new ReasonGroupLinkRow </summary>
        /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Method[@name="constructor" and @access="public"]/*' />
        public static ReasonGroupLinkRow CreateNew()
        {
            // Creates the instance through the class factory rather than calling the constructor
            // directly. The result is cast back to this type.
            return (ReasonGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ReasonGroupLinkRow));
        }

        /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Method[@name="GetFromReader"]/*' />
        public static ReasonGroupLinkRow GetFromReader(SoDataReader reader, ReasonGroupLinkTableInfo tableInfo)
        {
            ReasonGroupLinkRow row = ReasonGroupLinkRow.CreateNew();
            // The row is filled only when the reader holds a non-null primary key. Otherwise an
            // empty row is returned, and IsNew is true for it because its persisted key is still
            // 0.
            if (reader[tableInfo.ReasongrouplinkId] != null)
            {
#pragma warning disable 618
                row.Load( reader, tableInfo );  
#pragma warning restore
            }
            return row;
        }

        /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Method[@name="GetFromReader"]/*' />
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async static Task<ReasonGroupLinkRow> GetFromCustomSearchAsync(ReasonGroupLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Runs the caller's CustomSearch and returns the single row it yields, using the
            // idx-to-row path below.
            return (await query.ToReasonGroupLinkRowAsync(cancellationToken));
        }

		///<include file='CSDoc.xml' path='CSDoc/ClassTranslate/Method[@name="returns_table"]/*' />
        public static async Task<ReasonGroupLinkRow> GetFromIdxReasongrouplinkIdAsync(int reasongrouplinkId, CancellationToken cancellationToken = default)
        {
            // Builds a primary-key idx and loads through it. The loaded row's values depend on
            // what RowLoadAsync finds for that key.
            ReasonGroupLinkRow.IdxReasongrouplinkId query = new ReasonGroupLinkRow.IdxReasongrouplinkId(reasongrouplinkId);
            return await query.ToReasonGroupLinkRowAsync(cancellationToken);
        }

        /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Property[@name="TableInfo"]/*' />
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        // This class is only for internal use in the auto-generated table object model framework
        /// <summary> 
        /// Returns the ReasonGroupLink table info  object        
        /// </summary>
        /// <exception cref="NullReferenceException">Thrown if the property TableInfo is null</exception>
        public ReasonGroupLinkTableInfo ReasonGroupLinkTableInfo
        {
            // Typed view of the same field that TableInfo returns, giving direct access to this
            // table's column objects.
            get { return _tableInfo; }
        }

        /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Method[@name="SetDefaultsAsync"]/*' />
        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is handed to RowDefaulter, which receives this row together with the
            // chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Method[@name="ToString"]/*' />
		public override string ToString()
		{
			// A freshly created row with no edits yields "ReasonGroupLink [New] (0) ". After
			// SetRowAsNew it yields "ReasonGroupLink [New] [Dirty] (-1) ", because the current key
			// then differs from the persisted one.
			StringBuilder sb = new StringBuilder("ReasonGroupLink ");
			if ( IsNew ) 
				sb.Append( "[New] " );

			if ( IsDirty ) 
				sb.Append( "[Dirty] " );

            sb.Append("(").Append(this.ReasongrouplinkId.ToString()).Append(") ");

			return sb.ToString();
		}
		
        protected override Parameter InnerPrimaryKeyValue {
            // Uses the current key, not the persisted one. For an existing row the two must match,
            // or InnerFieldValuePairs throws before an update can be built.
            get { return S.Parameter( Convert.ToInt32( _currentReasongrouplinkId ) ); }
        }

        protected override FieldInfo InnerPrimaryKey {
            get { return _tableInfo.ReasongrouplinkId; }
        }

        /// <include file='CSDoc.xml' path='CSDoc/Access/Property[@name="IsNew"]/*' />
        public override bool IsNew { 
            get {
				// Newness depends only on the persisted key. Editing the current key alone does
				// not make a loaded row new.
				return (_persistedReasongrouplinkId == 0);
            }
        }
        /// <include file='CSDoc.xml' path='CSDoc/Access/Method[@name="SetRowAsNew"]/*' />
        public override void SetRowAsNew()
        {
            // Clears the persisted key so the row reports IsNew. Setting the current key to -1
            // makes it differ from 0, so IsDirty also turns true. All other persisted columns are
            // left as they were.
            _persistedReasongrouplinkId = 0;
            _currentReasongrouplinkId = -1;
            
        }
		
        /// <include file='CSDoc.xml' path='CSDoc/Access/Property[@name="IsDirty"]/*' />
        public override bool IsDirty {
            get {
                // The leading false only anchors the chain of ||. The row is dirty as soon as any
                // one current value differs from its persisted value.
                return (
                false
                ||	_currentReasongrouplinkId != _persistedReasongrouplinkId
                ||	_currentReasonId != _persistedReasonId
                ||	_currentGroupId != _persistedGroupId
                ||	_currentRegistered != _persistedRegistered
                ||	_currentRegisteredAssociateId != _persistedRegisteredAssociateId
                ||	_currentUpdated != _persistedUpdated
                ||	_currentUpdatedAssociateId != _persistedUpdatedAssociateId
                ||	_currentUpdatedCount != _persistedUpdatedCount
                );
            }
        }
        
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                var retVal = new ArgumentParameterCollection();
                // A new row sends every column, including the current primary key. That key is 0
                // for a fresh row, or -1 after SetRowAsNew.
                if ( IsNew ) {
                    retVal[ _tableInfo.ReasongrouplinkId ] = S.Parameter(_currentReasongrouplinkId );
                    retVal[ _tableInfo.ReasonId ] = S.Parameter(_currentReasonId );
                    retVal[ _tableInfo.GroupId ] = S.Parameter(_currentGroupId );
                    retVal[ _tableInfo.Registered ] = S.Parameter(_currentRegistered);
                    retVal[ _tableInfo.RegisteredAssociateId ] = S.Parameter(_currentRegisteredAssociateId );
                    retVal[ _tableInfo.Updated ] = S.Parameter(_currentUpdated);
                    retVal[ _tableInfo.UpdatedAssociateId ] = S.Parameter(_currentUpdatedAssociateId );
                    retVal[ _tableInfo.UpdatedCount ] = S.Parameter(_currentUpdatedCount, true);
                } else {
                     // Updates identify the record by key, so a key changed since loading is
                     // refused instead of being written.
                     if ( _currentReasongrouplinkId != _persistedReasongrouplinkId ) {
                        throw new SoIllegalOperationException(
                            "The persisted and current primary key (e.g. ReasonGroupLink.ReasongrouplinkId) should be the same for an SQL UPDATE command!", true );       
                    }
                    // From here on only changed columns are added. If only GroupId moved from 3 to
                    // 5, the collection holds just GroupId with the value 5.
                    if ( _currentReasonId != _persistedReasonId ) {
                        retVal[ _tableInfo.ReasonId ] = S.Parameter(_currentReasonId );
                    }
                    if ( _currentGroupId != _persistedGroupId ) {
                        retVal[ _tableInfo.GroupId ] = S.Parameter(_currentGroupId );
                    }
                    if ( _currentRegistered != _persistedRegistered ) {
                        retVal[ _tableInfo.Registered ] = S.Parameter(_currentRegistered);
                    }
                    if ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId ) {
                        retVal[ _tableInfo.RegisteredAssociateId ] = S.Parameter(_currentRegisteredAssociateId );
                    }
                    if ( _currentUpdated != _persistedUpdated ) {
                        retVal[ _tableInfo.Updated ] = S.Parameter(_currentUpdated);
                    }
                    if ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId ) {
                        retVal[ _tableInfo.UpdatedAssociateId ] = S.Parameter(_currentUpdatedAssociateId );
                    }
                    if ( _currentUpdatedCount != _persistedUpdatedCount ) {
                        retVal[ _tableInfo.UpdatedCount ] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return retVal;
            }
        }


        /// <summary>
        /// <para>Sequence.</para>
        /// </summary>
        public virtual int ReasongrouplinkId {
            // Read-only for callers. The key changes only through SetPrimaryKey, an idx UpdateRow,
            // SetRowAsNew or OnLoad.
            get { 
                return _currentReasongrouplinkId;
            }
        }

        /// <summary>
        /// <para> Sequence.</para>
        /// </summary>
        public virtual int ReasonId {
            get { 
                return _currentReasonId;
            }
            set {
                // Like the other setters, this touches only the current value. The persisted copy
                // stays as it is until OnLoad or a successful save.
                if ( _currentReasonId != value ) {
                    _currentReasonId = value;
                }
            }
        }

        /// <summary>
        /// <para> Sequence.</para>
        /// </summary>
        public virtual int GroupId {
            get { 
                return _currentGroupId;
            }
            set {
                if ( _currentGroupId != value ) {
                    _currentGroupId = value;
                }
            }
        }

        /// <summary>
        /// <para> DateTime.</para>
        /// </summary>
        public virtual DateTime Registered {
            get { 
                return _currentRegistered;
            }
            set {
                if ( _currentRegistered != value ) {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// <para> Sequence.</para>
        /// </summary>
        public virtual int RegisteredAssociateId {
            get { 
                return _currentRegisteredAssociateId;
            }
            set {
                if ( _currentRegisteredAssociateId != value ) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para> DateTime.</para>
        /// </summary>
        public virtual DateTime Updated {
            get { 
                return _currentUpdated;
            }
            set {
                if ( _currentUpdated != value ) {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// <para> Sequence.</para>
        /// </summary>
        public virtual int UpdatedAssociateId {
            get { 
                return _currentUpdatedAssociateId;
            }
            set {
                if ( _currentUpdatedAssociateId != value ) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para> Long.</para>
        /// </summary>
        public virtual short UpdatedCount {
            get { 
                return _currentUpdatedCount;
            }
            set {
                if ( _currentUpdatedCount != value ) {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <include file='CSDoc.xml' path='CSDoc/Methods/Method[@name="Reset"]/*' />
        protected override void Reset()
        {
            // Discards all edits by copying every persisted value over its current value.
            // Afterwards IsDirty is false.
            _currentReasongrouplinkId = _persistedReasongrouplinkId;
            _currentReasonId = _persistedReasonId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <include file='CSDoc.xml' path='CSDoc/Methods/Method[@name="OnLoad"]/*' />
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            // Adopts the table metadata passed in, so the reader lookups below and later rights
            // checks use those field objects.
            this._tableInfo = (ReasonGroupLinkTableInfo)tableInfo;
            // Each value is unboxed to the column's exact type, so a reader value of a different
            // type, such as a long for an int column or a DBNull, throws InvalidCastException.
            _persistedReasongrouplinkId = (int)reader[ _tableInfo.ReasongrouplinkId ];
          _persistedReasonId = (int)reader[ _tableInfo.ReasonId ];
          _persistedGroupId = (int)reader[ _tableInfo.GroupId ];
          _persistedRegistered = (DateTime)reader[ _tableInfo.Registered ];
          _persistedRegisteredAssociateId = (int)reader[ _tableInfo.RegisteredAssociateId ];
          _persistedUpdated = (DateTime)reader[ _tableInfo.Updated ];
          _persistedUpdatedAssociateId = (int)reader[ _tableInfo.UpdatedAssociateId ];
          _persistedUpdatedCount = (short)reader[ _tableInfo.UpdatedCount ];
            // Calling Reset last makes the current values equal to the freshly read ones, so a
            // just-loaded row is neither dirty nor new (provided the key read is non-zero).
            Reset();
        }
        /// <include file='CSDoc.xml' path='CSDoc/Methods/Method[@name="SetPrimaryKey"]/*' />
        protected override void SetPrimaryKey( int primaryKey )
        {
            // Sets only the current key. The persisted key follows on a successful insert in
            // OnSavedAsync, which is what turns IsNew to false.
            _currentReasongrouplinkId = primaryKey;
        }
        /// <include file='CSDoc.xml' path='CSDoc/Methods/Method[@name="OnSaveAsync" and @select="Async"]/*' />
		protected async override Task OnSaveAsync( BatchSave batchSave )
		{
			// Adds nothing to the base save step.
			await base.OnSaveAsync( batchSave );
		}

        /// <include file='CSDoc.xml' path='CSDoc/Methods/Method[@name="OnSavedAsync" and @select="Async"]/*' />
		protected async override Task OnSavedAsync( bool bSucceeded )
		{
            if ( bSucceeded ) {
                // Only a successful insert or update commits the current values. After a failure,
                // or for any other SqlType, the persisted copy is left unchanged and the row keeps
                // its dirty state.
                if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate ) {
              // After this copy, IsDirty is false, and IsNew is false as long as the saved key is
              // not 0.
              _persistedReasongrouplinkId = _currentReasongrouplinkId;
          _persistedReasonId = _currentReasonId;
          _persistedGroupId = _currentGroupId;
          _persistedRegistered = _currentRegistered;
          _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
          _persistedUpdated = _currentUpdated;
          _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
          _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base hook runs after the persisted values are updated, so it already sees the
            // row as saved.
            await base.OnSavedAsync( bSucceeded );
		}

        /// <include file='CSDoc.xml' path='CSDoc/Methods/Method[@name="Validate"]/*' />
        public override void Validate(RowValidator rowValidator)
        {
            // Every current value is passed by ref, so the validator can replace a value in place
            // as well as check it.
            rowValidator.ValidateField( ref _currentReasongrouplinkId, _tableInfo.ReasongrouplinkId );
            rowValidator.ValidateField( ref _currentReasonId, _tableInfo.ReasonId );
            rowValidator.ValidateField( ref _currentGroupId, _tableInfo.GroupId );
            rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
            rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
            rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
            rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
            rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
        }

        /// This class is only for internal use in the auto-generated table object model framework
        /// <summary> 
        /// Contains idx classes for this table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class ReasonGroupLinkRowIdxBase : IdxBase<ReasonGroupLinkTableInfo>
        {
            /// <summary>
            /// Converting an idx to a row this way runs a synchronous load. That is the sync twin
            /// of ToReasonGroupLinkRowAsync created by the sync method generator.
            /// </summary>
            public static implicit operator ReasonGroupLinkRow(ReasonGroupLinkRowIdxBase pThis)
            {
                return pThis.ToReasonGroupLinkRow();
            }

            /// <summary>
            /// Same as the conversion above, but loads every matching record into a
            /// ReasonGroupLinkRows collection.
            /// </summary>
            public static implicit operator ReasonGroupLinkRows(ReasonGroupLinkRowIdxBase pThis)
            {
                return pThis.ToReasonGroupLinkRows();
            }


            /// <summary>Dereived ReasonGroupLinkRowIdxBase idx classes must call super with the correct arguments</summary>
            protected ReasonGroupLinkRowIdxBase() :base(ZenreTix.Data.TablesInfo.GetReasonGroupLinkTableInfo())
            {
            }

            /// This class is only for internal use in the auto-generated table object model framework
            /// <summary> 
            /// Returns the ReasonGroupLink table info  object        
            /// </summary>
            /// <exception cref="NullReferenceException">Thrown if the property TableInfo is null</exception>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ReasonGroupLinkTableInfo ReasonGroupLinkTableInfo { 
                get {
                    return this.TableInfo; 
                }
            }
            /// <include file='CSDoc.xml' path='CSDoc/ClassTranslate/Method[@name="RowSingleAsync"]/*'/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonGroupLinkRow> ToReasonGroupLinkRowAsync(CancellationToken cancellationToken = default)
            {
                // Same as the overload below, with no load handler.
                return await this.ToReasonGroupLinkRowAsync(null, cancellationToken);
            }

            /// <summary> 
            /// Translates a idx object to an ReasonGroupLink Row object
            /// </summary>
            /// <include file='CSDoc.xml' path='CSDoc/ClassTranslate/Method[@name="RowSingleAsync"]/*'/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonGroupLinkRow> ToReasonGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passes this idx to the row constructor, so the row shares the idx's table info.
                // RowLoadAsync then fills the row using this idx.
                ReasonGroupLinkRow retVal = (ReasonGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ReasonGroupLinkRow), new object[] { this });
                await retVal.RowLoadAsync(handler, cancellationToken);
                return retVal;
            }

            /// <include file='CSDoc.xml' path='CSDoc/ClassTranslate/Method[@name="RowMultipleAsync"]/*'/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonGroupLinkRows> ToReasonGroupLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await this.ToReasonGroupLinkRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Translates a idx object to a collection of ReasonGroupLink rows
            /// </summary>
            /// <include file='CSDoc.xml' path='CSDoc/ClassTranslate/Method[@name="RowMultipleAsync"]/*'/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ReasonGroupLinkRows> ToReasonGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this idx and loads its matches through
                // RowsLoadAsync. An optional handler factory can be passed along.
                ReasonGroupLinkRows rows = new ReasonGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// This class is only for internal use in the auto-generated table object model framework
        /// <summary> 
        /// Contains idx classes for this table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ReasonGroupLinkRowIdx : ReasonGroupLinkRow.ReasonGroupLinkRowIdxBase
        {
            /// <summary> 
            /// Hidden constructor
            /// </summary>
            /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Method[@name="constructor" and @access="protected"]/*' />
            protected ReasonGroupLinkRowIdx()
            {
            }
        }

        /// This class is only for internal use in the auto-generated table object model framework
        /// <summary> 
        /// Contains idx classes for this table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxReasongrouplinkId : ReasonGroupLinkRow.ReasonGroupLinkRowIdx
        {
            /// <summary>
            /// The key value this idx restricts to and writes into rows.
            /// </summary>
            private int _reasongrouplinkId;

            /// <include file='CSDoc.xml' path='CSDoc/ClassIdx/Method[@name="constructor"]/*'/>
            public IdxReasongrouplinkId(int reasongrouplinkId) {
                // Any int is stored as given. A key of 0 matches whatever records the restriction
                // below finds for 0.
                _reasongrouplinkId = reasongrouplinkId;
            }

            /// <include file='CSDoc.xml' path='CSDoc/ClassIdx2/Method[@name="UpdateRow"]/*'/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonGroupLinkRow)baseRow)._currentReasongrouplinkId = _reasongrouplinkId;
            }

             /// <include file='CSDoc.xml' path='CSDoc/ClassIdx/Property[@name="InnerRestriction"]/*'/>
            protected override Restriction InnerRestriction
            {
                get {
                    // Produces the restriction "ReasongrouplinkId equals the given key" as a
                    // parameterised value rather than inline text.
                    return TableInfo.ReasongrouplinkId.Equal(S.Parameter(_reasongrouplinkId));
                }
            }
        }

        /// <summary>
        /// This class is only for internal use in the auto-generated table object model framework
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonGroupLinkRow.ReasonGroupLinkRowIdx
        {
            /// <summary>
            /// Null until a restriction is assigned or added through RestrictionAnd or
            /// RestrictionOr. InnerRestriction returns it as is, even when it is null.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Forbidden constructor
            /// </summary>
            /// <include file='CSDoc.xml' path='CSDoc/ClassNew/Method[@name="constructor" and @access="public"]/*' />
            public CustomSearch ()
            {
                // The order-by starts out built by PrivateSelect.CreateOrderBy. It has no setter,
                // so it can only be adjusted through the object returned by the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Custom searches cannot be used as idx objects in updates
            /// </summary>
            public override void UpdateRow ( TableRowBase row )
            {
            }

            /// <summary>
            /// <para> 
            /// Returns the restriction for this CustomSearch idx
            /// </para>
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Exposes whatever the caller built, with no default restriction added.
                get { return _restriction; }
            }

            /// <summary>
            /// <para> 
            /// Returns the order by associated with this CustomSearch idx
            /// </para>
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Get/set the external restriction set on this CustomSearch idx
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning replaces the whole restriction tree built so far, including anything
                // added through RestrictionAnd or RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Get the template order by object.
            /// </summary>
            /// <remarks>
            /// To set the order by, create an empty object (<c>OrderByXXX()</c>), call its properties and pass the object
            /// as an argument to <c>NewOrderBy()</c>.
            /// </remarks>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Conjunctionally add restrictions to our internal restriction tree.  If myRestriction is null,
            /// it will be replaced by the incoming right hand side.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole tree without any combining. For
                // example, RestrictionAnd(a) followed by RestrictionAnd(b) leaves a.And(b).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call wraps the existing tree. RestrictionOr(b) and then RestrictionAnd(c),
                // starting from a, gives (a Or b) And c, so the order of calls decides the
                // grouping.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Disjunctionally add restrictions to our internal restriction tree.  If myRestriction is null,
            /// it will be replaced by the incoming right hand side.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd: the first restriction is taken as the
                // whole tree.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Combines the existing tree with the new restriction using Or. The new
                // restriction becomes the right-hand side.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// This class is only for internal use in the auto-generated table object model framework
    /// <summary> 
    /// This is the real full data structure for the ReasonGroupLink table
    /// </summary>
    /// <include file='CSDoc.xml' path='CSDoc/Data/Class[@name="ReasonGroupLinkRecordData"]/*' />
    [ExcludeFromCodeCoverage]
    public class ReasonGroupLinkRecordData {
        /// <summary>
        /// Plain public fields, one per column, with the same types as the row's value pairs. The
        /// two dates start at DateTime.MinValue, as in the row class.
        /// </summary>
        public int ReasongrouplinkId;
        public int ReasonId;
        public int GroupId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
