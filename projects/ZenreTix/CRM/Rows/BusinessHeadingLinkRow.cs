using System;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A BusinessHeadingLinkRow object represents a row in the BusinessHeadingLink table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class BusinessHeadingLinkRow : TableRowBase
	{
		#region ... Indexable Classes ...

		/// <summary>
		/// Base class for classes that index and control access to BusinessHeadingLinkRow objects.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class BusinessHeadingLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo>
		{
			public static implicit operator BusinessHeadingLinkRow(BusinessHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToBusinessHeadingLinkRow();
			}

			public static implicit operator BusinessHeadingLinkRows(BusinessHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToBusinessHeadingLinkRows();
			}

			/// <summary>
			/// Standard constructor.
			/// </summary>
			protected BusinessHeadingLinkRowIdxBase()
				: base(ZenreTix.Data.TablesInfo.GetBusinessHeadingLinkTableInfo())
			{
				// Do nothing
			}

			/// <summary>
			/// Hidden, use TableInfo from base class instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public new ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo BusinessHeadingLinkTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// Load a BusinessHeadingLinkRow from this Idx object.
			/// </summary>
			/// <returns>The BusinessHeadingLinkRow, or null if none was loaded.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<BusinessHeadingLinkRow> ToBusinessHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToBusinessHeadingLinkRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Load a BusinessHeadingLinkRow from this Idx object.
			/// </summary>
			/// <param name="handler">An object that knows how to instantiate subclasses of TableRowBase.</param>
			/// <returns>The BusinessHeadingLinkRow, or null if none was loaded.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<BusinessHeadingLinkRow> ToBusinessHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The idx is passed to the factory so the new row takes its table info from this
				// index.
				BusinessHeadingLinkRow row = (BusinessHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(BusinessHeadingLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Load BusinessHeadingLinkRows from this Idx object.
			/// </summary>
			/// <returns>The BusinessHeadingLinkRows object, never null.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<BusinessHeadingLinkRows> ToBusinessHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToBusinessHeadingLinkRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Load BusinessHeadingLinkRows from this Idx object.
			/// </summary>
			/// <returns>The BusinessHeadingLinkRows object, never null.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<BusinessHeadingLinkRows> ToBusinessHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				BusinessHeadingLinkRows rows = new BusinessHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		/// <summary>
		/// The regular class that indexes and controls access to BusinessHeadingLinkRow objects.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class BusinessHeadingLinkRowIdx : BusinessHeadingLinkRowIdxBase
		{
			/// <summary>
			/// Standard constructor.
			/// </summary>
			protected BusinessHeadingLinkRowIdx() : base()
			{
				// Do nothing
			}


		}

		/// <summary>
		/// An Idx class that can restrict access to BusinessHeadingLinkRow objects by their BusinessheadinglinkId value.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxBusinessheadinglinkId : BusinessHeadingLinkRow.BusinessHeadingLinkRowIdx
		{
			private int _businessheadinglinkId;

			/// <summary>
			/// Initialize a new or updated index object for the BusinessheadinglinkId column of the BusinessHeadingLink table.
			/// </summary>
			/// <param name="businessheadinglinkId">The BusinessheadinglinkId value to impose restriction access with.</param>
			public IdxBusinessheadinglinkId(int businessheadinglinkId) : base()
			{
				_businessheadinglinkId = businessheadinglinkId;
			}



			/// <summary>
			/// Update a BusinessHeadingLinkRow reference to ensure correct access control.
			/// </summary>
			/// <remarks>To reduce the number of objects instantiated, the same Idx instance can be used to update 
			/// BusinessHeadingLinkRow objects from all rows in a query. Always call this method before using a BusinessHeadingLinkRow.</remarks>
			/// <param name="baseRow">A row from the BusinessHeadingLink table. The object must be of the type BusinessHeadingLinkRow</param>
			/// <exception type="InvalidCastException">If baseRow is not of the correct type.</exception>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((BusinessHeadingLinkRow)baseRow)._currentBusinessheadinglinkId = _businessheadinglinkId;
			}

			/// <summary>
			/// Get an SQL WHERE clause that restricts access to rows from the BusinessHeadingLink table.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.BusinessheadinglinkId.Equal(ZenreTix.Data.S.Parameter(_businessheadinglinkId));
				}
			}
		}

		/// <summary>
		/// An Idx class that can restrict access to BusinessHeadingLinkRow objects by a custom WHERE clause.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : BusinessHeadingLinkRow.BusinessHeadingLinkRowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// Initialize a new index object with a custom restriction on the BusinessHeadingLink table.
			/// </summary>
			public CustomSearch()
			{
				// The order-by starts empty and is filled through the OrderBy property, which has
				// no setter.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// Update a BusinessHeadingLinkRow reference to ensure correct access control.
			/// </summary>
			/// <remarks>To reduce the number of objects instantiated, the same Idx instance can be used to update 
			/// BusinessHeadingLinkRow objects from all rows in a query. Always call this method before using a BusinessHeadingLinkRow.</remarks>
			/// <param name="row">A row from the BusinessHeadingLink table. The object must be of the type BusinessHeadingLinkRow</param>
			public override void UpdateRow(TableRowBase row)
			{
				// Do nothing
			}

			/// <summary>
			/// Returns SQL WHERE clauses that restricts access to rows from the BusinessHeadingLink table.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Null until a restriction is set or combined in.
				get { return _restriction; }
			}

			/// <summary>
			/// Returns SQL ORDER BY clauses that restricts access to rows from the BusinessHeadingLink table.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restriction
			/// </summary>
			public new ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the order by.
			/// </summary>
			public new ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Add a right hand side to an existing AND expression in the query.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the AND expression.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction added becomes the whole clause; later ones are combined
				// with the existing clause, so the order of And and Or calls decides the grouping,
				// e.g. A, then Or B, then And C gives (A or B) and C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add a right hand side to an existing OR expression in the query.
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the OR expression.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion

		private ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo _tableInfo;

		/// <summary>
		/// Get or set the current value of a column, by database column name.
		/// </summary>
		/// <param name="fieldName">The name of the column.</param>
		/// <returns>The current value of the column.</returns>
		public override object this[string fieldName]
		{
			get
			{
				// Matching ignores case and underscores, so "Business_Id", "BUSINESSID" and
				// "businessid" all select the same column.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "businessheadinglinkid":
						return BusinessheadinglinkId;
					case "businessid":
						return BusinessId;
					case "headingid":
						return HeadingId;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "businessheadinglinkid":
						// The key can only change through SetPrimaryKey or loading, never through
						// the indexer.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "businessid":
						// The cast unboxes exactly, so a boxed long or a null throws
						// InvalidCastException or NullReferenceException instead of converting.
						BusinessId = (int)value;
						break;
					case "headingid":
						HeadingId = (int)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						// The value must be boxed as short; a boxed int such as 5 fails the unbox
						// even though it fits.
						UpdatedCount = (short)value;
						break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Set the current value of a column, by database column name.
		/// </summary>
		/// <param name="fieldName">The name of the column.</param>
		/// <param name="value">The new value.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Kept in step with the indexer setter; a column added to one switch must be added to
			// the other.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "businessheadinglinkid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "businessid":
					BusinessId = (int)value;
					break;
				case "headingid":
					HeadingId = (int)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Get a value for one of the persisted columns, by database column name. 
		/// </summary>
		/// <param name="field">An object that represents a column in the database.</param>
		/// <returns>The persisted value for the column in the database, null if the value is 
		/// unknown or the column is don't care in this row.</returns>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Reference equality with the table info is required for a loaded row, while a new row
			// only needs the same table, so an aliased table info matches only before the row has
			// been saved.
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "businessheadinglinkid":
						// Without read rights the caller gets the type's default value (0, or
						// DateTime.MinValue for dates) instead of the stored one, so a 0 here does
						// not prove the stored value is 0; use IsPersistedFieldValueKnown to tell
						// the cases apart.
						return _sentries.FieldRight(_tableInfo.BusinessheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)?_persistedBusinessheadinglinkId:0;
					case "businessid":
						return _sentries.FieldRight(_tableInfo.BusinessId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)?_persistedBusinessId:0;
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)?_persistedHeadingId:0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)?_persistedRegistered:DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)?_persistedRegisteredAssociateId:0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)?_persistedUpdated:DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)?_persistedUpdatedAssociateId:0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)?_persistedUpdatedCount:(short)0;

					default:
						throw new ArgumentException("Unknown field: " + field.Name);

				}
			}
			// Fields from another table, or from an aliased table once the row is loaded, return
			// null rather than throwing.
			return null;
		}

        /// <summary>
		/// Check if a value for a column has been persisted. 
		/// </summary>
		/// <param name="field">An object that represents a column in the database.</param>
		/// <returns>True if the persisted value is known.</returns>
		/// <see cref="TableRowBase.GetPersistedFieldValue"/>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Unlike GetPersistedFieldValue, an unknown column name falls through to false
				// here instead of throwing.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "businessheadinglinkid":
						return _sentries.FieldRight(_tableInfo.BusinessheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "businessid":
						return _sentries.FieldRight(_tableInfo.BusinessId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

				}
			}
			// False means either the field belongs to another table, the column name is unknown,
			// or read rights are missing.
			return false;
		}
		#region ... Persisted Values ...
		protected int _persistedBusinessheadinglinkId;
		protected int _persistedBusinessId;
		protected int _persistedHeadingId;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		#endregion
		#region ... Current Values ...
		protected int _currentBusinessheadinglinkId;
		protected int _currentBusinessId;
		protected int _currentHeadingId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		#endregion

		/// <summary>
		/// Create a BusinessHeadingLinkRow using an Idx object
		/// </summary>
		protected internal BusinessHeadingLinkRow(BusinessHeadingLinkRowIdxBase idx)
			: base(idx)
		{
			// A null idx, as from CreateNew through the factory, falls back to the shared table
			// info for this table.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = ZenreTix.Data.TablesInfo.GetBusinessHeadingLinkTableInfo();
		}

        #region ... Creation methods ...
		/// <summary>
		/// Create a new BusinessHeadingLinkRow instance and set its default values.
		/// </summary>
		/// <remarks>The BusinessHeadingLinkRow must still be persisted to the database.</remarks>
		public static BusinessHeadingLinkRow CreateNew()
		{
			BusinessHeadingLinkRow row = (BusinessHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(BusinessHeadingLinkRow));
			return row;
		}

		/// <summary>
		/// Create a BusinessHeadingLinkRow with data from a SoDataReader
		/// </summary>
		/// <param name="reader">A SoDataReader object containing the columns to use for loading the BusinessHeadingLinkRow</param>
		/// <param name="tableInfo">Information about the columns in the reader.</param>
		public static BusinessHeadingLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo tableInfo)
		{
			BusinessHeadingLinkRow row = CreateNew();
			// A null key column, as from a row missing in an outer join, leaves the row unloaded
			// and therefore new.
			if (reader[tableInfo.BusinessheadinglinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Load a BusinessHeadingLinkRow using a CustomSearch object.
		/// </summary>
		/// <param name="query">A CustomSearch object.</param>
		/// <returns>A BusinessHeadingLinkRow with values loaded from a row in the database.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<BusinessHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToBusinessHeadingLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Load a BusinessHeadingLinkRow using a IdxBusinessheadinglinkId object.
		/// </summary>
		/// <param name="businessheadinglinkId">The BusinessheadinglinkId of row to load.</param>
		public static async System.Threading.Tasks.Task<BusinessHeadingLinkRow> GetFromIdxBusinessheadinglinkIdAsync(int businessheadinglinkId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxBusinessheadinglinkId query = new IdxBusinessheadinglinkId(businessheadinglinkId);
			return await query.ToBusinessHeadingLinkRowAsync(cancellationToken);
		}
        #endregion

		/// <summary>
		/// Get a reference to the table that the row objects belong to.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Get a reference to the table that the row objects belong to.
		/// </summary>
		public ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo BusinessHeadingLinkTableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Set standard defaults.
		/// </summary>
		/// <remarks>
		/// Will guess and set any standard defaults that it can. If a defaulter was configured on the RowFactory, it will be used as 
		/// an extra default value getter.
		/// </remarks>
		/// <param name="strategy">Whether default should be set for new columns or non-default starting values.</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Convert the values of this BusinessHeadingLinkRow to a string.
		/// </summary>
		/// <returns>A string representation of the values of this BusinessHeadingLinkRow.</returns>
		public override string ToString()
		{
			string returnValue = "BusinessHeadingLink ";
			if (IsNew)
				returnValue += "[New] ";
			if (IsDirty)
				returnValue += "[Dirty] ";
			returnValue += "(" + BusinessheadinglinkId.ToString() + ") ";
			return returnValue;
		}

		/// <summary>
		/// Get the current primary key value as a parameter.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current key is used, so after SetPrimaryKey this parameter reflects the new
				// key even before saving.
				return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentBusinessheadinglinkId));
			}
		}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.BusinessheadinglinkId;
			}
		}

        /// <summary>
		/// Check if the row is new.
		/// </summary>
		/// <remarks>The row is considered new if it has not been persisted. Another way to interpret
		/// this is that it is new if it it does not have a primary key. If the row has been configured
		/// to use primary key generation it will become old when one of the SaveChanges("...") methods
		/// has been called.</remarks>
		public override bool IsNew
		{
			// A persisted key of zero is the only test for newness, so SetRowAsNew and a failed or
			// skipped load both leave the row counted as new.
			get { return _persistedBusinessheadinglinkId == 0; }
		}

		/// <summary>
		/// Sets the row as new and IDs to reset.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedBusinessheadinglinkId = 0;
			// The current key is set to -1 rather than 0 so that it differs from the persisted 0,
			// which makes IsDirty true and lets the row be saved again as an insert.
			_currentBusinessheadinglinkId = -1;
		}

		/// <summary>
		/// Check if the row is modified. 
		/// </summary>
		/// <remarks>Returns true if the row has been changed. The change must still be persisted to 
		/// the database.</remarks>
		public override bool IsDirty
		{
			get
			{
				// The primary key is part of the comparison, so a new row whose current key
				// differs from its persisted zero reports dirty even with no other change.
				return (_currentBusinessheadinglinkId != _persistedBusinessheadinglinkId ||
				_currentBusinessId != _persistedBusinessId ||
				_currentHeadingId != _persistedHeadingId ||
				_currentRegistered != _persistedRegistered ||
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				_currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				_currentUpdatedCount != _persistedUpdatedCount);				
			}
		}

		/// <summary>
		/// Get a mapping between the columns in the database and
		/// their updated values, expressed as parameter tokens.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ZenreTix.Data.SQL.ArgumentParameterCollection fieldValues = new ZenreTix.Data.SQL.ArgumentParameterCollection();
				// A new row sends every column, including the key, because there is no stored row
				// to diff against; an existing row sends only the columns whose current value
				// differs from the persisted one, so an unchanged row yields an empty collection.
				if (IsNew)
				{
					fieldValues[_tableInfo.BusinessheadinglinkId] = ZenreTix.Data.S.Parameter(_currentBusinessheadinglinkId);
					fieldValues[_tableInfo.BusinessId] = ZenreTix.Data.S.Parameter(_currentBusinessId);
					fieldValues[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
					fieldValues[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					fieldValues[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					fieldValues[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					fieldValues[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only column passed with the extra true argument, both on
					// insert and on update.
					fieldValues[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is keyed on the persisted key, so a changed current key would
					// write to the wrong row; this is refused rather than sent as part of the SET
					// list.
					if (_currentBusinessheadinglinkId != _persistedBusinessheadinglinkId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. BusinessHeadingLink.BusinessheadinglinkId) should be the same for an SQL UPDATE command!", true);
					if (_currentBusinessId != _persistedBusinessId)
						fieldValues[_tableInfo.BusinessId] = ZenreTix.Data.S.Parameter(_currentBusinessId);
					if (_currentHeadingId != _persistedHeadingId)
						fieldValues[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
					if (_currentRegistered != _persistedRegistered)
						fieldValues[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValues[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValues[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValues[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValues[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}
				return fieldValues;
			}
		}

		/// <exclude/>
		/// <summary>
		/// Gets the current value of the BusinessheadinglinkId column.
		/// </summary>
		public virtual int BusinessheadinglinkId
		{
			get { return _currentBusinessheadinglinkId; }
		}

		/// <exclude/>
		/// <summary>
		/// Gets or sets the current value of the BusinessId column.
		/// </summary>
		public virtual int BusinessId
		{
			get { return _currentBusinessId; }
			// The setters only store the value; whether the row is dirty is worked out later by
			// comparing with the persisted values, so setting a value back to its stored one
			// clears the change.
			set { if (_currentBusinessId != value) { _currentBusinessId = value; } }
		}


		/// <exclude/>
		/// <summary>
		/// Gets or sets the current value of the HeadingId column.
		/// </summary>
		public virtual int HeadingId
		{
			get { return _currentHeadingId; }
			set { if (_currentHeadingId != value) { _currentHeadingId = value; } }
		}


		/// <exclude/>
		/// <summary>
		/// Gets or sets the current value of the Registered column.
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set { if (_currentRegistered != value) { _currentRegistered = value; } }
		}


		/// <exclude/>
		/// <summary>
		/// Gets or sets the current value of the RegisteredAssociateId column.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set { if (_currentRegisteredAssociateId != value) { _currentRegisteredAssociateId = value; } }
		}


		/// <exclude/>
		/// <summary>
		/// Gets or sets the current value of the Updated column.
		/// </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set { if (_currentUpdated != value) { _currentUpdated = value; } }
		}


		/// <exclude/>
		/// <summary>
		/// Gets or sets the current value of the UpdatedAssociateId column.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set { if (_currentUpdatedAssociateId != value) { _currentUpdatedAssociateId = value; } }
		}


		/// <exclude/>
		/// <summary>
		/// Gets or sets the current value of the UpdatedCount column.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set { if (_currentUpdatedCount != value) { _currentUpdatedCount = value; } }
		}

		/// <summary>
		/// Reset all values on this row.
		/// </summary>
		protected override void Reset()
		{
			_currentBusinessheadinglinkId = _persistedBusinessheadinglinkId;
			_currentBusinessId = _persistedBusinessId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <exclude/>
		/// <summary>
		/// Intended for internal use only.
		/// </summary>
		/// <remarks>
		/// This method is called each time a row is loaded from the database.
		/// Use this method to initialize user defined properties, etc.
		/// </remarks>
		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The table info from the reader replaces the one chosen in the constructor, so later
			// field lookups use the loaded alias.
			_tableInfo = (ZenreTix.CRM.Data.BusinessHeadingLinkTableInfo)tableInfo;
			// Every column is unboxed directly, so a database NULL in any column throws here; only
			// the key is checked for null, by GetFromReader.
			_persistedBusinessheadinglinkId = (int)reader[_tableInfo.BusinessheadinglinkId];
			_persistedBusinessId = (int)reader[_tableInfo.BusinessId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset copies the persisted values into the current ones, so a freshly loaded row is
			// never dirty.
			Reset();
		}

		/// <summary>
		/// Sets the primary key value on this row object.
		/// </summary>
		/// <param name="primaryKey">The new value.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentBusinessheadinglinkId = primaryKey;
		}

		/// <summary>
		/// Intended for internal use only.
		/// </summary>
		/// <remarks>
		/// This method does the actual save to the database. This assumes that validation 
		/// has already been done.
		/// </remarks>
		protected async override System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Intended for internal use only.
		/// </summary>
		/// <remarks>
		/// This method should be called when the command in OnSave has been done.
		/// </remarks>
		/// <param name="bSucceeded">Whether the save operation succeeded or not.</param>
		protected async override System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// The persisted values are updated only after a successful insert or update; on
				// failure they stay as before, so IsDirty remains true and the save can be
				// retried.
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert
				|| SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					_persistedBusinessheadinglinkId = _currentBusinessheadinglinkId;
					_persistedBusinessId = _currentBusinessId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base call runs after the persisted values are copied, so anything it triggers
			// already sees the row as saved.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validate the values against any constraints
		/// that may have been set in the database.
		/// </summary>
		/// <remarks>
		/// If no validator was present, one is automatically created.
		/// </remarks>
		/// <param name="rowValidator">A RowValidator object to use for the validation.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// The fields are passed by reference so the validator can replace a current value in
			// place.
			rowValidator.ValidateField(ref _currentBusinessheadinglinkId, _tableInfo.BusinessheadinglinkId);
			rowValidator.ValidateField(ref _currentBusinessId, _tableInfo.BusinessId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
	}
}
