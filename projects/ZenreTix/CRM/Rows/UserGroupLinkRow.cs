// ###
// # This code was generated 05-10-2023 11:31:41
// # Template: SoContext.ClassTemplate.cs.t4
// # Table definition last update: 26-09-2020 05:37:29
// # Please, do not change this file!
// ###
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Converters;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A row object for the user group link table keeps each column twice: a persisted copy that
	/// reflects the database and a current copy that the properties edit. Dirty tracking, insert
	/// and update building, Reset and the post-save copy all work by comparing or copying between
	/// these two sets.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used to look up every column. The constructor takes it from the index, or
        /// from TablesInfo when there is no index. OnLoad replaces it with whatever table info the
        /// reader was loaded with, and GetPersistedFieldValue compares against that instance by
        /// reference.
        /// </summary>
        private UserGroupLinkTableInfo _tableInfo;
		
		#region Private member variables
		// This variables are filles by OnLoad()
		protected int _persistedUserGroupLinkId; 
			/// <summary>
			/// Besides OnLoad, OnSavedAsync also overwrites these after a successful insert or
			/// update. SetRowAsNew changes only the key among them, and IsNew depends solely on
			/// _persistedUserGroupLinkId being zero.
			/// </summary>
			protected int _persistedAssocId; 
			protected int _persistedUserGroupId; 
			/// <summary>
			/// Strings start as empty and dates as DateTime.MinValue, matching the current fields'
			/// starting values. A freshly created row therefore has every pair equal and IsDirty
			/// false until something is assigned.
			/// </summary>
			protected string _persistedRemark = string.Empty; 
			protected DateTime _persistedValidFrom = DateTime.MinValue; 
			protected DateTime _persistedValidTo = DateTime.MinValue; 
			protected DateTime _persistedRegistered = DateTime.MinValue; 
			protected int _persistedRegisteredAssociateId; 
			protected DateTime _persistedUpdated = DateTime.MinValue; 
			protected int _persistedUpdatedAssociateId; 
			protected short _persistedUpdatedCount; 
			protected string _persistedEncryptedCheck = string.Empty; 
		// Use these member variables when setting the new current values
		protected int _currentUserGroupLinkId; 
			/// <summary>
			/// The properties read and write these current values. IsDirty and InnerFieldValuePairs
			/// compare them with the persisted set, and the save path sends them as parameters.
			/// </summary>
			protected int _currentAssocId; 
			protected int _currentUserGroupId; 
			protected string _currentRemark= string.Empty; 
			protected DateTime _currentValidFrom = DateTime.MinValue; 
			protected DateTime _currentValidTo = DateTime.MinValue; 
			protected DateTime _currentRegistered = DateTime.MinValue; 
			protected int _currentRegisteredAssociateId; 
			protected DateTime _currentUpdated = DateTime.MinValue; 
			protected int _currentUpdatedAssociateId; 
			protected short _currentUpdatedCount; 
			protected string _currentEncryptedCheck= string.Empty; 
		#endregion
	   

        #region Indexers

        /// <summary>
        /// The name is lowercased with underscores removed before matching, so "User_Group_Id",
        /// "USERGROUPID" and "usergroupid" all reach the same case. The getter goes through the
        /// properties, so the read-right rules of AssocId and UserGroupId apply here too.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "usergrouplinkid": return UserGroupLinkId;
                    case "associd": return AssocId;
                    case "usergroupid": return UserGroupId;
                    case "remark": return Remark;
                    case "validfrom": return ValidFrom;
                    case "validto": return ValidTo;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "encryptedcheck": return EncryptedCheck;
                    // An unrecognised name throws rather than returning null, so a mistyped column
                    // name fails at once.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each case unboxes value with a direct cast. A boxed long passed for AssocId, or null
            // passed for any int, DateTime or short column, throws instead of being converted.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key cannot be changed through the indexer. It only changes through
                    // SetPrimaryKey, SetRowAsNew, Reset, OnLoad or an index's UpdateRow.
                    case "usergrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "associd": AssocId = (int)value; break;
                    case "usergroupid": UserGroupId = (int)value; break;
                    case "remark": Remark = (string)value; break;
                    case "validfrom": ValidFrom = (System.DateTime)value; break;
                    case "validto": ValidTo = (System.DateTime)value; break;
                    case "registered": Registered = (System.DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (System.DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    case "encryptedcheck": EncryptedCheck = (string)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        /// <summary>
        /// This uses the same name normalisation and casts as the indexer setter. It also assigns
        /// through the properties, so the write-right demands on AssocId and UserGroupId still fire
        /// when their values change.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "usergrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "associd": AssocId = (int) value; break;
                case "usergroupid": UserGroupId = (int) value; break;
                case "remark": Remark = (string) value; break;
                case "validfrom": ValidFrom = (System.DateTime) value; break;
                case "validto": ValidTo = (System.DateTime) value; break;
                case "registered": Registered = (System.DateTime) value; break;
                case "registeredassociateid": RegisteredAssociateId = (int) value; break;
                case "updated": Updated = (System.DateTime) value; break;
                case "updatedassociateid": UpdatedAssociateId = (int) value; break;
                case "updatedcount": UpdatedCount = (short) value; break;
                case "encryptedcheck": EncryptedCheck = (string) value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value last loaded or saved, not the edited one. A column the caller may not
        /// read yields its type's empty value (0, empty string or DateTime.MinValue) instead of the
        /// real value. A field belonging to another table yields null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row only accepts a field from its own TableInfo instance. A new row accepts
            // any table info that IsSameTable matches. For example, a field from a second
            // TableInfo of this table gives null on a loaded row but a value on a new one.
            if ((field.Parent == TableInfo && !IsNew) || 
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "usergrouplinkid": return _sentries.FieldRight(_tableInfo.UserGroupLinkId).CanDo(EFieldRight.Read) ? _persistedUserGroupLinkId : 0;
                    case "associd": return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read) ? _persistedAssocId : 0;
                    case "usergroupid": return _sentries.FieldRight(_tableInfo.UserGroupId).CanDo(EFieldRight.Read) ? _persistedUserGroupId : 0;
                    case "remark": return _sentries.FieldRight(_tableInfo.Remark).CanDo(EFieldRight.Read) ? _persistedRemark : string.Empty;
                    case "validfrom": return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read) ? _persistedValidFrom : DateTime.MinValue;
                    case "validto": return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read) ? _persistedValidTo : DateTime.MinValue;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "encryptedcheck": return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? _persistedEncryptedCheck : string.Empty;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and answers whether the read right is
        /// held. Callers can therefore tell a hidden value from a real 0 or empty string. Unknown
        /// names return false here instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "usergrouplinkid":	return _sentries.FieldRight(_tableInfo.UserGroupLinkId).CanDo(EFieldRight.Read);
                    case "associd":	return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read);
                    case "usergroupid":	return _sentries.FieldRight(_tableInfo.UserGroupId).CanDo(EFieldRight.Read);
                    case "remark":	return _sentries.FieldRight(_tableInfo.Remark).CanDo(EFieldRight.Read);
                    case "validfrom":	return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read);
                    case "validto":	return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read);
                    case "registered":	return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":	return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":	return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":	return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":	return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "encryptedcheck":	return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
                    default: return false;
                }
            }

            return false;
        }
        #endregion Indexers

		#region Constructors

        /// <summary>
        /// The index supplies the table info, so a row created for an index shares its TableInfo
        /// instance. That matters for the reference comparison in GetPersistedFieldValue.
        /// </summary>
        protected internal UserGroupLinkRow(UserGroupLinkRowIdxBase idx)
            : base(idx)
        {
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // With no index, the table info comes from TablesInfo.
                _tableInfo = TablesInfo.GetUserGroupLinkTableInfo();
            }
        }
        /// <summary>
        /// Creates the row through ClassFactory rather than new, then casts the result. The result
        /// is never loaded, so IsNew is true.
        /// </summary>
        public static UserGroupLinkRow CreateNew()
        {
            return (UserGroupLinkRow)(ClassFactory.Create(typeof(UserGroupLinkRow)));
        }

		/// <summary>
		/// Loads only when the reader holds a non-null key column. Otherwise the caller gets an
		/// unloaded row whose persisted key stays 0, so IsNew is true.
		/// </summary>
		public static UserGroupLinkRow GetFromReader(SoDataReader reader, UserGroupLinkTableInfo tableInfo)
		{
            UserGroupLinkRow newInstance = CreateNew();
	        if(reader[tableInfo.UserGroupLinkId] != null)
                newInstance.Load(reader, tableInfo);
	        return newInstance;
        }
        #endregion

        #region FromIdx
        /// <summary>
        /// Runs the search's own load. The attribute asks Zomp.SyncMethodGenerator for a
        /// synchronous counterpart of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UserGroupLinkRow> GetFromCustomSearchAsync(UserGroupLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToUserGroupLinkRowAsync(cancellationToken);
        }
        
		/// <summary>
		/// Builds a single-key index and loads through it, so the returned row carries that index's
		/// table info.
		/// </summary>
		public static async System.Threading.Tasks.Task<UserGroupLinkRow> GetFromIdxUserGroupLinkIdAsync(int userGroupLinkId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            IdxUserGroupLinkId idx = new IdxUserGroupLinkId(userGroupLinkId);
            return await idx.ToUserGroupLinkRowAsync(cancellationToken);
        }
        #endregion

        #region TableInfo

        /// <summary>
        /// Returns whatever OnLoad last stored, which can differ from the instance the constructor
        /// chose.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
		
		/// <summary>
        /// Returns class instance with specific knowledge of a database table.
        /// </summary>
        /// <returns>Table class instance</returns>
        public UserGroupLinkTableInfo UserGroupLinkTableInfo
        {
            get { return _tableInfo; }
        }
        #endregion TableInfo

        #region Defaults
        
		/// <summary>
		/// All defaulting logic lives in RowDefaulter. This row only passes itself and the chosen
		/// strategy.
		/// </summary>
		public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion

        #region ToString
        /// <summary>
        /// Builds a label from flags, the key, and the two string columns when non-empty, each
        /// followed by ", ". For example, a new row with Remark set to "x" gives "UserGroupLink
        /// [New] [Dirty] (0) x, ". The fields are read directly, so no read-right check applies.
        /// </summary>
        public override string ToString()
        {
            string sRet = "UserGroupLink ";
	        if( IsNew )
		        sRet += "[New] ";
	        if( IsDirty )
		        sRet += "[Dirty] ";
	        sRet += "(" + UserGroupLinkId.ToString() + ") ";
	        if( _currentRemark != string.Empty ) 
		        sRet += _currentRemark + ", ";
	        if( _currentEncryptedCheck != string.Empty ) 
		        sRet += _currentEncryptedCheck + ", ";
	        return sRet;         
        }
        #endregion ToString

        #region Primary Key
		// Primary Key Information
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentUserGroupLinkId)); } }
		/// <summary>
		/// Names the key column that the base class uses together with InnerPrimaryKeyValue.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey {get { return _tableInfo.UserGroupLinkId; } }

        /// <summary>
        /// A row counts as new exactly while its persisted key is 0. OnLoad or a successful insert
        /// makes it false by storing a nonzero key.
        /// </summary>
        public override bool IsNew
        {
            get { return (_persistedUserGroupLinkId == 0); }
        }

        /// <summary>
        /// A persisted key of 0 makes IsNew true. The current key of -1 then differs from it, so
        /// IsDirty is also true. The other persisted fields keep their loaded values, but an insert
        /// sends every current column anyway.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedUserGroupLinkId = 0;
            _currentUserGroupLinkId = -1;
        }

        #endregion Primary Key

        #region IsDirty
        /// <summary>
        /// Compares all twelve pairs, and any single difference makes the row dirty. Strings are
        /// compared by value, so assigning an equal string leaves the row clean. Null counts as
        /// different from the empty string.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
	            if( 	
		            _currentUserGroupLinkId 	!= _persistedUserGroupLinkId 	|| 
		            _currentAssocId 	!= _persistedAssocId 	|| 
		            _currentUserGroupId 	!= _persistedUserGroupId 	|| 
		            _currentRemark 	!= _persistedRemark 	|| 
		            _currentValidFrom 	!= _persistedValidFrom 	|| 
		            _currentValidTo 	!= _persistedValidTo 	|| 
		            _currentRegistered 	!= _persistedRegistered 	|| 
		            _currentRegisteredAssociateId 	!= _persistedRegisteredAssociateId 	|| 
		            _currentUpdated 	!= _persistedUpdated 	|| 
		            _currentUpdatedAssociateId 	!= _persistedUpdatedAssociateId 	|| 
		            _currentUpdatedCount 	!= _persistedUpdatedCount 	|| 
		            _currentEncryptedCheck 	!= _persistedEncryptedCheck 	)
		            return true;
	            return false;
            }
        }

        #endregion IsDirty

        #region GetFieldValuePairs

        /// <summary>
        /// Produces the column-to-value pairs for the SQL command. A new row sends all twelve
        /// columns, including the key. An existing row sends only the columns whose current value
        /// differs from the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                ArgumentParameterCollection ALPC = new ArgumentParameterCollection();

	            if(IsNew)
	            {
					ALPC[_tableInfo.UserGroupLinkId] = S.Parameter(_currentUserGroupLinkId );
					ALPC[_tableInfo.AssocId] = S.Parameter(_currentAssocId );
					ALPC[_tableInfo.UserGroupId] = S.Parameter(_currentUserGroupId );
					ALPC[_tableInfo.Remark] = S.Parameter(_currentRemark );
					ALPC[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom );
					ALPC[_tableInfo.ValidTo] = S.Parameter(_currentValidTo );
					ALPC[_tableInfo.Registered] = S.Parameter(_currentRegistered );
					ALPC[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId );
					ALPC[_tableInfo.Updated] = S.Parameter(_currentUpdated );
					ALPC[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId );
					ALPC[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true );
					ALPC[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck );
                }
	            else
	            {
		            // On an existing row the key must be unchanged. For example, a row loaded with
		            // key 7 and then given 8 through SetPrimaryKey throws here instead of
		            // producing an update.
		            if( _currentUserGroupLinkId != _persistedUserGroupLinkId )  throw new SoIllegalOperationException("The persisted and current primary key (e.g. UserGroupLink.UserGroupLinkId) should be the same for an SQL UPDATE command!", true);
		            // Each column is added only if it changed. An existing row with no edits
		            // yields an empty collection.
		            if( _currentAssocId != _persistedAssocId )  
			            ALPC[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
		            if( _currentUserGroupId != _persistedUserGroupId )  
			            ALPC[_tableInfo.UserGroupId] = S.Parameter(_currentUserGroupId);
		            if( _currentRemark != _persistedRemark )  
			            ALPC[_tableInfo.Remark] = S.Parameter(_currentRemark);
		            if( _currentValidFrom != _persistedValidFrom )  
			            ALPC[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
		            if( _currentValidTo != _persistedValidTo )  
			            ALPC[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
		            if( _currentRegistered != _persistedRegistered )  
			            ALPC[_tableInfo.Registered] = S.Parameter(_currentRegistered);
		            if( _currentRegisteredAssociateId != _persistedRegisteredAssociateId )  
			            ALPC[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
		            if( _currentUpdated != _persistedUpdated )  
			            ALPC[_tableInfo.Updated] = S.Parameter(_currentUpdated);
		            if( _currentUpdatedAssociateId != _persistedUpdatedAssociateId )  
			            ALPC[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
		            if( _currentUpdatedCount != _persistedUpdatedCount )  
			            ALPC[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
		            if( _currentEncryptedCheck != _persistedEncryptedCheck )  
			            ALPC[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
	            }

                return ALPC;
            }
        }
		#endregion // GetFieldValuePairs

		#region Properties

		#region UserGroupLinkId
	    /// <summary>
	    /// Read-only and without a rights check. It returns the current key, which is -1 after
	    /// SetRowAsNew and the assigned key after SetPrimaryKey.
	    /// </summary>
	    virtual public int UserGroupLinkId
        {
            get { return _currentUserGroupLinkId; }
        }

		#endregion UserGroupLinkId
		
		#region AssocId

		/// <summary>
		/// Reading returns 0 when the read right is missing, except while the row is saving.
		/// Writing an equal value does nothing, so no right is demanded. A changed value first
		/// demands the write right, then stores the value, then calls ClearRights on _sentries.
		/// </summary>
		virtual public int AssocId
		{
		    get 
			{
                // During a save the real value is returned even without the read right. A caller
                // without it sees 0 at any other time.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read))
                    return 0;

				return _currentAssocId; 
			}
		    set 
			{
			    if (_currentAssocId != value)
			    {
                    _sentries.FieldRight(_tableInfo.AssocId).DemandRight(EFieldRight.Write);
				    _currentAssocId = value;
                    _sentries.ClearRights();
                }
			}
		}
		#endregion // AssocId
		
		#region UserGroupId

		/// <summary>
		/// Follows the same read rule as AssocId. The setter demands the write right only when the
		/// value actually changes, then stores it.
		/// </summary>
		virtual public int UserGroupId
		{
		    get 
			{
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UserGroupId).CanDo(EFieldRight.Read))
                    return 0;

				return _currentUserGroupId; 
			}
		    set 
			{
			    if (_currentUserGroupId != value)
			    {
                    _sentries.FieldRight(_tableInfo.UserGroupId).DemandRight(EFieldRight.Write);
				    _currentUserGroupId = value;
                }
			}
		}
		#endregion // UserGroupId
		
		#region Remark

		/// <summary>
		/// No rights checks apply. The setter stores only a different value. A null assignment
		/// differs from the persisted empty string, so it marks the row dirty.
		/// </summary>
		virtual public string Remark
		{
		    get 
			{
				return _currentRemark; 
			}
		    set 
			{
			    if (_currentRemark != value)
			    {
				    _currentRemark = value;
                }
			}
		}
		#endregion // Remark
		
		#region ValidFrom

		/// <summary>
		/// This and the date, associate and count properties below have no field-right checks. Each
		/// setter stores only a changed value, and IsDirty picks up the change on the next
		/// comparison.
		/// </summary>
		virtual public DateTime ValidFrom
		{
		    get 
			{
				return _currentValidFrom; 
			}
		    set 
			{
			    if (_currentValidFrom != value)
			    {
				    _currentValidFrom = value;
                }
			}
		}
		#endregion // ValidFrom
		
		#region ValidTo

		virtual public DateTime ValidTo
		{
		    get 
			{
				return _currentValidTo; 
			}
		    set 
			{
			    if (_currentValidTo != value)
			    {
				    _currentValidTo = value;
                }
			}
		}
		#endregion // ValidTo
		
		#region Registered

		virtual public DateTime Registered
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
		#endregion // Registered
		
		#region RegisteredAssociateId

		virtual public int RegisteredAssociateId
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
		#endregion // RegisteredAssociateId
		
		#region Updated

		virtual public DateTime Updated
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
		#endregion // Updated
		
		#region UpdatedAssociateId

		virtual public int UpdatedAssociateId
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
		#endregion // UpdatedAssociateId
		
		#region UpdatedCount

		/// <summary>
		/// Kept as a short, so its range is -32768 to 32767. Values from the reader, the indexer
		/// and InternalSetValue must already be boxed shorts.
		/// </summary>
		virtual public short UpdatedCount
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
		#endregion // UpdatedCount
		
		#region EncryptedCheck

		/// <summary>
		/// A plain string with no rights check. ToString includes it whenever it is not the empty
		/// string.
		/// </summary>
		virtual public string EncryptedCheck
		{
		    get 
			{
				return _currentEncryptedCheck; 
			}
		    set 
			{
			    if (_currentEncryptedCheck != value)
			    {
				    _currentEncryptedCheck = value;
                }
			}
		}

		#endregion // EncryptedCheck
		
		#endregion Properties

        /// <summary>
        /// Discards unsaved edits by copying every persisted value back into the current set, which
        /// leaves IsDirty false. OnLoad relies on this to start the current values from what was
        /// read.
        /// </summary>
        protected override void Reset()
        {
			_currentUserGroupLinkId = _persistedUserGroupLinkId;
			_currentAssocId = _persistedAssocId;
			_currentUserGroupId = _persistedUserGroupId;
			_currentRemark = _persistedRemark;
			_currentValidFrom = _persistedValidFrom;
			_currentValidTo = _persistedValidTo;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentEncryptedCheck = _persistedEncryptedCheck;
        }

        #region OnLoad
        /// <summary>
        /// Reads every column through the given table info and unboxes it with a direct cast, so
        /// each reader value must already have the column's exact type. The passed table info
        /// replaces the one chosen by the constructor.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (UserGroupLinkTableInfo) tableInfo;

            _persistedUserGroupLinkId = (int) reader[_tableInfo.UserGroupLinkId];
            _persistedAssocId = (int) reader[_tableInfo.AssocId];
            _persistedUserGroupId = (int) reader[_tableInfo.UserGroupId];
            _persistedRemark = (string) reader[_tableInfo.Remark];
            _persistedValidFrom = (DateTime) reader[_tableInfo.ValidFrom];
            _persistedValidTo = (DateTime) reader[_tableInfo.ValidTo];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            _persistedEncryptedCheck = (string) reader[_tableInfo.EncryptedCheck];
            
			// Reset has to run after every persisted field is filled. Otherwise the current set
			// would keep stale values and the row would look dirty.
			Reset();
        }
        #endregion

        /// <summary>
        /// Only the current key changes here, so IsNew stays true while the insert is running. For
        /// example, a new row given key 42 has current 42 and persisted 0 until OnSavedAsync copies
        /// 42 across.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentUserGroupLinkId = primaryKey;
        }

        #region OnSave
        /// <summary>
        /// Adds nothing to the base save and only delegates.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        #endregion

        #region OnSaved
        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones. This
        /// clears IsDirty and, for a nonzero key, IsNew. A failed save, or any other SqlType,
        /// leaves the persisted values alone, so the edits still count as pending. The base handler
        /// runs in every case, after the copy.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
	                _persistedUserGroupLinkId = _currentUserGroupLinkId;
	                _persistedAssocId = _currentAssocId;
	                _persistedUserGroupId = _currentUserGroupId;
	                _persistedRemark = _currentRemark;
	                _persistedValidFrom = _currentValidFrom;
	                _persistedValidTo = _currentValidTo;
	                _persistedRegistered = _currentRegistered;
	                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
	                _persistedUpdated = _currentUpdated;
	                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
	                _persistedUpdatedCount = _currentUpdatedCount;
	                _persistedEncryptedCheck = _currentEncryptedCheck;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion 

        #region Validate
        /// <summary>
        /// Each current field is passed by reference, so the validator can adjust the value in
        /// place before it is saved.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			rowValidator.ValidateField(ref _currentUserGroupLinkId, _tableInfo.UserGroupLinkId);
			rowValidator.ValidateField(ref _currentAssocId, _tableInfo.AssocId);
			rowValidator.ValidateField(ref _currentUserGroupId, _tableInfo.UserGroupId);
			rowValidator.ValidateField(ref _currentRemark, _tableInfo.Remark);
			rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
			rowValidator.ValidateField(ref _currentValidTo, _tableInfo.ValidTo);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
		}
		#endregion

		#region CustomSearch
		/// <summary>
		/// The synchronous form of GetFromCustomSearchAsync. It runs the search's own
		/// ToUserGroupLinkRow.
		/// </summary>
		public static UserGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToUserGroupLinkRow();
		}
		#endregion
	
		#region UserGroupLinkRowIdx
        /// <summary>
        /// Common base for the ways of locating rows. The implicit conversions let an index be
        /// assigned straight to a row or rows variable, which triggers a synchronous load. For
        /// example, UserGroupLinkRow r = new IdxUserGroupLinkId(5); loads key 5.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UserGroupLinkRowIdxBase : IdxBase<UserGroupLinkTableInfo>
		{
            public static implicit operator UserGroupLinkRow(UserGroupLinkRowIdxBase pThis)
            {
                return pThis.ToUserGroupLinkRow();
            }

            public static implicit operator UserGroupLinkRows(UserGroupLinkRowIdxBase pThis)
            {
                return pThis.ToUserGroupLinkRows();
            }

            /// <summary>
            /// Every index starts from the table info supplied by TablesInfo. Rows built from the
            /// index then take it over in their constructor.
            /// </summary>
            protected UserGroupLinkRowIdxBase() : base(TablesInfo.GetUserGroupLinkTableInfo())
            {
            }

            #region TableInfo

            [Obsolete("Use the inherited TableInfo property instead.")]
            public UserGroupLinkTableInfo UserGroupLinkTableInfo
            {
                get { return TableInfo; }
            }
            #endregion TableInfo
            
            #region ToUserGroupLinkRowAsync

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task <UserGroupLinkRow> ToUserGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The handler-less form passes a null handler to the overload below.
                return await ToUserGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// The factory is given this index as a constructor argument, so the row picks up the
            /// index's table info before RowLoadAsync runs with the handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<UserGroupLinkRow> ToUserGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                UserGroupLinkRow row = (UserGroupLinkRow)(ClassFactory.Create(typeof(UserGroupLinkRow), new object[]{this}));
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<UserGroupLinkRows> ToUserGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToUserGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<UserGroupLinkRows> ToUserGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The collection is built around this index and then loaded with the given handler
                // factory, which may be null.
                UserGroupLinkRows rows = new UserGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            #endregion ToUserGroupLinkRowAsync

            #region ToUserGroupLinkRow

            public UserGroupLinkRow ToUserGroupLinkRow()
            {
                return ToUserGroupLinkRow((ITableRowLoadHandler)null);
            }

            public UserGroupLinkRow ToUserGroupLinkRow(ITableRowLoadHandler handler)
            {
                // Does the same as the async overload above, but with RowLoad instead of
                // RowLoadAsync.
                UserGroupLinkRow row = (UserGroupLinkRow)(ClassFactory.Create(typeof(UserGroupLinkRow), new object[]{this}));
                row.RowLoad(handler);
                return row;
            }

            public UserGroupLinkRows ToUserGroupLinkRows()
            {
                return ToUserGroupLinkRows((ITableRowLoadHandlerFactory)null);
            }

            public UserGroupLinkRows ToUserGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // The synchronous twin of ToUserGroupLinkRowsAsync, using RowsLoad.
                UserGroupLinkRows rows = new UserGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion ToUserGroupLinkRow
        }
        
		/// <summary>
		/// An empty intermediate base. IdxUserGroupLinkId and CustomSearch both derive from it.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public abstract class UserGroupLinkRowIdx : UserGroupLinkRowIdxBase
        {
        }
        #endregion

        #region IdxUserGroupLinkId
        /// <summary>
        /// Locates one row by key. The key is used both in the WHERE restriction and to stamp a row
        /// through UpdateRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxUserGroupLinkId : UserGroupLinkRowIdx
        {
            private int _userGroupLinkId;

            public IdxUserGroupLinkId(int userGroupLinkId)
            {
	            _userGroupLinkId = userGroupLinkId;
            }

            /// <summary>
            /// Writes the index key straight into the row's current key field, bypassing the
            /// indexer's refusal to assign the primary key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UserGroupLinkRow)baseRow)._currentUserGroupLinkId = (int)_userGroupLinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts to rows whose key column equals the stored key.
                    return TableInfo.UserGroupLinkId.Equal(S.Parameter(_userGroupLinkId));
                }
            }
        }
        #endregion IdxUserGroupLinkId

        #region CustomSearch
        /// <summary>
        /// A free-form search. Its restriction starts as null until Restriction, RestrictionAnd or
        /// RestrictionOr supplies one, and its ordering comes from PrivateSelect.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UserGroupLinkRowIdx
        {
		    private Restriction _restriction = null;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy object is created once here and exposed read-only, so callers add
                // sort terms to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a custom search has no single key to copy into a row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {}

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Assigning replaces the whole restriction, discarding anything built so far with
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call simply adopts the given restriction, and later calls wrap the
            /// existing one. For example, RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
            /// gives ((a AND b) OR c), nested to the left in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mirrors RestrictionAnd with Or. When nothing is set yet, the right-hand side becomes
            /// the whole restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion CustomSearch
    }
}
