using System;
using System.IO;
using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Web;
using System.Runtime.CompilerServices;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This Row object corresponds to the database table OptIntGroupLink. You can use Select-queries to get Row objects with data from the database. 
	/// You can use Row.Save to update the Row - this will generate and execute an SQL Update or Insert statement.
	/// Read more about Row classes in <a href="sod://11062">Data Access Layer - General</a>
	/// </summary>	
	/// 
	[Obsolete("Table OptIntGroupLink is no longer in use", true)]
	public class OptIntGroupLinkRow : TableRowBase
	{
		#region IndexObject idxbase declaration

		///<summary>
		///
		/// This class can be used to select and load OptIntGroupLink rows from the database.
		/// Create or Load methods will return OptIntGroupLinkRow objects with the requested data.
		/// 
		/// Example:
		/// <code>
		/// OptIntGroupLinkRow.OptIntGroupLinkRowIdxBase idx = new OptIntGroupLinkRow.IdxOptintgrouplinkId(optintgrouplinkId);
		/// OptIntGroupLinkRow row = idx.ToOptIntGroupLinkRow();
		/// </code>
		///
		/// </summary>
		public abstract class OptIntGroupLinkRowIdxBase : IdxBase<OptIntGroupLinkTableInfo>
		{
			/// <summary>
			/// </summary>
			protected OptIntGroupLinkRowIdxBase() : base(TablesInfo.GetOptIntGroupLinkTableInfo()) { }

			/// <summary>
			/// Returns the same object as TableInfo, typed for this table.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public OptIntGroupLinkTableInfo OptIntGroupLinkTableInfo
			{
				get { return this.TableInfo; }
			}

			/// <summary>
			/// Loads a OptIntGroupLinkRow with data corresponding to the index.
			/// </summary>
			public OptIntGroupLinkRow ToOptIntGroupLinkRow()
			{
				return ToOptIntGroupLinkRow(null);
			}

			/// <summary>
			/// Loads a OptIntGroupLinkRow with data corresponding to the index.
			/// </summary>
			public OptIntGroupLinkRow ToOptIntGroupLinkRow(ITableRowLoadHandler handler)
			{
				// The permission is asserted so that ClassFactory can build the row for callers
				// without it. The row is loaded immediately with the given handler.
				SoStrongName.Permission.Assert();
				OptIntGroupLinkRow row = (OptIntGroupLinkRow)ClassFactory.Create(typeof(OptIntGroupLinkRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Loads the idx into a OptIntGroupLinkRow and returns the OptIntGroupLinkRow.
			/// </summary>
			public static implicit operator OptIntGroupLinkRow(OptIntGroupLinkRowIdxBase pThis)
			{
				// The conversion runs a database load each time it is applied. It is not a plain
				// cast.
				return pThis.ToOptIntGroupLinkRow();
			}

			/// <summary>
			/// Loads a OptIntGroupLinkRows with data corresponding to the index.
			/// </summary>
			public OptIntGroupLinkRows ToOptIntGroupLinkRows()
			{
				return ToOptIntGroupLinkRows(null);
			}

			/// <summary>
			/// Loads a OptIntGroupLinkRows with data corresponding to the index.
			/// </summary>
			public OptIntGroupLinkRows ToOptIntGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SoStrongName.Permission.Assert();
				// Only the collection object is created here. Loading its rows is left to
				// OptIntGroupLinkRows.
				OptIntGroupLinkRows rows = (OptIntGroupLinkRows)ClassFactory.Create(typeof(OptIntGroupLinkRows), new object[] { this, tableRowHandlerFactory });
				return rows;
			}

			/// <summary>
			/// Loads the idx into a OptIntGroupLinkRows and returns the OptIntGroupLinkRows.
			/// </summary>
			public static implicit operator OptIntGroupLinkRows(OptIntGroupLinkRowIdxBase pThis)
			{
				return pThis.ToOptIntGroupLinkRows();
			}
		}

		/// <summary>
		/// Shared base for all index objects of this table. It adds nothing to
		/// OptIntGroupLinkRowIdxBase.
		/// </summary>
		public abstract class OptIntGroupLinkRowIdx : OptIntGroupLinkRowIdxBase
		{
			protected OptIntGroupLinkRowIdx() : base() { }
		}

		#endregion

		#region IndexObjects

		/// <summary>
		/// You can use this class to select and load OptIntGroupLink rows from the database on optintgrouplinkId
		/// <code>
		/// OptIntGroupLinkRow.OptIntGroupLinkRowIdxBase idx = new OptIntGroupLinkRow.IdxOptintgrouplinkId(optintgrouplinkId);
		/// OptIntGroupLinkRow row = idx.ToOptIntGroupLinkRow();
		/// </code>
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public class IdxOptintgrouplinkId : OptIntGroupLinkRowIdx
		{
			private int _optintgrouplinkId;
			[Obsolete("This table is no longer in use!", true)]
			public IdxOptintgrouplinkId(int optintgrouplinkId) : base()
			{
				_optintgrouplinkId = optintgrouplinkId;
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptIntGroupLinkRow objrow = (OptIntGroupLinkRow)row;
				// Copies the searched key into the row's current key only. The stored key stays as
				// it is, so IsNew and IsDirty still follow the stored value.
				objrow._currentOptintgrouplinkId = _optintgrouplinkId;
			}

			protected override Restriction InnerRestriction
			{
				// The key is passed as a query parameter, not written into the SQL text.
				get { return TableInfo.OptintgrouplinkId.Equal(S.Parameter(_optintgrouplinkId)); }
			}
		}

		#endregion

		#region CustomSearch

		[Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : OptIntGroupLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			[Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
			{
				// The OrderBy object is created once and kept. Callers add sort terms to it
				// through the OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy, so nothing is set on the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// A null restriction is passed on as is. It is not turned into an empty
					// condition here.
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

			/// <summary>
			/// Returns the OrderBy object for this query. You can use this object to sort the returned rows.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Sets the Restriction object to a AndRestriction consisting of the old Restriction object on the left hand side and the parameter on the right hand side.
			/// If the Restriction is null, the right hand side will just be set to the Restriction object.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just takes the given restriction. Later calls combine it with
				// what is already there, in call order. For example A then B then C gives (A and
				// B) and C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Sets the Restriction object to a OrRestriction consisting of the old Restriction object on the left hand side and the parameter on the right hand side.
			/// If the Restriction is null, the right hand side will just be set to the Restriction object.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing RestrictionAnd and RestrictionOr nests left to right. For example And(B)
				// then Or(C) gives (A and B) or C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion

		#region GetFrom

		[Obsolete("Table OptIntGroupLink is no longer in use", true)]
		public static OptIntGroupLinkRow CreateNew()
		{
			OptIntGroupLinkRow row = (OptIntGroupLinkRow)ClassFactory.Create(typeof(OptIntGroupLinkRow));
			return row;
		}

		[Obsolete("Table OptIntGroupLink is no longer in use", true)]
		public static OptIntGroupLinkRow GetFromReader(SoDataReader reader, OptIntGroupLinkTableInfo tableInfo)
		{
			OptIntGroupLinkRow row = CreateNew();
			// A null key in the reader means this table gave no row, for example on an unmatched
			// outer join. The row is then returned unloaded, still new and holding default values.
			if (reader[tableInfo.OptintgrouplinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Fetches appropriate OptIntGroupLinkRow object from the database.
		/// Example: 
		/// <code>
		/// CustomSearch idx = new CustomSearch();
		/// idx.Restriction = TableInfo.CompanyId.Equal( compId );
		/// idx.OrderBy.Add( TableInfo.Lastname.Asc );
		/// OptIntGroupLinkRow row = idx.ToOptIntGroupLinkRow();
		/// </code>
		/// </summary>
		/// <param name="query">CustomSearch object with restrictions for the OptIntGroupLinkRow you want to fetch.</param>
		/// <returns></returns>
		[Obsolete("Table OptIntGroupLink is no longer in use", true)]
		public static OptIntGroupLinkRow GetFromCustomSearch(OptIntGroupLinkRow.CustomSearch query)
		{
			// The assignment uses the implicit conversion above, so this line runs the query. If
			// several rows match, which one is loaded is up to the base class.
			OptIntGroupLinkRow row = query;
			return row;
		}

		/// <summary>
		/// Fetches a OptIntGroupLink row from database, given optintgrouplinkId parameter.
		/// </summary>
		[Obsolete("Table OptIntGroupLink is no longer in use", true)]
		public static OptIntGroupLinkRow GetFromIdxOptintgrouplinkId(int optintgrouplinkId)
		{
			// Loads by key through the same implicit conversion.
			OptIntGroupLinkRow row = new OptIntGroupLinkRow.IdxOptintgrouplinkId(optintgrouplinkId);
			return row;
		}
		#endregion


		#region Private members

		private OptIntGroupLinkTableInfo _tableInfo;

		#endregion

		#region Database persisted members
		/// <summary>
		/// The values below this comment, represent the persisted state of the database row
		/// </summary>
		protected int _persistedOptintgrouplinkId = 0;

		protected int _persistedOptIntId = 0;

		protected int _persistedGroupId = 0;

		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

		protected int _persistedRegisteredAssociateId = 0;

		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

		protected int _persistedUpdatedAssociateId = 0;

		protected short _persistedUpdatedCount = 0;

		#endregion

		#region Working copy members
		/// <summary>
		/// The values below this comment, represent the current state of the database row
		/// </summary>
		protected int _currentOptintgrouplinkId = 0;

		protected int _currentOptIntId = 0;

		protected int _currentGroupId = 0;

		protected System.DateTime _currentRegistered = System.DateTime.MinValue;

		protected int _currentRegisteredAssociateId = 0;

		protected System.DateTime _currentUpdated = System.DateTime.MinValue;

		protected int _currentUpdatedAssociateId = 0;

		protected short _currentUpdatedCount = 0;
		#endregion

		#region Constructor
		protected internal OptIntGroupLinkRow(OptIntGroupLinkRowIdxBase idx)
			: base(idx)
		{
			// A null index means the row was made by CreateNew. It then uses the shared table
			// info.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetOptIntGroupLinkTableInfo();
			}
		}
		#endregion

		#region Casting of fields

		/// <summary>
		/// Returns or sets a value in a Row object. You can use this indexer if you want to write dynamic code. Specify as parameter the name of the field you want to return a value from.
		/// </summary>
		/// <param name="fieldName">The name of the field, string</param>
		/// <returns>object</returns>
		public override object this[string fieldName]
		{
			get
			{
				// Underscores are removed and case is ignored before matching. For example
				// "Group_Id", "GROUPID" and "groupid" all reach the same field.
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
					case "optintgrouplinkid":
						return this.OptintgrouplinkId;

					case "optintid":
						return this.OptIntId;

					case "groupid":
						return this.GroupId;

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
						throw new SoException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
					case "optintgrouplinkid":
						// The key cannot be set through the indexer. It changes only through
						// SetPrimaryKey or an index object's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.");

					case "optintid":
						// These are unboxing casts, so the value must be boxed as exactly that
						// type. A boxed long or a string throws InvalidCastException, and so does
						// null, since the fields are value types.
						this.OptIntId = (int)value;
						break;

					case "groupid":
						this.GroupId = (int)value;
						break;

					case "registered":
						this.Registered = (System.DateTime)value;
						break;

					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;

					case "updated":
						this.Updated = (System.DateTime)value;
						break;

					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;

					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;

					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Returns or sets a value in a Row object.
		/// Internally, the Row object holds both the current and persisted state of the
		/// database row value. This method returns the persisted value, that is, the value
		/// of the field when the row was loaded from the database or when Save was last
		/// called on the row. 
		/// 
		/// Use this method if you want to know wether the value has changed.
		/// </summary>
		/// <param name="field">The FieldInfo object representing the field with the desired
		/// persisted value.</param>
		/// <returns>The persisted value, NULL if the field is a part of a table not joined
		/// in this row, or the field type's default value if the user does not have permission to read the field.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for fields of its own TableInfo instance. A new row also
			// answers for other TableInfo objects of the same table, since it has no query alias
			// yet. Any other field gets null.
			if ((field.Parent == this.TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
					case "optintgrouplinkid":
						if (!this._sentries.FieldRight(this._tableInfo.OptintgrouplinkId).CanDo(EFieldRight.Read))
							return 0;
						return this._persistedOptintgrouplinkId;

					case "optintid":
						if (!this._sentries.FieldRight(this._tableInfo.OptIntId).CanDo(EFieldRight.Read))
							return 0;
						return this._persistedOptIntId;

					case "groupid":
						if (!this._sentries.FieldRight(this._tableInfo.GroupId).CanDo(EFieldRight.Read))
							return 0;
						return this._persistedGroupId;

					case "registered":
						// Without read rights the field type's default is returned, not the stored
						// value. The caller cannot tell this apart from a real MinValue.
						if (!this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read))
							return System.DateTime.MinValue;
						return this._persistedRegistered;

					case "registeredassociateid":
						if (!this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
							return 0;
						return this._persistedRegisteredAssociateId;

					case "updated":
						if (!this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read))
							return System.DateTime.MinValue;
						return this._persistedUpdated;

					case "updatedassociateid":
						if (!this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
							return 0;
						return this._persistedUpdatedAssociateId;

					case "updatedcount":
						// The fallback is cast to short so callers get the same boxed type as the
						// field, not an int.
						if (!this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
							return (short)0;
						return this._persistedUpdatedCount;

					default:
						throw new SoException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) ||
				(field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
					case "optintgrouplinkid":
						return this._sentries.FieldRight(this._tableInfo.OptintgrouplinkId).CanDo(EFieldRight.Read);

					case "optintid":
						return this._sentries.FieldRight(this._tableInfo.OptIntId).CanDo(EFieldRight.Read);

					case "groupid":
						return this._sentries.FieldRight(this._tableInfo.GroupId).CanDo(EFieldRight.Read);

					case "registered":
						return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);

					case "registeredassociateid":
						return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);

					case "updated":
						return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);

					case "updatedassociateid":
						return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);

					case "updatedcount":
						return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			// Unknown field names and fields of other tables return false here rather than
			// throwing, unlike GetPersistedFieldValue.
			return false;
		}

		#endregion

		#region GetTableInfo
		public override TableInfo TableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

		/// <summary>
		/// Returns the static OptIntGroupLinkTableInfo object corresponding to the database table.
		/// </summary>
		public OptIntGroupLinkTableInfo OptIntGroupLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}


		#endregion

		#region SetDefaults
		public override void SetDefaults()
		{
			// Default values are left to RowDefaulter. They may mark the row dirty.
			RowDefaulter.SetDefaults(this);
		}
		#endregion

		#region ToString

		public override string ToString()
		{
			string returnValue = "OptIntGroupLink ";
			if (this.IsNew)
				returnValue += "[New] ";
			if (this.IsDirty)
				returnValue += "[Dirty] ";
			// Shows the current key, so an unsaved row prints (0).
			returnValue += "(" + this._currentOptintgrouplinkId.ToString() + ") ";

			return returnValue;
		}


		#endregion

		#region Property primary key allocation

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The parameter is built from the current key. After SetPrimaryKey this is the
				// newly assigned value.
				return S.Parameter(Convert.ToInt32(this._currentOptintgrouplinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return this._tableInfo.OptintgrouplinkId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// A row counts as new only while its stored key is 0. A row loaded from the
				// database with key 0 would therefore also be treated as new and saved with an
				// insert.
				return this._persistedOptintgrouplinkId == 0;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Any difference between current and stored values, the key included, makes the
				// row dirty.
				if (this._currentOptintgrouplinkId != this._persistedOptintgrouplinkId ||
					this._currentOptIntId != this._persistedOptIntId ||
					this._currentGroupId != this._persistedGroupId ||
					this._currentRegistered != this._persistedRegistered ||
					this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
					this._currentUpdated != this._persistedUpdated ||
					this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
					this._currentUpdatedCount != this._persistedUpdatedCount)
					return true;
				return false;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection collection = new ArgumentParameterCollection();



				// An insert sends every field, the key included, even when values are still 0 or
				// DateTime.MinValue.
				if (this.IsNew)
				{
					// Insert statement
					collection[this._tableInfo.OptintgrouplinkId] = S.Parameter(this._currentOptintgrouplinkId);
					collection[this._tableInfo.OptIntId] = S.Parameter(this._currentOptIntId);
					collection[this._tableInfo.GroupId] = S.Parameter(this._currentGroupId);
					collection[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
					collection[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					collection[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
					collection[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					// UpdatedCount is held as a short but passed as an int parameter, for example
					// 3 is sent as int 3.
					collection[this._tableInfo.UpdatedCount] = S.Parameter((int)this._currentUpdatedCount);
				}
				else
				{
					// Update Statement
					
					if (this._currentOptintgrouplinkId != this._persistedOptintgrouplinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptIntGroupLink.OptintgrouplinkId) should be the same for an SQL UPDATE command!");
					// An update sends only the fields whose current value differs from the stored
					// one. With no changes the collection stays empty.
					if (this._currentOptIntId != this._persistedOptIntId)
						collection[this._tableInfo.OptIntId] = S.Parameter(this._currentOptIntId);
					if (this._currentGroupId != this._persistedGroupId)
						collection[this._tableInfo.GroupId] = S.Parameter(this._currentGroupId);
					if (this._currentRegistered != this._persistedRegistered)
						collection[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
						collection[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					if (this._currentUpdated != this._persistedUpdated)
						collection[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
						collection[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					if (this._currentUpdatedCount != this._persistedUpdatedCount)
						collection[this._tableInfo.UpdatedCount] = S.Parameter((int)this._currentUpdatedCount);
				}

				return collection;
			}
		}

		#region primary key

		/// <summary>
		/// Property for OptintgrouplinkId. This is the primary key field, and thus, it is read-only.
		/// </summary>
		public virtual int OptintgrouplinkId
		{
			get
			{
				return this._currentOptintgrouplinkId;
			}
		}
		#endregion

		#region non primary key

		/// <summary>
		/// Gets and sets the OptIntId.
		/// </summary>
		public virtual int OptIntId
		{
			get
			{
				return this._currentOptIntId;
			}
			set
			{
				// The permission demand runs on every set, even when the value does not change.
				SoStrongName.Permission.Demand();
				// Setting a field to the value it already has fires no event and leaves the row's
				// dirty state unchanged.
				if (this._currentOptIntId != value)
				{
					// Both change events fire before the new value is stored. Handlers therefore
					// see the old current value on the row. If a handler throws, the field keeps
					// its old value.
					if (this._onValueChange != null)
						this._onValueChange(this, this._tableInfo.OptIntId, this._persistedOptIntId, this._currentOptIntId, value);
					if(_onOptIntIdChange!=null) _onOptIntIdChange(this, _persistedOptIntId, _currentOptIntId, value );
					this._currentOptIntId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the GroupId.
		/// </summary>
		public virtual int GroupId
		{
			get
			{
				return this._currentGroupId;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (this._currentGroupId != value)
				{
					if (this._onValueChange != null)
						this._onValueChange(this, this._tableInfo.GroupId, this._persistedGroupId, this._currentGroupId, value);
					if(_onGroupIdChange!=null) _onGroupIdChange(this, _persistedGroupId, _currentGroupId, value );
					this._currentGroupId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the Registered.
		/// </summary>
		public virtual System.DateTime Registered
		{
			get
			{
				return this._currentRegistered;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (this._currentRegistered != value)
				{
					if (this._onValueChange != null)
						this._onValueChange(this, this._tableInfo.Registered, this._persistedRegistered, this._currentRegistered, value);
					if(_onRegisteredChange!=null) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value );
					this._currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the RegisteredAssociateId.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return this._currentRegisteredAssociateId;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (this._currentRegisteredAssociateId != value)
				{
					if (this._onValueChange != null)
						this._onValueChange(this, this._tableInfo.RegisteredAssociateId, this._persistedRegisteredAssociateId, this._currentRegisteredAssociateId, value);
					if(_onRegisteredAssociateIdChange!=null) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value );
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the Updated.
		/// </summary>
		public virtual System.DateTime Updated
		{
			get
			{
				return this._currentUpdated;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (this._currentUpdated != value)
				{
					if (this._onValueChange != null)
						this._onValueChange(this, this._tableInfo.Updated, this._persistedUpdated, this._currentUpdated, value);
					if(_onUpdatedChange!=null) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value );
					this._currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the UpdatedAssociateId.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return this._currentUpdatedAssociateId;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (this._currentUpdatedAssociateId != value)
				{
					if (this._onValueChange != null)
						this._onValueChange(this, this._tableInfo.UpdatedAssociateId, this._persistedUpdatedAssociateId, this._currentUpdatedAssociateId, value);
					if(_onUpdatedAssociateIdChange!=null) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value );
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the UpdatedCount.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return this._currentUpdatedCount;
			}
			set
			{
				SoStrongName.Permission.Demand();
				if (this._currentUpdatedCount != value)
				{
					if (this._onValueChange != null)
						this._onValueChange(this, this._tableInfo.UpdatedCount, this._persistedUpdatedCount, this._currentUpdatedCount, value);
					if(_onUpdatedCountChange!=null) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value );
					this._currentUpdatedCount = value;
				}
			}
		}


		#endregion

		#endregion

		protected event OnFieldChange<int> _onOptIntIdChange;
		public event OnFieldChange<int> OnOptIntIdChange
		{
			add
			{
				this._onOptIntIdChange += value;
			}
			remove
			{
				this._onOptIntIdChange -= value;
			}
		}
		protected event OnFieldChange<int> _onGroupIdChange;
		public event OnFieldChange<int> OnGroupIdChange
		{
			add
			{
				this._onGroupIdChange += value;
			}
			remove
			{
				this._onGroupIdChange -= value;
			}
		}
		protected event OnFieldChange<System.DateTime> _onRegisteredChange;
		public event OnFieldChange<System.DateTime> OnRegisteredChange
		{
			add
			{
				this._onRegisteredChange += value;
			}
			remove
			{
				this._onRegisteredChange -= value;
			}
		}
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add
			{
				this._onRegisteredAssociateIdChange += value;
			}
			remove
			{
				this._onRegisteredAssociateIdChange -= value;
			}
		}
		protected event OnFieldChange<System.DateTime> _onUpdatedChange;
		public event OnFieldChange<System.DateTime> OnUpdatedChange
		{
			add
			{
				this._onUpdatedChange += value;
			}
			remove
			{
				this._onUpdatedChange -= value;
			}
		}
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add
			{
				this._onUpdatedAssociateIdChange += value;
			}
			remove
			{
				this._onUpdatedAssociateIdChange -= value;
			}
		}
		protected event OnFieldChange<short> _onUpdatedCountChange;
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add
			{
				this._onUpdatedCountChange += value;
			}
			remove
			{
				this._onUpdatedCountChange -= value;
			}
		}

		#region OnLoad

		#region Reset
		protected override void Reset()
		{
			// Reset discards unsaved changes by copying every stored value back into its current
			// value. No change events are raised.
			this._currentOptintgrouplinkId = this._persistedOptintgrouplinkId;
			this._currentOptIntId = this._persistedOptIntId;
			this._currentGroupId = this._persistedGroupId;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}
		#endregion
		#region RowLoad
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The passed table info replaces the one from construction, so later field lookups use
			// the reader's alias.
			this._tableInfo = (OptIntGroupLinkTableInfo)tableInfo;
			// Each column is cast by unboxing. A DBNull or a column of another type throws
			// InvalidCastException here.
			this._persistedOptintgrouplinkId = (int)reader[this._tableInfo.OptintgrouplinkId];
			this._persistedOptIntId = (int)reader[this._tableInfo.OptIntId];
			this._persistedGroupId = (int)reader[this._tableInfo.GroupId];
			this._persistedRegistered = (System.DateTime)reader[this._tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (System.DateTime)reader[this._tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];
			// Reset must come after all stored values are read. It copies them into the current
			// values, so a freshly loaded row is not dirty.
			Reset();
		}
		#endregion
		#endregion

		#region OnSave

		#region SetPrimaryKey
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here. The stored key stays 0 until it is copied over
			// after the save.
			this._currentOptintgrouplinkId = primaryKey;
		}
		#endregion

		#region OnSave
		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}


		#endregion

		#region OnSaved

		protected override void OnSaved(bool bSucceeded)
		{
			if (bSucceeded && (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate))
			{
				this._persistedOptintgrouplinkId = this._currentOptintgrouplinkId;
				this._persistedOptIntId = this._currentOptIntId;
				this._persistedGroupId = this._currentGroupId;
				this._persistedRegistered = this._currentRegistered;
				this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
				this._persistedUpdated = this._currentUpdated;
				this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
				this._persistedUpdatedCount = this._currentUpdatedCount;
			}

			base.OnSaved(bSucceeded);
		}


		#endregion
		#endregion

		#region OnValidate
		public override void Validate(RowValidator rowValidator)
		{
			// Values are passed by reference, so the validator may change current values. Any
			// change then shows in IsDirty and in the saved values.
			rowValidator.ValidateField(ref this._currentOptintgrouplinkId, this._tableInfo.OptintgrouplinkId);
			rowValidator.ValidateField(ref this._currentOptIntId, this._tableInfo.OptIntId);
			rowValidator.ValidateField(ref this._currentGroupId, this._tableInfo.GroupId);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
		}
		#endregion

	}
}
