using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A row representing a single Preference.
	/// </summary>
	/// <remarks>
	/// This is generated code. The intended use is to change behavior
	/// only in the protected methods OnLoad, OnSave and OnSaved.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class PreferenceRow : TableRowBase
	{
		#region Indexes

		/// <summary>
		/// Base class for all kind of indexes that can be used to create a
		/// PreferenceRow. Exists to give a typed collection of all valid
		/// indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PreferenceRowIdxBase : IdxBase<PreferenceTableInfo>
		{
			public static implicit operator PreferenceRow(PreferenceRowIdxBase pThis)
			{
			    return pThis.ToPreferenceRow();
			}

			public static implicit operator PreferenceRows(PreferenceRowIdxBase pThis)
			{
			    return pThis.ToPreferenceRows();
			}

			/// <summary>
			/// Default constructor
			/// </summary>
			protected PreferenceRowIdxBase()
				: base(TablesInfo.GetPreferenceTableInfo())
			{ }

			/// <summary>
			/// Helper property to access the strongly typed TableInfo object
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public PreferenceTableInfo PreferenceTableInfo
			{
				get { return TableInfo; }
			}



			/// <summary>
			/// Create a strongly typed PreferenceRow object using the information from
			/// the index class.
			/// </summary>
			/// <returns>A new PreferenceRow.</returns>
			public async System.Threading.Tasks.Task<PreferenceRow> ToPreferenceRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing null as the handler leaves the load process to the default behaviour of
				// RowLoadAsync.
				return await ToPreferenceRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Create a strongly typed PreferenceRow object using the information from
			/// the index class.
			/// </summary>
			/// <param name="handler">Optional parameter which can be used to control the load process.</param>
			/// <returns>A new PreferenceRow.</returns>
			public async System.Threading.Tasks.Task<PreferenceRow> ToPreferenceRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The row is built through ClassFactory rather than the constructor, so a
				// registered subclass of PreferenceRow can be returned instead. The index is
				// handed to the constructor so the row shares its TableInfo.
				var row = (PreferenceRow)ClassFactory.Create(typeof(PreferenceRow), this);
				// The row is returned even if no record matched the restriction; callers should
				// check IsNew, which stays true while the persisted primary key is zero.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}


			/// <summary>
			/// Create a strongly typed PreferenceRows collection object using
			/// the information from the index class, and load its rows.
			/// </summary>
			/// <returns>The loaded PreferenceRows collection.</returns>
			public async System.Threading.Tasks.Task<PreferenceRows> ToPreferenceRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToPreferenceRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Create a strongly typed PreferenceRows collection object using
			/// the information from the index class, and load its rows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Optional table load handler factory, used to create row handlers.</param>
			/// <returns>The loaded PreferenceRows collection.</returns>
			public async System.Threading.Tasks.Task<PreferenceRows> ToPreferenceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection keeps this index and uses its restriction and ordering when
				// loading the rows.
				var rows = new PreferenceRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}


			/// <summary>
			/// Create a strongly typed PreferenceRow object using the information from
			/// the index class.
			/// </summary>
			/// <returns>A new PreferenceRow.</returns>
			public PreferenceRow ToPreferenceRow()
			{
				return ToPreferenceRow(null);
			}

			/// <summary>
			/// Create a strongly typed PreferenceRow object using the information from
			/// the index class.
			/// </summary>
			/// <param name="handler">Optional parameter which can be used to control the load process.</param>
			/// <returns>A new PreferenceRow.</returns>
			public PreferenceRow ToPreferenceRow(ITableRowLoadHandler handler)
			{
				// The synchronous twin of ToPreferenceRowAsync. Keep both paths creating the row
				// the same way.
				var row = (PreferenceRow)ClassFactory.Create(typeof(PreferenceRow), this);
				row.RowLoad(handler);
				return row;
			}


			/// <summary>
			/// Create a strongly typed PreferenceRows collection object using
			/// the information from the index class, and load its rows.
			/// </summary>
			/// <returns>The loaded PreferenceRows collection.</returns>
			public PreferenceRows ToPreferenceRows()
			{
				// The cast picks the handler-factory overload, since a bare null would not say
				// which overload is meant.
				return ToPreferenceRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Create a strongly typed PreferenceRows collection object using
			/// the information from the index class, and load its rows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Optional table load handler factory, used to create row handlers.</param>
			/// <returns>The loaded PreferenceRows collection.</returns>
			public PreferenceRows ToPreferenceRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new PreferenceRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Base class for most indexes
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PreferenceRowIdx : PreferenceRowIdxBase
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			protected PreferenceRowIdx()
			{ }

		}

		/// <summary>
		/// Only use this class if it is more convenient than the one made
		/// in the partner class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxPreferenceId : PreferenceRowIdx
		{
			private int _preferenceId;

			/// <summary>
			/// Constructor for the IdxPreferenceId index.
			/// </summary>
			public IdxPreferenceId(int preferenceId)
			{
				_preferenceId = preferenceId;
			}

			/// <summary>
			/// Update the values of the backing primary key fields of a
			/// PreferenceRow object with the current values in the index.
            /// </summary>
            /// <param name="baseRow">A TableRowBase that must be a PreferenceRow object.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (PreferenceRow)baseRow;
				// Only the current key is set here, so a row filled this way still counts as new
				// and dirty until it is loaded.
				row._currentPreferenceId = _preferenceId;
			}

			/// <summary>
			/// Implements the abstract InnerRestriction property
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The restriction matches exactly one row because PreferenceId is the primary
					// key.
					var restriction = TableInfo.PreferenceId.Equal(S.Parameter(_preferenceId));
					return restriction;
				}
			}
		}

		/// <summary>
		/// Only use this class if it is more convenient than the one made
		/// in the partner class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxTypePreferenceId : PreferenceRowIdx
		{
			private short _type;
			private int _preferenceId;

			/// <summary>
			/// Constructor for the IdxTypePreferenceId index.
			/// </summary>
			public IdxTypePreferenceId(short type, int preferenceId)
			{
				_type = type;
				_preferenceId = preferenceId;
			}

			/// <summary>
			/// Update the values of the backing primary key fields of a
			/// PreferenceRow object with the current values in the index.
            /// </summary>
            /// <param name="baseRow">A TableRowBase that must be a PreferenceRow object.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (PreferenceRow)baseRow;
				// Both key fields of the index are copied, so the row keeps the same type and id
				// that the restriction searched for.
				row._currentType = _type;
				row._currentPreferenceId = _preferenceId;
			}

			/// <summary>
			/// Implements the abstract InnerRestriction property
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The extra true argument is passed for the short Type value here and in the
					// save path, so keep the two in step when changing how Type is sent.
					var restriction = TableInfo.Type.Equal(S.Parameter(_type, true)).And(
									TableInfo.PreferenceId.Equal(S.Parameter(_preferenceId)));
					return restriction;
				}
			}
		}

		/// <summary>
		/// Only use this class if it is more convenient than the one made
		/// in the partner class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PreferenceRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <summary>
			/// Constructor for the CustomSearch index.
			/// </summary>
			public CustomSearch()
			{
				// The OrderBy starts empty, and callers add sort terms through the OrderBy
				// property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// Implements the UpdateRow method, which does nothing for this class.
            /// </summary>
            /// <param name="row">A TableRowBase that must be a PreferenceRow object.</param>
			public override void UpdateRow(TableRowBase row)
			{
			}


			/// <summary>
			/// Implements the abstract InnerRestriction property
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// This stays null until Restriction is set or RestrictionAnd or RestrictionOr
					// is called, so a fresh search carries no restriction.
					return _restriction;
				}
			}


			/// <summary>
			/// Implements the abstract InnerOrderBy property
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Get or set the Restriction to use during the search. Another way
			/// is to use the RestrictionAnd and RestrictionOr methods.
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

			/// <summary>
			/// Get the OrderBy collection which can be used to add one or more
			/// sort restrictions.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Add a new restriction for the preference. This restriction will generally be of
			/// the form:
			/// preference.somefield == somevalue
			/// </summary>
			/// <param name="rightHandSide">The restriction that should apply to the preference.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					// The first restriction is stored as it is, so an And or Or never has to
					// combine with null.
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the restriction built so far. For example, A then And B then
					// Or C gives (A and B) or C, not A and (B or C).
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Or a restriction on the preference. This restriction will generally be of
			/// the form:
			/// preference.somefield == somevalue
			/// </summary>
			/// <param name="rightHandSide">The restriction that should apply to the preference.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					// This is the same null rule as RestrictionAnd, so mixing the two calls still
					// starts from the first restriction given.
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}

		#endregion

		#region Backing fields

#pragma warning disable 0169, 0414

		/// <summary>
		/// This field is set in the constructor and again in OnLoad, so it follows the TableInfo
		/// the row was last loaded with.
		/// </summary>
		private PreferenceTableInfo _tableInfo;

		/// <summary>
		/// PreferenceId is the primary key for the Preference table. The
		/// persisted value of this field in the database.
		/// </summary>
		protected int _persistedPreferenceId;
		/// <summary>
		/// Type is used to separate several categories of global
		/// preferences. The persisted value of this field in the database.
		/// </summary>
		protected short _persistedType;
		/// <summary>
		/// The Pdata field holds the preference data, typically XML-content.
		/// The persisted value of this field in the database.
		/// </summary>
		protected string _persistedPdata = string.Empty;
		/// <summary>
		/// The date when the preference was registered. The persisted value
		/// of this field in the database.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		/// <summary>
		/// The AssociateId of the user/process that registered the
		/// preference. The persisted value of this field in the database.
		/// </summary>
		protected int _persistedRegisteredAssociateId;
		/// <summary>
		/// The date when the preference was last updated. The persisted value
		/// of this field in the database.
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;
		/// <summary>
		/// The AssociateId of the user/process that makes the last update of
		/// the preference. The persisted value of this field in the database.
		/// </summary>
		protected int _persistedUpdatedAssociateId;
		/// <summary>
		/// The UpdatedCount is incremented once for every update of the row..
		/// The persisted value of this field in the database.
		/// </summary>
		protected short _persistedUpdatedCount;
		/// <summary>
		/// PreferenceId is the primary key for the Preference table. The
		/// current value of this field which may have been updated by the
		/// client programmer.
		/// </summary>
		protected int _currentPreferenceId;
		/// <summary>
		/// Type is used to separate several categories of global
		/// preferences. The current value of this field which may have been
		/// updated by the client programmer.
		/// </summary>
		protected short _currentType;
		/// <summary>
		/// The Pdata field holds the preference data, typically XML-content.
		/// The current value of this field which may have been updated by the
		/// client programmer.
		/// </summary>
		protected string _currentPdata = string.Empty;
		/// <summary>
		/// The date when the preference was registered. The current value of
		/// this field which may have been updated by the client programmer.
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;
		/// <summary>
		/// The AssociateId of the user/process that registered the
		/// preference. The current value of this field which may have been
		/// updated by the client programmer.
		/// </summary>
		protected int _currentRegisteredAssociateId;
		/// <summary>
		/// The date when the preference was last updated. The current value
		/// of this field which may have been updated by the client
		/// programmer.
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;
		/// <summary>
		/// The AssociateId of the user/process that makes the last update of
		/// the preference. The current value of this field which may have
		/// been updated by the client programmer.
		/// </summary>
		protected int _currentUpdatedAssociateId;
		/// <summary>
		/// The UpdatedCount is incremented once for every update of the row..
		/// The current value of this field which may have been updated by the
		/// client programmer.
		/// </summary>
		protected short _currentUpdatedCount;

#pragma warning restore 0169, 0414

		#endregion

		#region TableRowBase implementation
		/// <summary>
		/// Enables loading the given fields to be loaded.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched without regard to case or underscores, so
				// "Updated_Count" and "updatedcount" name the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "preferenceid": return this.PreferenceId;
					case "type": return this.Type;
					case "pdata": return this.Pdata;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The primary key can only be set through loading, an index or SetPrimaryKey,
					// never through the indexer.
					case "preferenceid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "type": this.Type = (short)value; break;
					case "pdata": this.Pdata = (string)value; break;
					case "registered": this.Registered = (DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
					case "updated": this.Updated = (DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
					case "updatedcount": this.UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Set the value directly.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This mirrors the indexer setter. Keep the two switches in step when a field is
			// added.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "preferenceid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "type": this.Type = (short)value; break;
				case "pdata": this.Pdata = (string)value; break;
				case "registered": this.Registered = (DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
				case "updated": this.Updated = (DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
				case "updatedcount": this.UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Gets the value of a field in the view that was rendered when the loadable row was loaded.
		/// No public counterpart, but each typed row has properties that provides the same functionality.
		/// </summary>
		/// <param name="field">field that identifies the column to get the value from</param>
		/// <returns>The persisted value of the field from the database if the field was loaded.
		/// Otherwise a default value corresponding to the type of the field</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row needs the very same TableInfo instance, while a new row only needs the
			// same table. Any other field gives null rather than an exception.
			if (((object)field.Parent == (object)this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read right the value's default is returned, so a caller cannot tell
					// a hidden value from a real zero.
					case "preferenceid": return _sentries.FieldRight(_tableInfo.PreferenceId).CanDo(EFieldRight.Read) ? _persistedPreferenceId : default(int);
					case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(short);
					// Hidden text comes back as an empty string rather than null.
					case "pdata": if (!_sentries.FieldRight(_tableInfo.Pdata).CanDo(EFieldRight.Read)) return string.Empty; return _persistedPdata;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default(DateTime);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default(DateTime);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Determine whether a field value is known.
		/// </summary>
		/// <param name="field">FieldInfo object</param>
		/// <returns>True if the field value is known.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same table test as GetPersistedFieldValue, so the two methods agree on
			// which fields they answer for.
			if (((object)field.Parent == (object)this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "preferenceid": return _sentries.FieldRight(_tableInfo.PreferenceId).CanDo(EFieldRight.Read);
					case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
					case "pdata": return _sentries.FieldRight(_tableInfo.Pdata).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					// Unknown field names give false here, while GetPersistedFieldValue throws for
					// them.
					default: break;
				}
			}
			return false;
		}
		#endregion

		#region Externally visible functionality

		/// <summary>
		/// Protected constructor. Only accessible from the ClassFactory.Create method.
		/// </summary>
		protected internal PreferenceRow(PreferenceRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				// The row reuses the TableInfo held by the index.
				_tableInfo = (PreferenceTableInfo)idx.TableInfo;
			}
			else
			{
				// A null index happens through CreateNew, and then the standard Preference
				// TableInfo is used.
				_tableInfo = TablesInfo.GetPreferenceTableInfo();
			}
		}

		/// <summary>
		/// CreateNew must be used when creating a new PreferenceRow.
		/// </summary>
		/// <returns>A new instance of the PreferenceRow class.</returns>
		public static PreferenceRow CreateNew()
		{
			return (PreferenceRow)ClassFactory.Create(typeof(PreferenceRow));
		}

		/// <summary>
        /// Internal creator method reserved for use by Axiom.
		/// </summary>
		public static PreferenceRow GetFromReader(SoDataReader reader, PreferenceTableInfo tableInfo)
		{
			// If the reader has no primary key, the row is returned empty and new.
			PreferenceRow row = CreateNew();

			// Load if the data contains the primary key
			if (reader[tableInfo.PreferenceId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

        /// <summary>
        /// This convenience method retrieves the PreferenceRow that satisfies
        /// the restrictions of the given custom search.
        /// </summary>
        /// <param name="query">
        /// The custom search holding the restrictions.
        /// </param>
        /// <returns>
        /// The PreferenceRow that satisfies the restrictions.
        /// </returns>
        public static async System.Threading.Tasks.Task<PreferenceRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// This gives a single row. If more rows match, which one is returned depends on the
			// load in the base class.
			return await query.ToPreferenceRowAsync(cancellationToken);
		}

        /// <summary>
        /// This convenience method retrieves the PreferenceRow that satisfies
        /// the restrictions of the given custom search.
        /// </summary>
        /// <param name="query">
        /// The custom search holding the restrictions.
        /// </param>
        /// <returns>
        /// The PreferenceRow that satisfies the restrictions.
        /// </returns>
        public static PreferenceRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToPreferenceRow();
		}

        /// <summary>
        /// Retrieve a PreferenceRow object using the
        /// IdxPreferenceId index class.
        /// </summary>
        /// <returns>
        /// A PreferenceRow that matches the given index values.
        /// </returns>
        public static async System.Threading.Tasks.Task<PreferenceRow> GetFromIdxPreferenceIdAsync(int preferenceId, System.Threading.CancellationToken cancellationToken = default)
		{
			var idx = new IdxPreferenceId(preferenceId);
			return await idx.ToPreferenceRowAsync(cancellationToken);
		}

        /// <summary>
        /// Retrieve a PreferenceRow object using the
        /// IdxTypePreferenceId index class.
        /// </summary>
        /// <returns>
        /// A PreferenceRow that matches the given index values.
        /// </returns>
        public static async System.Threading.Tasks.Task<PreferenceRow> GetFromIdxTypePreferenceIdAsync(short type, int preferenceId, System.Threading.CancellationToken cancellationToken = default)
		{
			var idx = new IdxTypePreferenceId(type, preferenceId);
			return await idx.ToPreferenceRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns the TableInfo for the underlying table.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Returns the strongly typed TableInfo for the underlying table.
		/// </summary>
		public PreferenceTableInfo PreferenceTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Set default values for this object.
		/// </summary>
		/// <param name="strategy">Strategy to use for defaulting.</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns the backing field data as a human readable string. The
		/// generated string is suitable for debugging and in no way
		/// intelligible to the user.
		/// </summary>
		public override string ToString()
		{
			// The text is for debugging only, and it can contain the whole Pdata text.
			string s = "Preference ";
			// Is the row new?
			if (IsNew)
			{
				s += "[New] ";
			}

			// Is it dirty?
			if (IsDirty)
			{
				s += "[Dirty] ";
			}
			s += "(" + this.PreferenceId.ToString() + ") ";
			// This compares strings by value, so Pdata is left out only when it is empty.
			if (_currentPdata != string.Empty)
				s += _currentPdata + ", ";
			return s;
		}

		#endregion

		#region Data access and manipulation

		/// <summary>
		/// Implementation of the abstract virtual PrimaryKeyValue property
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The current key is used here, so after SetRowAsNew this parameter carries -1.
				return S.Parameter(Convert.ToInt32(_currentPreferenceId));
			}
		}

		/// <summary>
		/// Implementation of the abstract virtual PrimaryKeyField property
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.PreferenceId;
			}
		}

		#endregion
		#region Storage functionality

		/// <summary>
		/// A strongly typed Preference row is considered new if the value
		/// of the primary key (PreferenceId) is zero in the persisted representation of the row.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Zero means the row has never been stored. Loaded rows are expected to have a
				// nonzero key.
				return _persistedPreferenceId == 0;
			}
		}

		/// <summary>
		/// Give a signal to the row (the framework) that it now is in new
		/// state again. Useful if one want to create a new row by copying
		/// some values from another row and then update this one specifically.
		/// </summary>
		public override void SetRowAsNew()
		{
			// The persisted key goes to 0 so the row counts as new, and the current key goes to -1
			// so the row also counts as dirty.
			_persistedPreferenceId = 0;
			_currentPreferenceId = -1;
		}

		/// <summary>
		/// A strongly typed Preference row is considered dirty if any of the persisted
		/// values differs from their current counterparts.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// A row from CreateNew starts with the same current and persisted values, so it is
				// not dirty until a field changes.
				return (
					_currentPreferenceId != _persistedPreferenceId ||
					_currentType != _persistedType ||
					_currentPdata != _persistedPdata ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount ||
					false);
			}
		}

		/// <summary>
		/// Optimized access to data.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var fieldValuePairs = new ArgumentParameterCollection();

				if (this.IsNew)
				{
					// For an insert every field is sent, including the current key.
					fieldValuePairs[_tableInfo.PreferenceId] = S.Parameter(_currentPreferenceId);
					fieldValuePairs[_tableInfo.Type] = S.Parameter(_currentType, true);
					fieldValuePairs[_tableInfo.Pdata] = S.Parameter(_currentPdata);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is keyed by the persisted id, so a changed current id is refused
					// here and not written.
					if (_currentPreferenceId != _persistedPreferenceId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Preference.PreferenceId) should be the same for an SQL UPDATE command!", true);
					}
					// From here on only the changed fields are sent, so an update with no changes
					// gives an empty collection.
					if (_currentType != _persistedType)
					{
						fieldValuePairs[_tableInfo.Type] = S.Parameter(_currentType, true);
					}
					if (_currentPdata != _persistedPdata)
					{
						fieldValuePairs[_tableInfo.Pdata] = S.Parameter(_currentPdata);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				return fieldValuePairs;
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// PreferenceId is the primary key for the Preference table. The
		/// current value of this field which may have been updated by the
		/// client programmer.
		/// </summary>
		public virtual int PreferenceId
		{
			get { return _currentPreferenceId; }
		}

		/// <summary>
		/// Type is used to separate several categories of global
		/// preferences. The current value of this field which may have been
		/// updated by the client programmer.
		/// </summary>
		public virtual short Type
		{
			get { return _currentType; }
			set
			{
				// The check before the assignment changes nothing, because dirtiness is worked out
				// by comparing current and persisted values.
				if (_currentType != value)
					_currentType = value;
			}
		}

		/// <summary>
		/// The Pdata field holds the preference data, typically XML-content.
		/// The current value of this field which may have been updated by the
		/// client programmer.
		/// </summary>
		public virtual string Pdata
		{
			get { return _currentPdata; }
			set
			{
				if (_currentPdata != value)
					_currentPdata = value;
			}
		}

		/// <summary>
		/// The date when the preference was registered. The current value of
		/// this field which may have been updated by the client programmer.
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
					_currentRegistered = value;
			}
		}

		/// <summary>
		/// The AssociateId of the user/process that registered the
		/// preference. The current value of this field which may have been
		/// updated by the client programmer.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				if (_currentRegisteredAssociateId != value)
					_currentRegisteredAssociateId = value;
			}
		}

		/// <summary>
		/// The date when the preference was last updated. The current value
		/// of this field which may have been updated by the client
		/// programmer.
		/// </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
					_currentUpdated = value;
			}
		}

		/// <summary>
		/// The AssociateId of the user/process that makes the last update of
		/// the preference. The current value of this field which may have
		/// been updated by the client programmer.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
					_currentUpdatedAssociateId = value;
			}
		}

		/// <summary>
		/// The UpdatedCount is incremented once for every update of the row..
		/// The current value of this field which may have been updated by the
		/// client programmer.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
					_currentUpdatedCount = value;
			}
		}



		#endregion

		#region Virtual method overloading

		/// <summary>
		/// Reset the fields to their persisted values. All changes made will
		/// be lost.
		/// </summary>
		protected override void Reset()
		{
			_currentPreferenceId = _persistedPreferenceId;
			_currentType = _persistedType;
			_currentPdata = _persistedPdata;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Called after a PreferenceRow is loaded. Use to extend the functionality
		/// performed in the InternalLoad method.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The row takes the reader's TableInfo, so later field lookups use the same alias that
			// was loaded.
			_tableInfo = (PreferenceTableInfo)tableInfo;

			// Each cast throws if the column is missing or holds a different type. A null Pdata
			// would be stored as null.
			_persistedPreferenceId = (int)reader[_tableInfo.PreferenceId];
			_persistedType = (short)reader[_tableInfo.Type];
			_persistedPdata = (string)reader[_tableInfo.Pdata];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset runs after all persisted fields are filled, so the row comes out loaded and
			// not dirty.
			Reset();
		}

		/// <summary>
		/// Shall be called by Save after the save has been executed. After the
		/// call current values and persisted values shall be identical.
		/// </summary>
		/// <param name="primaryKey">Primary key for a newly stored PreferenceRow.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here. The persisted key follows in OnSavedAsync when the
			// save succeeds.
			_currentPreferenceId = primaryKey;
		}

		/// <summary>
		/// OnSave is called before the row is persisted.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called after the row has been persisted. Saved succeeded if bSucceeded is true.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are copied only after a successful insert or update, so a
				// failed save keeps the row dirty and it can be tried again.
				if (SqlType == SqlType.IsUpdate || SqlType == SqlType.IsInsert)
				{
					_persistedPreferenceId = _currentPreferenceId;
					_persistedType = _currentType;
					_persistedPdata = _currentPdata;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base call comes after the copy, so base logic sees the row as saved and not
			// dirty.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validate the current data.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator may change the current values.
			rowValidator.ValidateField(ref _currentPreferenceId, _tableInfo.PreferenceId);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentPdata, _tableInfo.Pdata);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
	}
}
