using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using ZenreTix.CRM.Services;
using Zomp.SyncMethodGenerator;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
	#region Class UserAttributeRow.
	/// <summary>
	/// Summary description for UserAttributeRow.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class UserAttributeRow : TableRowBase
	{

		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched case-insensitively with underscores removed, so
				// "User_Id", "USERID" and "userid" all resolve to UserId. "id" is an alias for the
				// primary key.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case @"id":
					case @"userattributeid":
						return UserAttributeId;
					case @"userid":
						return UserId;
					case @"attkey":
						return AttKey;
					case @"attvalue":
						return AttValue;
					default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				} // End switch.
			}

			// The primary key cannot be set through the indexer. It comes only from loading,
			// SetPrimaryKey or an index's UpdateRow. The casts throw if the value is not exactly
			// an int or a string.
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case @"id":
				case @"userattributeid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case @"userid":
					UserId = (int)value;
					break;
				case @"attkey":
					AttKey = (string)value;
					break;
				case @"attvalue":
					AttValue = (string)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				} // End switch.
			}
		} // End of property: this.

		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case @"id":
			case @"userattributeid":
				throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
			case @"userid":
				UserId = (int)value;
				break;
			case @"attkey":
				AttKey = (string)value;
				break;
			case @"attvalue":
				AttValue = (string)value;
				break;
			default:
				throw new System.ArgumentException("Unknown field: " + fieldName);
			} // End switch.
		} // End of: InternalSetValue().

		/// <summary>
		/// Values are returned only when the field belongs to this row's table. A persisted row
		/// needs the very same TableInfo instance, while a new row only needs the same table. Any
		/// other field gives null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			//Check that we have the FieldInfo (in some form) -and- the table/row we want to set the info for is not a new row.
			if(((field.Parent == this.TableInfo) && (this.IsNew == false)) || ((field.Parent.IsSameTable(this.TableInfo)) && (this.IsNew)))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case @"id":
						// Without read rights the caller gets the field's empty default (0, -1 or
						// an empty string) and not the stored value. The caller cannot tell such a
						// value apart from a real one, so IsPersistedFieldValueKnown should be
						// asked first.
						return _sentries.FieldRight(_tableInfo.UserAttributeId).CanDo(EFieldRight.Read)? (_persistedUserAttributeId): 0;
					case @"userid":
						return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read)? (_persistedUserId): -1;
					case @"attkey":
						return _sentries.FieldRight(_tableInfo.AttKey).CanDo(EFieldRight.Read)? (_persistedAttKey): string.Empty;
					case @"attvalue":
						return _sentries.FieldRight(_tableInfo.AttValue).CanDo(EFieldRight.Read)? (_persistedAttValue): string.Empty;
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				} // End switch.
			} // End if.

			return null;
		} // End of: GetPersistedFieldValue().

		/// <summary>
		/// This uses the same table test and read rights as GetPersistedFieldValue. It returns
		/// false and does not throw for an unknown field name.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			//Check that we have the FieldInfo (in some form) -and- the table/row we want to set the info for is not a new row.
			if(((field.Parent == this.TableInfo) && (this.IsNew == false)) || ((field.Parent.IsSameTable(this.TableInfo)) && (this.IsNew)))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case @"id":
						return _sentries.FieldRight(_tableInfo.UserAttributeId).CanDo(EFieldRight.Read);
					case @"userid":
						return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
					case @"attkey":
						return _sentries.FieldRight(_tableInfo.AttKey).CanDo(EFieldRight.Read);
					case @"attvalue":
						return _sentries.FieldRight(_tableInfo.AttValue).CanDo(EFieldRight.Read);
					default:
						break;
				} // End switch.
			} // End if.

			return false;
		} // End of: IsPersistedFieldValueKnown().

		#region privates

		private UserAttributeTableInfo _tableInfo;
		protected int _persistedUserAttributeId;
		protected int _currentUserAttributeId;
			#region Fields.
			protected int _persistedUserId = -1;
			protected string _persistedAttKey = string.Empty;
			protected string _persistedAttValue = string.Empty;
			protected int _currentUserId = -1;
			protected string _currentAttKey = string.Empty;
			protected string _currentAttValue = string.Empty;
			#endregion Fields.
		#endregion privates

		#region protected Constructor.

		/// <summary>
		/// A null idx falls back to the shared table info. Otherwise the row uses the index's table
		/// info, so later field comparisons use that same instance.
		/// </summary>
		protected internal UserAttributeRow(UserAttributeRow.UserAttributeRowIdxBase idx)
			: base(idx)
		{
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetUserAttributeTableInfo();
			} // End if.
		} // End of Constructor.

		#endregion protected Constructor.

		#region Public static Factory methods.

		public static UserAttributeRow CreateNew()
		{
			return (UserAttributeRow)ZenreTix.Factory.ClassFactory.Create(typeof(UserAttributeRow));
		} // End of: CreateNew().

		/// <summary>
		/// If the key column of the reader is null, nothing is loaded. The caller then gets a
		/// fresh, new row instead of null.
		/// </summary>
		public static UserAttributeRow GetFromReader(SoDataReader reader, UserAttributeTableInfo tableInfo)
		{
			UserAttributeRow ret = UserAttributeRow.CreateNew();
			if(reader[tableInfo.UserAttributeId] != null)
			{
				ret.Load(reader, tableInfo);
			}

			return ret;
		} // End of: GetFromReader().

		/// <summary>Defines a customized search for a useraattribute row in database from query parameters.
		/// <br/>Use <see cref="T:UserAttributeRow.CustomSearch.OrderBy"/>  to set ordering for returning rows.
		/// <br/>Use <see cref="T:UserAttributeRow.CustomSearch.Restriction"/> to set search criteria.
		/// <br/>When first feel sufficient with criteria for selection, call the <see cref="M:UserAttributeRow.CustomSearch.ToUserAttributeRow"/> method.
		/// <br/>Following example shows how to find to find row by UserAttributeId 416.
		/// <br/>
		/// <br/>	ZenreTix.CRM.Rows.UserAttributeRow query = new ZenreTix.CRM.Rows.UserAttributeRow.CustomSearch();
		/// <br/>	query.UserAttributeTableInfo
		/// <br/>							.UserAttributeId.Equal(S.Parameter(416));
		/// <br/>
		/// <br/>	UserAttributeRow row = query.ToUserAttributeRow();
		/// <br/>Complex search critera can be built up.
		/// <br/>Following example show how to find to find row by UserAttributeId 416 or Name 'XXX'.
		/// <br/>
		/// <br/>	ZenreTix.CRM.Rows.UserAttributeRow query = new ZenreTix.CRM.Rows.UserAttributeRow.CustomSearch();
		/// <br/>	query.UserAttributeTableInfo
		/// <br/>							.UserAttributeId.Equal(S.Parameter(416))
		/// <br/>							.Or()
		/// <br/>							.(Name.Equal(S.Parameter("XXX")));
		/// <br/>
		/// <br/>	UserAttributeRow row = query.ToUserAttributeRow();
		/// <br/>The next example shows how to find all user attributes for the user with UserId = 2002 having an attribute
		/// <br/>where the AttKey is equal to 'N37SearchToolBarIndex'. The AttKey field is case neutral.
		/// <br/>
		/// <br/>	UserAttributeRow.CustomSearch search = new UserAttributeRow.CustomSearch();
		/// <br/>
		/// <br/>	UserAttributeTableInfo tableInfo = Tables.UserAttribute;
		/// <br/>	search.RestrictionAnd(tableInfo.UserId.Equal(S.Parameter(2002)));
		/// <br/>	search.RestrictionAnd(tableInfo.AttKey.Equal(S.Parameter("N37SearchToolBarIndex")));
		/// <br/>	UserAttributeRow findings = search.ToUserAttributeRow();
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<UserAttributeRow> GetFromCustomSearchAsync(UserAttributeRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// This only forwards the query. The row returned follows the search's own loading
			// rules.
			return await query.ToUserAttributeRowAsync(cancellationToken);
		}

		/// <summary>Idx used to retrieve a UserAttributeRow from the database using its primary key values.</summary>
		public static async Task<UserAttributeRow> GetFromIdxUserAttributeIdAsync(int userAttributeId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The key is wrapped in an index that both restricts the query to that id and stamps
			// the id onto the loaded row.
			UserAttributeRow.IdxUserAttributeId idx = new UserAttributeRow.IdxUserAttributeId(userAttributeId);
			return await idx.ToUserAttributeRowAsync(cancellationToken);
		}

		#endregion Public static Factory methods.

		#region public Properties.

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			} // End of: get.
		} // End of: TableInfo.

		public UserAttributeTableInfo UserAttributeTableInfo
		{
			get
			{
				return _tableInfo;
			} // End of: get.
		} // End of: UserAttributeTableInfo.

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion public Properties.

		#region Public Methods.

		/// <summary>
		/// An empty key or value is left out of the text, so the output alone does not show whether
		/// a field was blank.
		/// </summary>
		public override string ToString()
		{
			string ret = "UserAttribute ";

			if(this.IsNew)
				ret += "[New] ";
			if(this.IsDirty)
				ret += "[Dirty] ";
			ret += "(" + this.UserAttributeId + ") ";

			if(_currentAttKey != string.Empty)
				ret += _currentAttKey + ", ";

			if(_currentAttValue != string.Empty)
				ret += _currentAttValue + ", ";

			return ret;
		} // End of: ToString().

		#endregion Public Methods.

		#region Overridden DataStoreRow members.

		/// <summary>
		/// The key parameter is built from the current key. On a new row this is whatever
		/// SetPrimaryKey or an index assigned, or -1 after SetRowAsNew.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentUserAttributeId));
			} // End of: get.
		} // End of: InnerPrimaryKeyValue.

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.UserAttributeId;
			} // End of: get.
		} // End of InnerPrimaryKey.

		/// <summary>
		/// A row counts as new only while its persisted key is 0. A loaded row takes the stored
		/// key, and a successful insert copies the assigned key across, so IsNew turns false only
		/// after a save or a load.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return (_persistedUserAttributeId == 0);
			} // End of: get.
		} // End of: IsNew.

		/// <summary>
		/// The current key becomes -1 while the persisted key becomes 0. The two then differ, so
		/// IsDirty stays true and the row is written as an insert on the next save.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedUserAttributeId = 0;
			_currentUserAttributeId = -1;
		}

		/// <summary>
		/// Dirty state is worked out by comparing current with persisted values, not by a flag.
		/// Setting a field back to its loaded value makes the row clean again. For example,
		/// changing AttValue from "a" to "b" and back to "a" leaves nothing to save.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
 (_currentUserAttributeId != _persistedUserAttributeId) ||

 (_currentUserId != _persistedUserId) ||
 (_currentAttKey != _persistedAttKey) ||
 (_currentAttValue != _persistedAttValue);
			} // End of: get.
		} // End of: IsDirty.

		/// <summary>
		/// The pairs returned here drive the SQL command. A new row sends every column, including
		/// the current key, while an existing row sends only the columns whose value changed.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection ret = new ArgumentParameterCollection();

				if(this.IsNew)
				{
						ret[_tableInfo.UserAttributeId] = S.Parameter(_currentUserAttributeId);
  						ret[_tableInfo.UserId] = S.Parameter(_currentUserId);
						ret[_tableInfo.AttKey] = S.Parameter(_currentAttKey);
						ret[_tableInfo.AttValue] = S.Parameter(_currentAttValue);
				}
				else
				{
					// An UPDATE is addressed by the key, so a current key that differs from the
					// stored one would target another row. The mismatch is refused here instead.
					if(_currentUserAttributeId != _persistedUserAttributeId)
					{
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. UserAttribute.UserAttributeId) should be the same for an SQL UPDATE command!",true);
					}

						if(_currentUserId	!= _persistedUserId	)
						{
  						ret[_tableInfo.UserId] = S.Parameter(_currentUserId);
						}
						if(_currentAttKey	!= _persistedAttKey )
						{
						ret[_tableInfo.AttKey] = S.Parameter(_currentAttKey);
						}
						if(_currentAttValue	!= _persistedAttValue	)
						{
						ret[_tableInfo.AttValue] = S.Parameter(_currentAttValue);
						}
				}
				return ret;
			}
		}

		#endregion Overridden DataStoreRow members.

		#region Property Definitions.

		public virtual int UserAttributeId
		{
			get
			{
				return _currentUserAttributeId;
			} // End of: get.
			} // End of: UserAttributeId.

		public virtual int UserId
		{
			get
			{
				return _currentUserId;
			} // End of: get.
			
			set
			{
				// The comparison avoids needless writes. Dirty state does not depend on it, since
				// IsDirty compares values each time.
				if(_currentUserId != value)
				{
					_currentUserId = value;
				}
			} // End of: set.
		} // End of: UserId.

		public virtual string AttKey
		{
			get
			{
				return _currentAttKey;
			} // End of: get.
			
			set
			{
				if(_currentAttKey != value)
				{
					_currentAttKey = value;
				}
			} // End of: set.
		} // End of: AttKey.

		public virtual string AttValue
		{
			get
			{
				return _currentAttValue;
			} // End of: get.
			
			set
			{
				if(_currentAttValue != value)
				{
					_currentAttValue = value;
				}
			} // End of: set.
		} // End of: AttValue.

		#endregion Property Definitions.

		#region Overridden TableRowBase members.

		/// <summary>
		/// This drops all unsaved changes, the key included, by copying persisted values back over
		/// current ones.
		/// </summary>
		protected override void Reset()
		{
			_currentUserAttributeId = _persistedUserAttributeId;

			_currentUserId = _persistedUserId;
			_currentAttKey = _persistedAttKey;
			_currentAttValue = _persistedAttValue;
		} // End of: Reset().

		/// <summary>
		/// Persisted values are filled first, and Reset then copies them into the current values,
		/// so a freshly loaded row is not dirty. The casts assume the reader returns non-null
		/// values of these types.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (UserAttributeTableInfo)tableInfo;

			_persistedUserAttributeId	= (int)reader[_tableInfo.UserAttributeId];

			_persistedUserId = (int)reader[_tableInfo.UserId];
			_persistedAttKey = (string)reader[_tableInfo.AttKey];
			_persistedAttValue = (string)reader[_tableInfo.AttValue];

			Reset();
		} // End of: OnLoad().

		/// <summary>
		/// Only the current key is set here. The persisted key follows in OnSavedAsync after a
		/// successful save, and that is what makes IsNew false.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentUserAttributeId = primaryKey;
		} // End of: SetPrimaryKey().

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		} // End of: OnSaveAsync().

		/// <summary>
		/// Current values are copied to persisted ones only after a successful insert or update, so
		/// a failed save keeps the row dirty and it can be retried. Other statement types leave the
		/// persisted values as they are.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				if((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
				{
						_persistedUserAttributeId	= _currentUserAttributeId	;

						_persistedUserId	= _currentUserId	;
						_persistedAttKey	= _currentAttKey	;
						_persistedAttValue	= _currentAttValue	;
				}
			} // End if.
			await base.OnSavedAsync(bSucceeded);
		} // End of: OnSavedAsync().

		/// <summary>
		/// The fields are passed by reference, so the validator may change the current values as
		/// well as check them.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentUserAttributeId, _tableInfo.UserAttributeId);
			rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
			rowValidator.ValidateField(ref _currentAttKey, _tableInfo.AttKey);
			rowValidator.ValidateField(ref _currentAttValue, _tableInfo.AttValue);
		} // End of: Validate().

		#endregion Overridden TableRowBase members.

		#region SoIdxBase derived classes.

		/// <summary>Base class for the indexes used to retrieve UserAttributeRow objects from the database.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class UserAttributeRowIdxBase : ZenreTix.CRM.Rows.IdxBase<UserAttributeTableInfo>
		{
			protected UserAttributeRowIdxBase()
				: base(TablesInfo.GetUserAttributeTableInfo())
			{
			} // End of: Constructor.

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public UserAttributeTableInfo UserAttributeTableInfo
			{
				get
				{
					return base.TableInfo;
				}	
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UserAttributeRow> ToUserAttributeRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToUserAttributeRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// The index itself is passed to the new row's constructor, so the row uses the index's
			/// table info before loading.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UserAttributeRow> ToUserAttributeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Create return object.
				UserAttributeRow row = (UserAttributeRow)ZenreTix.Factory.ClassFactory.Create(typeof(UserAttributeRow), new object[] { this });

				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			} // End of: ToUserAttributeRowAsync().

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UserAttributeRows> ToUserAttributeRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToUserAttributeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UserAttributeRows> ToUserAttributeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				UserAttributeRows rows = new UserAttributeRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			} // End of: ToUserAttributeRowsAsync().
		} // End of: UserAttributeRowIdxBase.

		/// <summary>
		/// Summary description for UserAttributeRowIdx.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UserAttributeRowIdx : UserAttributeRowIdxBase
		{
			protected UserAttributeRowIdx()
			{
			} // End of: Constructor.
		} // End of: UserAttributeRowIdx.
		#endregion SoIdxBase derived classes.

		#region IdxXXX.

		/// <summary>Idx used to retrieve a UserAttributeRow from the database using its primary key values.</summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxUserAttributeId : UserAttributeRowIdx
	{
		public IdxUserAttributeId(
			 int userAttributeId
		) : base()
			{
			_userAttributeId = userAttributeId;
		} // End of: Constructor.

		/// <summary>
		/// The row being loaded gets the looked-up key as its current key, with the persisted key
		/// left unchanged.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((UserAttributeRow)baseRow)._currentUserAttributeId = _userAttributeId;
		} // End of: UpdateRow().

			// Overridden methods from: SoIdxBase.
			protected override Restriction InnerRestriction
			{
				get
				{
					// This matches exactly one primary key value.
					return TableInfo.UserAttributeId.Equal(S.Parameter(_userAttributeId));
				} // End of: get.
			} // End of: InnerRestriction.
		int _userAttributeId;
	} // End of: IdxUserAttributeId.
		#endregion IdxXXX.

		#region Class CustomSearch.
		/// <summary>To create a customized search for a useraattribute row in database, with several search and order
		/// parameters for returning rows. First use each <see cref="T:CustomSearch.OrderBy"/> to set ordering for
		/// returning rows.
		/// <br/>Use <see cref="T:UserAttributeRow.CustomSearch.RestrictionAnd"/> and/or <see cref="T:UserAttributeRow.CustomSearch.RestrictionOr"/>
		/// to set search criteria.
		/// <br/>When first feel sufficient with criteria for selection, call the <see cref="M:UserAttributeRow.CustomSearch.ToUserAttributeRow"/> method.
		/// <br/>1). Following example shows how to find to find row by UserAttributeId 416.
		/// <br/>
		/// <br/>	UserAttributeRow query = new ZenreTix.CRM.Rows.UserAttributeRow.CustomSearch();
		/// <br/>	query.UserAttributeTableInfo
		/// <br/>							.UserAttributeId.Equal(S.Parameter(416));
		/// <br/>
		/// <br/>	UserAttributeRow row = query.ToUserAttributeRow();
		/// <br/>2). Also complex search critera can be built up.
		/// <br/>Following example show how to find to find row by UserAttributeId 416 or Name 'XXX'.
		/// <br/>
		/// <br/>	UserAttributeRow query = new ZenreTix.CRM.Rows.UserAttributeRow.CustomSearch();
		/// <br/>	query.UserAttributeTableInfo
		/// <br/>							.UserAttributeId.Equal(S.Parameter(416))
		/// <br/>							.Or()
		/// <br/>							.(Name.Equal(S.Parameter("XXX")));
		/// <br/>
		/// <br/>	UserAttributeRow row = query.ToUserAttributeRow();
		/// <br/>3). The next example shows how to find all user attributes for the user with UserId = 2002 having
		/// <br/>an attribute where  the AttKey is equal to 'N37SearchToolBarIndex'. The AttKey  field is case neutral.
		/// <br/>In this example we use a static Restriction object to constrain the number of objects used. The search
		///  <br/>in the example below is also a complex search. Explantions are given the the comments below the code.
		/// <br/>	// Tables info consists of a family of singletons. Each unique table info object is instantiated once and which
		/// <br/>	// is then shared between different callers. (To be exact. shared between different threads).
		/// <br/>	// This of course gives soft constraints on code called, since you have to be on you toes whenever using
		/// <br/>	// properties of these objects. But is also means a huge benefit regarding memory consumption. Since the metadata
		/// <br/>	// in the database are quite invariant, the memory which these objects occupy are invariant too. Compare all this
		/// <br/>	// to the DataSet/Table/DataRow concepts of ADO.NET.
		/// <br/>
		/// <br/>	public void QueryUserAttributeTableExample()
		/// <br/>	{
		/// <br/>		UserAttributeRow.CustomSearch search = new UserAttributeRow.CustomSearch();
		/// <br/>
		/// <br/>		UserAttributeTableInfo tableInfo = Tables.UserAttribute;
		/// <br/>		search.RestrictionAnd(tableInfo.UserId.Equal(S.Parameter(2002));
		/// <br/>		search.RestrictionAnd(tableInfo.AttKey.Equal(S.Parameter("N37SearchToolBarIndex"));
		/// <br/>		UserAttributeRow findings = search.ToUserAttributeRow();
		/// <br/>	}
		/// <br/>  </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UserAttributeRowIdx
		{
			/// <summary>
			/// Every search starts with an empty ordering that callers fill through OrderBy. The
			/// restriction stays null until one is set.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			} // End of: Constructor.

			/// <summary>
			/// A custom search can match rows by any criteria, so no single key is copied into the
			/// row beforehand.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			} // End of: UpdateRow().

// Overridden methods from: SoIdxBase.
		protected override Restriction InnerRestriction
		{
			get
			{
				return _restriction;
			} // End of: get.
		} // End of: InnerRestriction.
		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			} // End of: get.
		} // End of: InnerOrderBy.

		// *** Restriction: Access methods.
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				} // End of: get.
				// Setting the restriction replaces anything built so far with RestrictionAnd or
				// RestrictionOr.
				set
				{
					_restriction = value;
				} // End of: set.
			} // End of: Restriction.

		// *** OrderBy: Access methods.
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				} // End of: get.
			} // End of: OrderBy.

		// *** Restriction: Methods.

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the restriction. Each later call combines the
				// existing restriction, as the left side, with the new one. For example, And(A)
				// then Or(B) then And(C) builds ((A Or B) And C).
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				} // End if.
				else
				{
					_restriction = _restriction.And(rightHandSide);
				} // End of: else.
			} // End of: RestrictionAnd().

			/// <summary>
			/// This follows the same rule as RestrictionAnd: the first call stores the restriction,
			/// and later calls put the accumulated restriction on the left.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				} // End if.
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				} // End of: else.
			} // End of: RestrictionOr().
		// *** Members.
		Restriction _restriction;
		OrderBy _orderBy;
		} // End of: CustomSearch.
		#endregion Class CustomSearch.
	} // End of: UserAttributeRow.

	/// <summary>
	/// Summary description for UserAttributeRecordData.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UserAttributeRecordData
	{
		public int UserAttributeId;

		/// <summary>
		/// These defaults match those of the row's fields (-1 and empty strings), so an unfilled
		/// record looks like an empty row.
		/// </summary>
		public int UserId = -1;
		public string AttKey = string.Empty;
		public string AttValue = string.Empty;
	} // End of: UserAttributeRecordData.
	#endregion Class UserAttributeRow.
} // End of: namespace.
