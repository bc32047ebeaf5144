using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using Exceptions = ZenreTix.Exceptions;
using ZenreTix.Globalization;

using System.Data;

using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
	#region BusinessGroupLinkRow Class
	/// <summary>
	/// <c>BusinessGroupLinkRow</c> represents a row in Business group links.
	/// <para><b>Note:</b> <c>BusinessGroupLinkRow</c> is generated from the database schema.</para>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class BusinessGroupLinkRow : TableRowBase
	{
		#region Variables
		private BusinessGroupLinkTableInfo _tableInfo;
		#endregion
				
		#region Columns
		#region Businessgrouplink ID
		/// <summary>
		/// Provides direct access to the database values for the column <c>BusinessgrouplinkId</c>
		/// <para><b>Note:</b> Read only represenation of [BusinessGroupLink.BusinessgrouplinkId].</para>
		/// </summary>
		protected int _persistedBusinessgrouplinkId;
		/// <summary>
		/// Provides access to the current database values for the column <c>BusinessgrouplinkId</c>.
		/// <para><b>Most likely you should not use this variable.</b> Instead use the read only property <see cref="BusinessGroupLinkRow.BusinessgrouplinkId"/>.</para>
		/// </summary>
		protected int _currentBusinessgrouplinkId;
		#endregion
		#region Business ID		
		/// <summary>
		/// Provides direct access to the database values for the column <c>BusinessId</c>
		/// <para><b>Note:</b> Read only represenation of [BusinessGroupLink.BusinessId].</para>
		/// </summary>		
		protected int _persistedBusinessId;
		/// <summary>
		/// Provides access to the current database values for the column <c>BusinessId</c>.
		/// <para><b>Most likely you should not use this variable.</b> Instead use the read/write property <see cref="BusinessGroupLinkRow.BusinessId"/>.</para>
		/// </summary>		
		protected int _currentBusinessId;
		#endregion
		#region Group ID		
		/// <summary>
		/// Provides direct access to the database values for the column <c>GroupId</c>
		/// <para><b>Note:</b> Read only represenation of [BusinessGroupLink.GroupId].</para>
		/// </summary>		
		protected int _persistedGroupId;
		/// <summary>
		/// Provides access to the current database values for the column <c>GroupId</c>.
		/// <para><b>Most likely you should not use this variable.</b> Instead use the read/write property <see cref="BusinessGroupLinkRow.GroupId"/>.</para>
		/// </summary>		
		protected int _currentGroupId;
		#endregion
		#region Registered		
		/// <summary>
		/// Provides direct access to the database values for the column <c>Registered</c>
		/// <para><b>Note:</b> Read only represenation of [BusinessGroupLink.Registered].</para>
		/// </summary>		
		protected DateTime _persistedRegistered = DateTime.MinValue;
		/// <summary>
		/// Provides access to the current database values for the column <c>Registered</c>.
		/// <para><b>Most likely you should not use this variable.</b> Instead use the read/write property <see cref="BusinessGroupLinkRow.Registered"/>.</para>
		/// </summary>		
		protected DateTime _currentRegistered = DateTime.MinValue;
		#endregion
		#region Registered Associate ID		
		/// <summary>
		/// Provides direct access to the database values for the column <c>RegisteredAssociateId</c>
		/// <para><b>Note:</b> Read only represenation of [BusinessGroupLink.RegisteredAssociateId].</para>
		/// </summary>		
		protected int _persistedRegisteredAssociateId;
		/// <summary>
		/// Provides access to the current database values for the column <c>RegisteredAssociateId</c>.
		/// <para><b>Most likely you should not use this variable.</b> Instead use the read/write property <see cref="BusinessGroupLinkRow.RegisteredAssociateId"/>.</para>
		/// </summary>		
		protected int _currentRegisteredAssociateId;
		#endregion
		#region Updated		
		/// <summary>
		/// Provides direct access to the database values for the column <c>Updated</c>
		/// <para><b>Note:</b> Read only represenation of [BusinessGroupLink.Updated].</para>
		/// </summary>		
		protected DateTime _persistedUpdated = DateTime.MinValue;
		/// <summary>
		/// Provides access to the current database values for the column <c>Updated</c>.
		/// <para><b>Most likely you should not use this variable.</b> Instead use the read/write property <see cref="BusinessGroupLinkRow.Updated"/>.</para>
		/// </summary>		
		protected DateTime _currentUpdated = DateTime.MinValue;
		#endregion
		#region Updated Associate ID		
		/// <summary>
		/// Provides direct access to the database values for the column <c>UpdatedAssociateId</c>
		/// <para><b>Note:</b> Read only represenation of [BusinessGroupLink.UpdatedAssociateId].</para>
		/// </summary>		
		protected int _persistedUpdatedAssociateId;
		/// <summary>
		/// Provides access to the current database values for the column <c>UpdatedAssociateId</c>.
		/// <para><b>Most likely you should not use this variable.</b> Instead use the read/write property <see cref="BusinessGroupLinkRow.UpdatedAssociateId"/>.</para>
		/// </summary>		
		protected int _currentUpdatedAssociateId;
		#endregion
		#region Updated counter		
		/// <summary>
		/// Provides direct access to the database values for the column <c>UpdatedCount</c>
		/// <para><b>Note:</b> Read only represenation of [BusinessGroupLink.UpdatedCount].</para>
		/// </summary>		
		protected Int16 _persistedUpdatedCount;
		/// <summary>
		/// Provides access to the current database values for the column <c>UpdatedCount</c>.
		/// <para><b>Most likely you should not use this variable.</b> Instead use the read/write property <see cref="BusinessGroupLinkRow.UpdatedCount"/>.</para>
		/// </summary>		
		protected Int16 _currentUpdatedCount;
		#endregion
		#endregion
		
		/// <summary>
		/// Gets or sets the value of the column with the given column name.
		/// </summary>
		/// <exception cref="ArgumentException">If the <paramref name="fieldName"/> is unknown.</exception>
		/// <param name="fieldName">Name of the column.</param>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively with underscores removed. For example,
				// "Business_Id" and "BUSINESSID" both reach the businessid case.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					#region BusinessgrouplinkId
					case "businessgrouplinkid": return this.BusinessgrouplinkId;
					#endregion
					#region BusinessId
					case "businessid": return this.BusinessId;
					#endregion
					#region GroupId
					case "groupid": return this.GroupId;
					#endregion
					#region Registered
					case "registered": return this.Registered;
					#endregion
					#region RegisteredAssociateId
					case "registeredassociateid": return this.RegisteredAssociateId;
					#endregion
					#region Updated
					case "updated": return this.Updated;
					#endregion
					#region UpdatedAssociateId
					case "updatedassociateid": return this.UpdatedAssociateId;
					#endregion
					#region UpdatedCount
					case "updatedcount": return this.UpdatedCount;
					#endregion
				}
				throw new ArgumentException("Unknown field: "+ fieldName);
			}
			
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					#region BusinessgrouplinkId
				// The key is only ever set through SetPrimaryKey or an index's UpdateRow, never
				// through the indexer.
				case "businessgrouplinkid": throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					#endregion
					#region BusinessId
					// The value must be a boxed Int32 exactly. A boxed long or short throws
					// InvalidCastException, and null throws NullReferenceException. The same holds
					// for the DateTime and Int16 casts below.
					case "businessid": this.BusinessId = (Int32)value; break;
					#endregion
					#region GroupId
					case "groupid": this.GroupId = (Int32)value; break;
					#endregion
					#region Registered
					case "registered": this.Registered = (DateTime)value; break;
					#endregion
					#region RegisteredAssociateId
					case "registeredassociateid": this.RegisteredAssociateId = (Int32)value; break;
					#endregion
					#region Updated
					case "updated": this.Updated = (DateTime)value; break;
					#endregion
					#region UpdatedAssociateId
					case "updatedassociateid": this.UpdatedAssociateId = (Int32)value; break;
					#endregion
					#region UpdatedCount
					case "updatedcount": this.UpdatedCount = (Int16)value; break;
					#endregion
				
				
				
				
				
					default: throw new ArgumentException("Unknown field: "+ fieldName);
				}
			}
		}

		/// <summary>
		/// Set a value by a <see cref="string"/> <paramref name="fieldName"/> without checking access rights.
		/// </summary>
		/// <param name="fieldName">Name of the field (column) the value belongs to.</param>
		/// <param name="value">The new field value.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This uses the same name matching and casting rules as the indexer setter, and it
			// also refuses the key.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
					#region BusinessgrouplinkId
				case "businessgrouplinkid": throw new Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					#endregion
					#region BusinessId
					case "businessid": this.BusinessId = (Int32)value; break;
					#endregion
					#region GroupId
					case "groupid": this.GroupId = (Int32)value; break;
					#endregion
					#region Registered
					case "registered": this.Registered = (DateTime)value; break;
					#endregion
					#region RegisteredAssociateId
					case "registeredassociateid": this.RegisteredAssociateId = (Int32)value; break;
					#endregion
					#region Updated
					case "updated": this.Updated = (DateTime)value; break;
					#endregion
					#region UpdatedAssociateId
					case "updatedassociateid": this.UpdatedAssociateId = (Int32)value; break;
					#endregion
					#region UpdatedCount
					case "updatedcount": this.UpdatedCount = (Int16)value; break;
					#endregion
				
				
				
				
				
				default: throw new ArgumentException("Unknown field: "+ fieldName);
			}
		}

		/// <summary>
		/// Return the value Last Saved Value - use with caution!
		/// </summary>
		/// <returns>The value as it is in the database.</returns>
		/// <param name="field">The field value to return.</param>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A persisted value is returned only for a field of this table. For a loaded row the
			// field must come from this very table info instance, while a new row accepts any
			// table info describing the same table. Any other field gets null, not an exception.
			if ((field.Parent == this.TableInfo && IsNew == false) ||
				(field.Parent.IsSameTable(this.TableInfo) && IsNew == true))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					#region BusinessgrouplinkId
					// Without read right the typed default (0 or DateTime.MinValue) is returned,
					// which cannot be told apart from a stored zero. Use
					// IsPersistedFieldValueKnown to distinguish the two.
					case "businessgrouplinkid": return _sentries.FieldRight(_tableInfo.BusinessgrouplinkId).CanDo(EFieldRight.Read) ? _persistedBusinessgrouplinkId : 0;
					#endregion
					#region BusinessId
					case "businessid": return _sentries.FieldRight(_tableInfo.BusinessId).CanDo(EFieldRight.Read) ? _persistedBusinessId : 0;
					#endregion
					#region GroupId
					case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
					#endregion
					#region Registered
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					#endregion
					#region RegisteredAssociateId
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					#endregion
					#region Updated
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					#endregion
					#region UpdatedAssociateId
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					#endregion
					#region UpdatedCount
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
					#endregion
					
					
					default: throw new ArgumentException("Unknown field: "+ field.Name);
				}
			}

			return null;
		}
		
		/// <summary>
		/// Is true if the value of the <paramref name="field"/>is known 
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && IsNew == false) ||
				(field.Parent.IsSameTable(this.TableInfo) && IsNew == true))
			{
				// Unlike GetPersistedFieldValue, an unknown field name falls through to false here
				// and does not throw.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					#region BusinessgrouplinkId
					case "businessgrouplinkid": return _sentries.FieldRight(_tableInfo.BusinessgrouplinkId).CanDo(EFieldRight.Read);
					#endregion
					#region BusinessId
					case "businessid": return _sentries.FieldRight(_tableInfo.BusinessId).CanDo(EFieldRight.Read);
					#endregion
					#region GroupId
					case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
					#endregion
					#region Registered
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					#endregion
					#region RegisteredAssociateId
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					#endregion
					#region Updated
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					#endregion
					#region UpdatedAssociateId
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					#endregion
					#region UpdatedCount
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					#endregion
					
					
				}
			}

			return false;
		}


		#region Constructors

		/// <summary>
		/// Internal constructor to build data row from data index.
		/// </summary>
		/// <param name="idx">Data Index</param>
		protected internal BusinessGroupLinkRow(BusinessGroupLinkRowIdxBase idx) : base (idx)
		{
			// A row built without an index falls back to the shared table info, so TableInfo is
			// never left null by this constructor.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetBusinessGroupLinkTableInfo();
			} 
			
		}
		#endregion
				
		
		
		#region Construction helpers
		/// <summary>
		/// Creates a new <see cref="BusinessGroupLinkRow"/> instance.
		/// </summary>
		/// <returns>A new BusinessGroupLinkRow</returns>
		public static BusinessGroupLinkRow CreateNew() 
		{
			// The row is built through the factory, so the instance may be a registered subclass.
			// Calling new directly would skip that.
			return (BusinessGroupLinkRow)ClassFactory.Create(typeof(BusinessGroupLinkRow));
		}
		
		/// <summary>
		/// Get <see cref="BusinessGroupLinkRow"/> data from the reader.
		/// </summary>
		/// <param name="reader"><see cref="SoDataReader"/> to be represented as a <see cref="BusinessGroupLinkRow"/></param>
		/// <param name="tableInfo">Table specification of the <paramref name="reader"/>'s row.</param>
		/// <returns><see cref="BusinessGroupLinkRow"/> instance that represents the content of <paramref name="reader"/>.</returns>
		public static BusinessGroupLinkRow GetFromReader(SoDataReader reader, BusinessGroupLinkTableInfo tableInfo)
		{
			BusinessGroupLinkRow row = BusinessGroupLinkRow.CreateNew();
			// A null key column means there is no row to read. The caller then gets a blank new
			// row, with IsNew true, instead of an exception.
			if (reader[tableInfo.BusinessgrouplinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Get <see cref="BusinessGroupLinkRow"/> data from the search
		/// </summary>
		/// <param name="query"><see cref="CustomSearch"/> to be represented as a <see cref="BusinessGroupLinkRow"/></param>
		/// <returns><see cref="BusinessGroupLinkRow"/> instance that represents the content of <paramref name="query"/>.</returns>
		public static async Task<BusinessGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToBusinessGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Get <see cref="BusinessGroupLinkRow"/> data by using a <see cref="IdxBusinessgrouplinkId"/> index
		/// </summary>
		/// <param name="businessgrouplinkId">Primary key of the row to be represented as a <see cref="BusinessGroupLinkRow"/></param>
		/// <returns><see cref="BusinessGroupLinkRow"/> instance that represents the row with <paramref name="businessgrouplinkId"/>.</returns>
		public static async Task<BusinessGroupLinkRow> GetFromIdxBusinessgrouplinkIdAsync(int businessgrouplinkId, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxBusinessgrouplinkId index = new IdxBusinessgrouplinkId(businessgrouplinkId);
			return await index.ToBusinessGroupLinkRowAsync(cancellationToken);
		}
		#endregion
		
		#region Column access
		/// <summary>
		/// Provides access to the <c>Businessgrouplink</c> table meta-data
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Provides access to the <c>BusinessGroupLink</c> table meta-data
		/// </summary>
		public BusinessGroupLinkTableInfo BusinessGroupLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		/// <summary>
		/// Set default values for this server side table.
		/// </summary>
		/// <inheritdoc />
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion
		
		#region Row base implmentation

		
		/// <summary>
		/// Get a debug string
		/// </summary>
		/// <returns>a string to give info to a debugger</returns>
		public override string ToString()
		{
			string ret = "BusinessGroupLink ";
			
			if(IsNew)
				ret += "[New] ";
			if(IsDirty)
				ret += "[Dirty] ";
			
			// The current key is shown, so a row after SetRowAsNew prints as -1.
			ret += "(" + BusinessgrouplinkId.ToString()+ ") ";
			
			return ret;
		}
		
		/// <summary>
		/// Value that is used in the IDbCommand's WHERE clause when the row is persisted.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is taken from the current value, not the persisted one. The check in
				// InnerFieldValuePairs keeps the two equal for an update.
				return S.Parameter(Convert.ToInt32(_currentBusinessgrouplinkId));
			}
		}
		
		/// <summary>
		/// Info about the column that serves as primary key
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.BusinessgrouplinkId;
			}
		}
		
		/// <summary>
		/// New or existing row
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted key is 0. Only OnLoad and a
				// successful first save or update in OnSavedAsync give it a non-zero key;
				// SetRowAsNew puts it back to 0.
				return _persistedBusinessgrouplinkId == 0;
			}
		}
		
		/// <summary>
		/// Set this row to be a new row
		/// </summary>
		/// <remarks>
		/// When a row is set to be new the values persisted are reset and see<see cref="IsNew"/>
		/// returns true from that point.
		/// </remarks>
		public override void SetRowAsNew()
		{
			// Resetting only the key is enough to make IsNew true. The other persisted fields keep
			// their old values, so a later insert still writes every current field.
			_persistedBusinessgrouplinkId = 0;
			// The current key becomes -1 while the persisted key is 0, so IsDirty reports true
			// straight after this call even if nothing else changes.
			_currentBusinessgrouplinkId = -1;
		}
		

		/// <summary>
		/// Is this row changed and not yet saved?
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The key is part of this comparison, so a row whose current key differs from its
				// persisted key counts as dirty. For example, a row after SetRowAsNew has -1
				// against 0.
				return _currentBusinessgrouplinkId != _persistedBusinessgrouplinkId
				 || _currentBusinessId != _persistedBusinessId
				 || _currentGroupId != _persistedGroupId
				 || _currentRegistered != _persistedRegistered
				 || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				 || _currentUpdated != _persistedUpdated
				 || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				 || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}
		
		/// <summary>
		/// Contains the field-value pairs taht need to be saved.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValues = new ArgumentParameterCollection();
				
				// An insert writes every column, including the current key. An update writes only
				// the columns whose current and persisted values differ, so an unchanged column is
				// never sent.
				if (IsNew)
				{
					// Whatever sits in the current key is written on insert, including -1 after
					// SetRowAsNew.
					fieldValues[_tableInfo.BusinessgrouplinkId] = S.Parameter(_currentBusinessgrouplinkId);
				fieldValues[_tableInfo.BusinessId] = S.Parameter(_currentBusinessId);
				fieldValues[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
				fieldValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				fieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				fieldValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				fieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				// UpdatedCount is the only column passed with a second argument of true, here and
				// in the update branch below.
				fieldValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					/// <summary>
					/// It is not allowed to change Businessgrouplink because it is the PK.
					/// </summary>
				if(_currentBusinessgrouplinkId != _persistedBusinessgrouplinkId)
					{
						// The update is addressed by InnerPrimaryKeyValue, which reads the current
						// key. A changed key would aim the WHERE clause at a different row, so it
						// is refused here before any column is collected.
						throw new Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. BusinessGroupLink.BusinessgrouplinkId) should be the same for an SQL UPDATE command!", true);
					}
					/// <summary>
					/// Update business id
					/// </summary>
				if(_currentBusinessId != _persistedBusinessId)
					{
						fieldValues[_tableInfo.BusinessId] = S.Parameter(_currentBusinessId);
					}
					/// <summary>
					/// Update group id
					/// </summary>
				if(_currentGroupId != _persistedGroupId)
					{
						fieldValues[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					}
					/// <summary>
					/// Update registration date
					/// </summary>
				if(_currentRegistered != _persistedRegistered)
					{
						fieldValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					/// <summary>
					/// Update registration associate ID
					/// </summary>
				if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					/// <summary>
					/// Update update date
					/// </summary>
				if(_currentUpdated != _persistedUpdated)
					{
						fieldValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					/// <summary>
					/// Update updated associate ID
					/// </summary>
				if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					/// <summary>
					/// Update updated count
					/// </summary>
				if(_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				
				// For an existing row with no changes this collection is empty.
				return fieldValues;
			}
		}
				
		#endregion
		
		#region Current value
		#region Businessgrouplink ID
		/// <summary>
		/// Provides access to the <c>Business group link ID</c> column value. 
		/// </summary>
		public virtual int BusinessgrouplinkId
		{
			get
			{
				return _currentBusinessgrouplinkId;
			}
		}
		#endregion
		
		#region Business ID
		/// <summary>
		/// Provides access to the <c>Business ID</c> column value. 
		/// </summary>
		public virtual int BusinessId
		{
			get
			{
				return _currentBusinessId;
			}			
			set
			{
				// The setters only store the value. Dirtiness is not tracked here; it is worked
				// out later by comparing against the persisted fields.
				if(_currentBusinessId != value)
				{
					_currentBusinessId = value;
					
				}
			}
		}
		#endregion
		
		#region Group ID
		/// <summary>
		/// Provides access to the <c>Group ID</c> column value. 
		/// </summary>
		public virtual int GroupId
		{
			get
			{
				return _currentGroupId;
			}			
			set
			{
				if(_currentGroupId != value)
				{
					_currentGroupId = value;
					
				}
			}
		}
		#endregion
		
		#region Registration date
		/// <summary>
		/// Provides access to the <c>Registration date</c> column value. 
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}			
			set
			{
				if(_currentRegistered != value)
				{
					_currentRegistered = value;
					
				}
			}
		}
		#endregion
		
		#region Registration associate ID
		/// <summary>
		/// Provides access to the <c>Registration associate ID</c> column value. 
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}			
			set
			{
				if(_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
					
				}
			}
		}
		#endregion
		
		#region Update date
		/// <summary>
		/// Provides access to the <c>Update date</c> column value. 
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}			
			set
			{
				if(_currentUpdated != value)
				{
					_currentUpdated = value;
					
				}
			}
		}
		#endregion
		
		#region Updated associate ID
		/// <summary>
		/// Provides access to the <c>Updated associate ID</c> column value. 
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}			
			set
			{
				if(_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
					
				}
			}
		}
		#endregion
		
		#region Updated count
		/// <summary>
		/// Provides access to the <c>Updated count</c> column value. 
		/// </summary>
		public virtual Int16 UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}			
			set
			{
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
					
				}
			}
		}
		#endregion
		
		#endregion
		
		#region Current from persisted
		/// <summary>
		/// Resets all current values to the persisted values.
		/// </summary>
		protected override void Reset()
		{
			_currentBusinessgrouplinkId = _persistedBusinessgrouplinkId;
			_currentBusinessId = _persistedBusinessId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		#endregion
		
		#region Load row
		/// <summary>
		/// Loads row data from a data reader.
		/// 
		/// Reads all fields on the row
		/// </summary>
		/// <param name="reader"><see cref="SoDataReader"/> to be loaded into row.</param>
		/// <param name="tableInfo"><see cref="TableInfo"/> provides information available in result set.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The reader's table info replaces the one chosen in the constructor, so later field
			// lookups use the same table info that described the result set.
			_tableInfo = (BusinessGroupLinkTableInfo)tableInfo;
			// Each cast unboxes the reader value. A database null or a different numeric type (for
			// example a long for an int column) throws instead of loading.
			_persistedBusinessgrouplinkId = (int) reader[_tableInfo.BusinessgrouplinkId];
			_persistedBusinessId = (int) reader[_tableInfo.BusinessId];
			_persistedGroupId = (int) reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];			
			// Copying persisted values into current makes a freshly loaded row not dirty.
			Reset();
		}
		#endregion
		
		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			// Only the current key is set here. The persisted key follows in OnSavedAsync, and
			// only if the save succeeds.
			_currentBusinessgrouplinkId = primaryKey;
		}		

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are overwritten only after a successful first save or update.
				// After that IsDirty is false, and IsNew is false as long as the saved key is
				// non-zero. A failed save, or any other SQL type, leaves the old persisted values,
				// so the row stays dirty and can be saved again.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// The key is copied from the current value, which SetPrimaryKey may have just
					// set. This is what switches IsNew off after an insert.
					_persistedBusinessgrouplinkId = _currentBusinessgrouplinkId;
					_persistedBusinessId = _currentBusinessId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base handler runs after the persisted values are updated, so code it reaches
			// already sees the saved state.
			await base.OnSavedAsync(bSucceeded);
		}
		/// <summary>
		/// Validate the row using a rowValidator.
		/// </summary>
		/// <param name="rowValidator">Used to control what's accepted.</param>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentBusinessgrouplinkId, _tableInfo.BusinessgrouplinkId);
			rowValidator.ValidateField(ref _currentBusinessId, _tableInfo.BusinessId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			// The validator receives each current field by reference, so it may replace the value
			// as well as check it. Whatever it leaves there is what InnerFieldValuePairs later
			// compares and saves.
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			
		}


		#region Federated searches
		
		/// <summary>
		/// static implementation of the custom search comment.
		/// </summary>
		/// <param name="query">
		/// The search search criterias.
		/// </param>
		/// <returns>
		/// The resulting row if any.
		/// </returns>

		public static BusinessGroupLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToBusinessGroupLinkRow();
		}	
			
		#endregion


	#region BusinessGroupLinkRowIdx
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class BusinessGroupLinkRowIdxBase : IdxBase<BusinessGroupLinkTableInfo>
	{
		public static implicit operator BusinessGroupLinkRow(BusinessGroupLinkRowIdxBase pThis)
		{
		    return pThis.ToBusinessGroupLinkRow();
		}

		public static implicit operator BusinessGroupLinkRows(BusinessGroupLinkRowIdxBase pThis)
		{
		    return pThis.ToBusinessGroupLinkRows();
		}

		/// <summary>
		/// Internal default constructor used to create index.
		/// </summary>
		/// <remarks>
		/// You cannot construct an instance of this class, use one of the subclasses instead.
		/// </remarks>
		protected BusinessGroupLinkRowIdxBase() : base(TablesInfo.GetBusinessGroupLinkTableInfo())
		{
		}

		/// <summary>
		/// Provides access to meta-data about the table the index is for.
		/// </summary>
		[Obsolete("Use the inherited TableInfo property instead.")]
		public BusinessGroupLinkTableInfo BusinessGroupLinkTableInfo { get { return this.TableInfo; } }

		/// <summary>
		/// Create a <see cref="BusinessGroupLinkRow"/> instance from the index.
		/// </summary>
		/// <returns>
		/// BusinessGroupLinkRow that represent the result of the index search or load
		/// </returns>
		public async Task<BusinessGroupLinkRow> ToBusinessGroupLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			return await ToBusinessGroupLinkRowAsync(null, cancellationToken);
		}

		/// <summary>
		/// Create a <see cref="BusinessGroupLinkRow"/> instance from the index using a custom
		/// <see cref="ITableRowLoadHandler"/>.
		/// </summary>
		/// <returns>
		/// BusinessGroupLinkRow that represent the result of the index search or load
		/// </returns>
		/// <param name="handler">
		/// <see cref="ITableRowLoadHandler"/> used when loading data, null for default
		/// behavior.
		/// </param>
		public async Task<BusinessGroupLinkRow> ToBusinessGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The index itself is handed to the row constructor, so the row uses the index's table
			// info. RowLoad then applies the index restriction.
			BusinessGroupLinkRow row = (BusinessGroupLinkRow)ClassFactory.Create(typeof(BusinessGroupLinkRow), new object[] { this });
			await row.RowLoadAsync(handler, cancellationToken);

			return row;
		}

		/// <summary>
		/// Build and populate a <see cref="BusinessGroupLinkRows"/>.
		/// </summary>
		/// <remarks>
		/// Loads the complete result sets into a rows based structure
		/// </remarks>
		/// <returns>
		/// BusinessGroupLinkRowss containing the results of the Index call
		/// </returns>
		public async Task<BusinessGroupLinkRows> ToBusinessGroupLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			return await ToBusinessGroupLinkRowsAsync(null, cancellationToken);
		}

		/// <summary>
		/// Build and populate a <see cref="BusinessGroupLinkRows"/> using custom
		/// <see cref="ITableRowLoadHandlerFactory"/>.
		/// </summary>
		/// <remarks>
		/// Loads the complete result sets into a rows based structure
		/// </remarks>
		/// <returns>
		/// BusinessGroupLinkRowss containing the results of the Index call
		/// </returns>
		/// <param name="tableRowHandlerFactory">
		/// <see cref="ITableRowLoadHandlerFactory"/> used to create a <see cref="ITableRowHandler"/>
		/// when loading rows.
		/// </param>
		public async Task<BusinessGroupLinkRows> ToBusinessGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The collection is built from this index, which supplies both the restriction and the
			// table info for every row it loads.
			BusinessGroupLinkRows rows = new BusinessGroupLinkRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

			return rows;
		}

		/// <summary>
		/// Create a <see cref="BusinessGroupLinkRow"/> instance from the index.
		/// </summary>
		/// <returns>
		/// BusinessGroupLinkRow that represent the result of the index search or load
		/// </returns>
		public BusinessGroupLinkRow ToBusinessGroupLinkRow()
		{
			return ToBusinessGroupLinkRow(null);
		}

		/// <summary>
		/// Create a <see cref="BusinessGroupLinkRow"/> instance from the index using a custom
		/// <see cref="ITableRowLoadHandler"/>.
		/// </summary>
		/// <returns>
		/// BusinessGroupLinkRow that represent the result of the index search or load
		/// </returns>
		/// <param name="handler">
		/// <see cref="ITableRowLoadHandler"/> used when loading data, null for default
		/// behavior.
		/// </param>
		public BusinessGroupLinkRow ToBusinessGroupLinkRow(ITableRowLoadHandler handler)
		{
			BusinessGroupLinkRow row = (BusinessGroupLinkRow)ClassFactory.Create(typeof(BusinessGroupLinkRow), new object[] { this });
			row.RowLoad(handler);

			return row;
		}

		/// <summary>
		/// Build and populate a <see cref="BusinessGroupLinkRows"/>.
		/// </summary>
		/// <remarks>
		/// Loads the complete result sets into a rows based structure
		/// </remarks>
		/// <returns>
		/// BusinessGroupLinkRowss containing the results of the Index call
		/// </returns>
		public BusinessGroupLinkRows ToBusinessGroupLinkRows()
		{
			return ToBusinessGroupLinkRows(null);
		}

		/// <summary>
		/// Build and populate a <see cref="BusinessGroupLinkRows"/> using custom
		/// <see cref="ITableRowLoadHandlerFactory"/>.
		/// </summary>
		/// <remarks>
		/// Loads the complete result sets into a rows based structure
		/// </remarks>
		/// <returns>
		/// BusinessGroupLinkRowss containing the results of the Index call
		/// </returns>
		/// <param name="tableRowHandlerFactory">
		/// <see cref="ITableRowLoadHandlerFactory"/> used to create a <see cref="ITableRowHandler"/>
		/// when loading rows.
		/// </param>
		public BusinessGroupLinkRows ToBusinessGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
		{
			BusinessGroupLinkRows rows = new BusinessGroupLinkRows(this);
			rows.RowsLoad(tableRowHandlerFactory);

			return rows;
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class BusinessGroupLinkRowIdx : BusinessGroupLinkRowIdxBase
	{
		protected BusinessGroupLinkRowIdx()
			: base()
		{
		}
	}
	#endregion

	#region IdxBusinessgrouplinkId

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IdxBusinessgrouplinkId : BusinessGroupLinkRowIdx
	{
		private int _businessgrouplinkId;

		/// <summary>
		/// Initializes a new instance of the <see cref="IdxBusinessgrouplinkId"/> class.
		/// </summary>
		public IdxBusinessgrouplinkId(int businessgrouplinkId)
		{
			_businessgrouplinkId = businessgrouplinkId;
		}

		/// <inherit />
		public override void UpdateRow(TableRowBase baseRow)
		{
			BusinessGroupLinkRow row = (BusinessGroupLinkRow)baseRow;

			// Only the current key is set, so the row's lookup key matches this index even before
			// any data is loaded.
			row._currentBusinessgrouplinkId = _businessgrouplinkId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// This restriction selects the single row whose key equals the value given to the
				// constructor.
				return TableInfo.BusinessgrouplinkId.Equal(S.Parameter(_businessgrouplinkId));
			}
		}
	}
		#endregion

	#region CustomSearch
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : BusinessGroupLinkRowIdx
	{
		public CustomSearch() : base()
		{
			// The order is created empty here. Callers add to it through the OrderBy property,
			// which has no setter.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		private Restriction _restriction;
		private OrderBy _orderBy;

		/// <inherit />
		public override void UpdateRow(TableRowBase row)
		{
		}

		/// <summary>
		/// With no restriction set, this is null and the search places no filter of its own on the
		/// rows.
		/// </summary>
		protected override Restriction InnerRestriction { get { return _restriction; } }

		protected override OrderBy InnerOrderBy { get { return _orderBy; } }

		public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

		public OrderBy OrderBy { get { return _orderBy; } }






		/// <summary>
		/// Extends the restriction using AND.
		/// </summary>
		/// <param name="rightHandSide"></param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first call, whether AND or OR, simply becomes the restriction, so there is
			// nothing to combine it with yet.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			// Each call wraps the existing restriction. Mixing And and Or therefore groups from
			// left to right: calling And(a), Or(b), And(c) gives ((a OR b) AND c).
			_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Extends the restriction using OR.
		/// </summary>
		/// <param name="rightHandSide"></param>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.Or(rightHandSide);
		}

	}
	#endregion

	}
	#endregion

	#region Record data class

	/// <summary>
	/// Business group link
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class BusinessGroupLinkRecordData 
	{
		/// <summary>
		/// businessgrouplink_id
		/// </summary> 
		public int BusinessgrouplinkId = new int ();

		/// <summary>
		/// businessgrouplink_business_id
		/// </summary> 
		public int BusinessId = new int ();

		/// <summary>
		/// businessgrouplink_group_id
		/// </summary> 
		public int GroupId = new int ();

		/// <summary>
		/// businessgrouplink_registered
		/// </summary> 
		public DateTime Registered = DateTime.MinValue;

		/// <summary>
		/// businessgrouplink_registered_associate_id
		/// </summary> 
		public int RegisteredAssociateId = new int ();

		/// <summary>
		/// businessgrouplink_updated
		/// </summary> 
		public DateTime Updated = DateTime.MinValue;

		/// <summary>
		/// businessgrouplink_updated_associate_id
		/// </summary> 
		public int UpdatedAssociateId = new int ();

		/// <summary>
		/// businessgrouplink_updated_count
		/// </summary> 
		public Int16 UpdatedCount = new Int16 ();


	}
	#endregion
}
