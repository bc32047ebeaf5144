namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Factory;
	using ZenreTix.Util;
	using ZenreTix.Exceptions;
	using Zomp.SyncMethodGenerator;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Raccolta di dati relativi al collegamento dei preventivi con gli ERP.<br /> 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class QuoteConnectionRow : TableRowBase
	{
#region index and builder abstract classes

		#region quoteconnectionrowidx
		/// <summary>
		/// The base abstract class for QuoteConnection rows index classes.<br />
		/// The QuoteConnectionRowIdx and (the private) CustomSearch class
		/// both inherit from this class. (Useful for creating generic queries).<br />
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class QuoteConnectionRowIdxBase : IdxBase<QuoteConnectionTableInfo>
		{
			public static implicit operator QuoteConnectionRow(QuoteConnectionRowIdxBase pThis)
			{
			    return pThis.ToQuoteConnectionRow();
			}

			public static implicit operator QuoteConnectionRows(QuoteConnectionRowIdxBase pThis)
			{
			    return pThis.ToQuoteConnectionRows();
			}

#region idxbase constructor

			/// <summary>
			/// The constructor.<br />
			/// </summary>
			protected QuoteConnectionRowIdxBase() : base(TablesInfo.GetQuoteConnectionTableInfo())
			{ } // end of constructor

#endregion

#region properties

			/// <summary>
			/// Gets the QuoteConnectionTableInfo of this index.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public QuoteConnectionTableInfo QuoteConnectionTableInfo
			{
				get
				{
					return TableInfo;
				} // end of get
			} // end of QuoteConnectionTableInfo property

#endregion

#region to row
			/// <summary>
			/// Transforms this object to an included object of the inherited Row type.<br />
			/// The row is inserted in cache, so you will get singleton functionality: Every time you
			/// load a row with the same primary key, you will get the same object in memory.<br />
			/// If SxApplySecurity is turned off for the current Right Sentry, no security is handled.<br />
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteConnectionRow> ToQuoteConnectionRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler means no load handler is involved; the overload below does the
				// actual loading.
				return await ToQuoteConnectionRowAsync(null, cancellationToken);
			} // end of ToQuoteConnectionRowAsync
			
			/// <summary>
			/// Transforms this object to an included object of the inherited Row type.<br />
			/// The row is inserted in cache, so you will get singleton functionality: Every time you
			/// load a row with the same primary key, you will get the same object in memory.<br />
			/// If SxApplySecurity is turned off for the current Right Sentry, no security is handled.<br />
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteConnectionRow> ToQuoteConnectionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory receives this index as the constructor argument, so the row keeps
				// this index's table info and uses the index to pick the row it loads.
				var row = (QuoteConnectionRow)ClassFactory.Create(typeof(QuoteConnectionRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			} // end of RowLoadAsync

			/// <summary>
			/// Transforms this object to an included object of the inherited Rows type.<br />
			/// If SxApplySecurity is turned off for the current Right Sentry, no security is handled.<br />
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteConnectionRows> ToQuoteConnectionRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToQuoteConnectionRowsAsync(null, cancellationToken);
			} // end of ToQuoteConnectionRowsAsync

			/// <summary>
			/// Transforms this object to an included object of the inherited Rows type.<br />
			/// If SxApplySecurity is turned off for the current Right Sentry, no security is handled.<br />
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteConnectionRows> ToQuoteConnectionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The rows collection is built around this index, so the same restriction and
				// ordering select every row it loads.
				var rows = new QuoteConnectionRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			} // end of RowsLoad
#endregion
		} // end of QuoteConnectionRowIdxBase

		#endregion

		#region quoteconnectionrowidx
		/// <summary>
		/// The QuoteConnectionRowIdx (Idx = index) is a super class for all xxxRowIdxYyy
		/// classes. Each index defines which row to retrieve from database.<br />
		/// If more data is fetched with the index, several rows can be returned.<br />
		/// If no data is retrieved from database, a null value is returned.<br />
		/// You can with advantage use the Load*** methods of you usually use methods like
		/// QuoteConnectionRow.From*() SELECT statements should be performed for best performance.<br />
		/// The indexes use an AND join for all properties that are filled inside them.<br />
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class QuoteConnectionRowIdx : QuoteConnectionRowIdxBase
		{
			protected QuoteConnectionRowIdx() { } // end of constructor
		} // end of QuoteConnectionRowIdx
		#endregion
#endregion

#region index classes
#region IdxQuoteConnectionId
/// <summary>
/// A typed index class used to select QuoteConnectionRow on Primary Key where one is known.<br />
/// </summary>
[ExcludeFromCodeCoverage]
public class IdxQuoteConnectionId : QuoteConnectionRowIdx
{
	//Unique index field:
	private int _quoteConnectionId;

	/// <summary>
	/// The constructor.<br />
	/// </summary>
	/// <param name="quoteConnectionId">A Primary Key property.</param>
	public IdxQuoteConnectionId(int quoteConnectionId)
	{
		// Only the key is stored here; the query is built later from InnerRestriction, so a key of
		// 0 still produces a valid WHERE clause that simply matches nothing.
		_quoteConnectionId = quoteConnectionId;
	} // end of constructor

	/// <summary>
	/// Update a row with your data.<br />
	/// This call is used in the internals of QuoteConnectionRow. You should never need to
	/// call this method.<br />
	/// </summary>
	public override void UpdateRow(TableRowBase baseRow)
	{
		((QuoteConnectionRow)baseRow)._currentQuoteConnectionId = _quoteConnectionId;
	} // end of UpdateRow

	/// <summary>
	/// Used internally to generate the Restriction inserted in the Where clause when performing requests.<br />
	/// </summary>
	protected override Restriction InnerRestriction
	{
		get
		{
			// The key is sent as a bound parameter rather than inlined into the SQL text.
			return TableInfo.QuoteConnectionId.Equal(S.Parameter(_quoteConnectionId));
		} // end of get
	} // end of InnerRestriction 
} // end of IdxQuoteConnectionId
#endregion

#region CustomSearch
/// <summary>
/// A typed index class to be used as argument to a From* function of QuoteConnectionRow.<br />
/// This class gives you the opportunity to create Restriction Trees and pass the root
/// of the tree directly to the From* query function.<br />
/// This is more advanced than the From* functions themselves and offers the added 
/// possibility of sorting the row by multiple parameters.
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class CustomSearch : QuoteConnectionRowIdx
{
	/// <summary>
	/// The constructor.<br />
	/// </summary>
	public CustomSearch()
	{
		// The OrderBy is created up front and has no setter, so callers add sort fields to this
		// instance rather than replacing it.
		_orderBy = PrivateSelect.CreateOrderBy();
	} // end of constructor


	/// <summary>
	/// Update a row with your data.<br />
	/// This call is used in the internals of QuoteConnectionRow. You should never need to
	/// call this method.
	/// </summary>
	public override void UpdateRow(TableRowBase row)
	{ } // end of UpdateRow

	/// <summary>
	/// Used internally to generate the Restriction inserted in the Where clause when performing requests.<br />
	/// </summary>
	protected override Restriction InnerRestriction
	{
		get
		{
			// This stays null until Restriction is set or RestrictionAnd/RestrictionOr is called,
			// so a fresh CustomSearch carries no restriction of its own.
			return _restriction;
		} // end of get
	} // end of InnerRestriction 

	/// <summary>
	/// Used internally to generate the OrderBy inserted in the Where clause when performing requests.<br />
	/// </summary>
	protected override OrderBy InnerOrderBy
	{
		get
		{
			return _orderBy;
		} // end of get
	} // end of InnerOrderBy 

	#region search manipulation

	Restriction _restriction;

	/// <summary>
	/// The Restriction root for a restriction tree that can be passed to any
	/// QuoteConnectionRow.From* query function.<br />
	/// </summary>
	public Restriction Restriction
	{
		get
		{
			return _restriction;
		} // end of get
		set
		{
			_restriction = value;
		} // end of set
	} // end of Restriction property

	OrderBy _orderBy;

	/// <summary>
	/// The OrderBy property can be populated to sort a row passed to any
	/// QuoteConnectionRow.From* query function. The From* function will detect that you have chosen
	/// to sort the resulting row from the row itself and hence no sorting will be added to the
	/// query itself. Internally in the OrderBy class, a simple QuickSort is performed on the
	/// selected fields sorting the more significant field before less significant fields.<br />
	/// </summary>
	public OrderBy OrderBy
	{
		get
		{
			return _orderBy;
		} // end of get
	} // end of OrderBy

	/// <summary>
	/// RestrictionAnd 'ands' a Restriction to any existing Restriction in the CustomSearch row.<br />
	/// </summary>
	public void RestrictionAnd(Restriction rightHandSide)
	{
		// The first call just stores the restriction, so the tree can be built up from nothing
		// without a dummy starting term.
		if (_restriction == null)
			_restriction = rightHandSide;
		else
			_restriction = _restriction.And(rightHandSide);
	} // end of RestrictionAnd

	/// <summary>
	/// RestrictionOr 'ors' a Restriction to any existing Restriction in the CustomSearch row.<br />
	/// </summary>
	public void RestrictionOr(Restriction rightHandSide)
	{
		// Each call wraps the whole existing tree, so A, then And B, then Or C gives (A AND B) OR
		// C, not A AND (B OR C).
		if (_restriction == null)
			_restriction = rightHandSide;
		else
			_restriction = _restriction.Or(rightHandSide);
	} // end of RestrictionOr

	#endregion
} // end of CustomSearch
#endregion
#endregion

#region static row functions

		#region from row

		/// <summary>
		/// Returns a Row, given a QuoteConnectionTableInfo as filter.<br />
		/// </summary>
		public static QuoteConnectionRow GetFromReader(SoDataReader reader, QuoteConnectionTableInfo tableInfo)
		{
			// A row is always returned, even when the reader has no matching data; check IsNew to
			// tell the two cases apart.
			QuoteConnectionRow tableRow = CreateNew();

			// A null primary key column, as from an outer join with no match, leaves the row blank
			// and new instead of failing on the casts in OnLoad.
			if (reader[tableInfo.QuoteConnectionId] != null)
			{
				tableRow.Load(reader, tableInfo);
			}
			return tableRow;
		} // end of GetFromReader



		/// <summary>
		/// Gets one QuoteConnectionRow, based on a custom search.<br />
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<QuoteConnectionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToQuoteConnectionRowAsync(cancellationToken);
		} // end of GetFromCustomSearch




		/// <summary>
		/// Gets one QuoteConnectionRow, given a IdxQuoteConnectionId as filter.<br />
		/// </summary>
		public static async Task<QuoteConnectionRow> GetFromIdxQuoteConnectionIdAsync(int quoteConnectionId, CancellationToken cancellationToken = default)
		{
			// For a key with no matching record, the result follows ToQuoteConnectionRowAsync and
			// not a separate lookup here.
			var idx = new IdxQuoteConnectionId(quoteConnectionId);
			return await idx.ToQuoteConnectionRowAsync(cancellationToken);
		} // end of GetFromIdxQuoteConnectionId




		#region createnew






		/// <summary>
		/// Creates a new QuoteConnectionRow. This method should always be used when creating new rows.<br />
		/// </summary>
		public static QuoteConnectionRow CreateNew()
		{
			// Rows are created through the class factory, so a registered subclass is returned in
			// place of this type.
			return (QuoteConnectionRow)ClassFactory.Create(typeof(QuoteConnectionRow));
		} // end of CreateNew
		#endregion

		#endregion
#endregion


		protected internal QuoteConnectionRow(QuoteConnectionRow.QuoteConnectionRowIdxBase idx)
			:base(idx)
		{
			// A null index is allowed and falls back to the default table info, so CreateNew works
			// without a search.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetQuoteConnectionTableInfo();
		} // end of contructor
#region fields
		private QuoteConnectionTableInfo _tableInfo;

#region persisted values

		/// <summary>The (persisted) value of the field: QuoteConnectionId.  
		/// </summary>
		protected int _persistedQuoteConnectionId;

		/// <summary>The (persisted) value of the field: Rank. Specifies the ordering of the connections.  
		/// </summary>
		protected int _persistedRank;

		/// <summary>The (persisted) value of the field: ErpConnectionId. Refers to the connection of this quote.  
		/// </summary>
		protected int _persistedErpConnectionId;

		/// <summary>The (persisted) value of the field: AllAccess.  
		/// </summary>
		protected short _persistedAllAccess;

		/// <summary>The (persisted) value of the field: Deleted. The intended way is that datarows are only marked as deleted, and not physically deleted.  
		/// </summary>
		protected short _persistedDeleted;

		/// <summary>The (persisted) value of the field: RegisteredAssociateId. 
		/// </summary>
		protected int _persistedRegisteredAssociateId;

		/// <summary>The (persisted) value of the field: UpdatedAssociateId. 
		/// </summary>
		protected int _persistedUpdatedAssociateId;

		/// <summary>The (persisted) value of the field: UpdatedCount. 
		/// </summary>
		protected short _persistedUpdatedCount;
		#endregion

#region current values

		/// <summary>The current value of the field: QuoteConnectionId.  
		/// </summary>
		protected int _currentQuoteConnectionId;

		/// <summary>The current value of the field: Rank. Specifies the ordering of the connections.  
		/// </summary>
		protected int _currentRank;

		/// <summary>The current value of the field: ErpConnectionId. Refers to the connection of this quote.  
		/// </summary>
		protected int _currentErpConnectionId;

		/// <summary>The current value of the field: AllAccess.  
		/// </summary>
		protected short _currentAllAccess;

		/// <summary>The current value of the field: Deleted. The intended way is that datarows are only marked as deleted, and not physically deleted.  
		/// </summary>
		protected short _currentDeleted;

		/// <summary>The current value of the field: RegisteredAssociateId. 
		/// </summary>
		protected int _currentRegisteredAssociateId;

		/// <summary>The current value of the field: UpdatedAssociateId. 
		/// </summary>
		protected int _currentUpdatedAssociateId;

		/// <summary>The current value of the field: UpdatedCount. 
		/// </summary>
		protected short _currentUpdatedCount;
		#endregion
#endregion

		#region strings and constants (Properties/Fields)

		/// <summary>The (persisted) value of the field: ERPName.  
		/// </summary>
		protected String _persistedERPName = string.Empty;

		/// <summary>The (persisted) value of the field: DisplayName.  
		/// </summary>
		protected String _persistedDisplayName = string.Empty;

		/// <summary>The (persisted) value of the field: DisplayDescription.  
		/// </summary>
		protected String _persistedDisplayDescription = string.Empty;

		/// <summary>The (persisted) value of the field: ConnectorName.  
		/// </summary>
		protected String _persistedConnectorName = string.Empty;

		/// <summary>The (persisted) value of the field: ExtraData.  
		/// </summary>
		protected String _persistedExtraData = string.Empty;

		/// <summary>The (persisted) value of the field: Registered. Is set with the associates current time when row is created.  
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;

		/// <summary>The (persisted) value of the field: Updated. Is set with the associates current time when row is updated.  
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;

		/// <summary>The current value of the field: ERPName.  
		/// </summary>
		protected String _currentERPName = string.Empty;

		/// <summary>The current value of the field: DisplayName.  
		/// </summary>
		protected String _currentDisplayName = string.Empty;

		/// <summary>The current value of the field: DisplayDescription.  
		/// </summary>
		protected String _currentDisplayDescription = string.Empty;

		/// <summary>The current value of the field: ConnectorName.  
		/// </summary>
		protected String _currentConnectorName = string.Empty;

		/// <summary>The current value of the field: ExtraData.  
		/// </summary>
		protected String _currentExtraData = string.Empty;

		/// <summary>The current value of the field: Registered. Is set with the associates current time when row is created.  
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;

		/// <summary>The current value of the field: Updated. Is set with the associates current time when row is updated.  
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;
#endregion

#region "Getters"

		/// <summary>
		/// Used to generically retrieve a field value through an explicit name.<br />
		/// May be convenient when handling more tables.
		/// </summary>
		public override Object this[String fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "quoteconnectionid": return QuoteConnectionId;
					case "erpname": return ERPName;
					case "displayname": return DisplayName;
					case "displaydescription": return DisplayDescription;
					case "rank": return Rank;
					case "connectorname": return ConnectorName;
					case "extradata": return ExtraData;
					case "erpconnectionid": return ErpConnectionId;
					case "allaccess": return AllAccess;
					case "deleted": return Deleted;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default:
						// Unknown names throw rather than returning null, so a typo fails loudly.
						throw new ArgumentException("Unknown field: " + fieldName);
				} // end of switch()
			} // end of get
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "quoteconnectionid":
						// The primary key can never be set by name; only SetPrimaryKey and
						// SetRowAsNew change it.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "erpname":
						// Casts are exact, so boxing an int for a short field such as AllAccess
						// throws InvalidCastException instead of converting.
						ERPName = (System.String)value;
						break;
					case "displayname":
						DisplayName = (System.String)value;
						break;
					case "displaydescription":
						DisplayDescription = (System.String)value;
						break;
					case "rank":
						Rank = (System.Int32)value;
						break;
					case "connectorname":
						ConnectorName = (System.String)value;
						break;
					case "extradata":
						ExtraData = (System.String)value;
						break;
					case "erpconnectionid":
						ErpConnectionId = (System.Int32)value;
						break;
					case "allaccess":
						AllAccess = (System.Int16)value;
						break;
					case "deleted":
						Deleted = (System.Int16)value;
						break;
					case "registered":
						Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (System.Int32)value;
						break;
					case "updated":
						Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (System.Int32)value;
						break;
					case "updatedcount":
						UpdatedCount = (System.Int16)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				} // end of switch()
			} // end of set
		} // end of this[]

		/// <summary>
		/// Used internally to generically set a field value through an explicit name.
		/// </summary>
		protected override void InternalSetValue(String fieldName, Object value)
		{
			// This mirrors the indexer setter; keep both switches in step when fields are added.
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "quoteconnectionid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "erpname":
					ERPName = (System.String)value;
					break;
				case "displayname":
					DisplayName = (System.String)value;
					break;
				case "displaydescription":
					DisplayDescription = (System.String)value;
					break;
				case "rank":
					Rank = (System.Int32)value;
					break;
				case "connectorname":
					ConnectorName = (System.String)value;
					break;
				case "extradata":
					ExtraData = (System.String)value;
					break;
				case "erpconnectionid":
					ErpConnectionId = (System.Int32)value;
					break;
				case "allaccess":
					AllAccess = (System.Int16)value;
					break;
				case "deleted":
					Deleted = (System.Int16)value;
					break;
				case "registered":
					Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (System.Int32)value;
					break;
				case "updated":
					Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (System.Int32)value;
					break;
				case "updatedcount":
					UpdatedCount = (System.Int16)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			} // end of switch()
		} // end of InternalSetValue


#endregion "Getters"

		#region PrimaryKey & PrimaryKeyValue
		/// <summary>
		/// Set the value of the persisted primary key.<br />
		/// This method is used when returning primary key from stored procedure.<br />
		/// It is not used in day to day development.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set, so the row stays IsNew until a successful save copies
			// it to the persisted key.
			_currentQuoteConnectionId = primaryKey;
		} // end of SetPrimaryKey
		#endregion

		#region misc. method overrides and possible overrides

		#region SetDefaultsAsync
		/// <summary>
		/// Sets the defaults for this row used in InsertNew.<br />
		/// You will not need to call this method unless you use BatchSave.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// The defaulter fills defaults in place on this row; the strategy decides which ones
			// apply.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		} // end of SetDefaultsAsync
		#endregion

		#region Reset
		/// <summary>
		/// Used to restore the last persisted values to the "working copy".<br />
		/// Sometimes convenient when you changed values and want to "abort changes".
		/// </summary>
		protected override void Reset()
		{
			// Every field is restored, including the key, so after Reset IsDirty is false.
			_currentQuoteConnectionId = _persistedQuoteConnectionId;
			_currentERPName = _persistedERPName;
			_currentDisplayName = _persistedDisplayName;
			_currentDisplayDescription = _persistedDisplayDescription;
			_currentRank = _persistedRank;
			_currentConnectorName = _persistedConnectorName;
			_currentExtraData = _persistedExtraData;
			_currentErpConnectionId = _persistedErpConnectionId;
			_currentAllAccess = _persistedAllAccess;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		} // end of Reset
		#endregion


#region OnLoad

		/// <summary>
		/// Internal object used when loading an object using Load()
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info from the reader replaces the one set at construction, so the column
			// lookups below use the same table info the query used.
			_tableInfo = (QuoteConnectionTableInfo)tableInfo;
			// The casts assume every column is non-null and of the exact type; a DBNull or widened
			// type throws here.
			_persistedQuoteConnectionId = (Int32)reader[_tableInfo.QuoteConnectionId];
			_persistedERPName = (String)reader[_tableInfo.ERPName];
			_persistedDisplayName = (String)reader[_tableInfo.DisplayName];
			_persistedDisplayDescription = (String)reader[_tableInfo.DisplayDescription];
			_persistedRank = (Int32)reader[_tableInfo.Rank];
			_persistedConnectorName = (String)reader[_tableInfo.ConnectorName];
			_persistedExtraData = (String)reader[_tableInfo.ExtraData];
			_persistedErpConnectionId = (Int32)reader[_tableInfo.ErpConnectionId];
			_persistedAllAccess = (Int16)reader[_tableInfo.AllAccess];
			_persistedDeleted = (Int16)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			// Reset copies the fresh persisted values into the working copy, so a just-loaded row
			// is not dirty.
			Reset();
		} // end of OnLoad
#endregion

#region OnSaveAsync
		/// <summary>
		/// Internal method used as entry point when saving objects.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		} // end of OnSaveAsync
#endregion

#region OnSavedAsync
		/// <summary>
		/// Internal method called when the database object has been saved.<br />
		/// If succeeded, the object is set as loaded and all persisted values are updated
		/// to fit the "current values".
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are synced only after an insert or update; after any other
				// statement or a failed save they stay as they were, so IsDirty keeps reporting
				// the pending changes.
				if (SqlType is SqlType.IsInsert or SqlType.IsUpdate)
				{
					_persistedQuoteConnectionId = _currentQuoteConnectionId;
					_persistedERPName = _currentERPName;
					_persistedDisplayName = _currentDisplayName;
					_persistedDisplayDescription = _currentDisplayDescription;
					_persistedRank = _currentRank;
					_persistedConnectorName = _currentConnectorName;
					_persistedExtraData = _currentExtraData;
					_persistedErpConnectionId = _currentErpConnectionId;
					_persistedAllAccess = _currentAllAccess;
					_persistedDeleted = _currentDeleted;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				} // end of if
			} // end of if
			// The base call runs last, so it sees persisted values already synced.
			await base.OnSavedAsync(bSucceeded);
		} // end of OnSavedAsync
#endregion

		#region visual basic stuff

		#endregion

		#region internal stuff

		#region inner Parameter/ArgumentParameter collections

		#region InnerPrimaryKeyValue
		/// <summary>
		/// Used to determine the row's primary key value.<br />
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The value is already an int, so the conversion does not change it.
				return S.Parameter(Convert.ToInt32(_currentQuoteConnectionId));
			} // end of get
		} // end of InnerPrimaryKeyValue
#endregion

		#region InnerPrimaryKey
		/// <summary>
		/// Used to determine the row's FieldInfo class for the primary key.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.QuoteConnectionId;
			} // end of get
		} // end of InnerPrimaryKey
#endregion

		#region IsNew

		/// <summary>
		/// Used to determine if a row is a persisted row or not (that is if a new one should be 
		/// inserted on save or an old one updated).<br />
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A persisted key of 0 is the only marker for a new row, so a database key of 0
				// would always be treated as new.
				return _persistedQuoteConnectionId == 0;
			} // end of get
		} // end of IsNew
#endregion

		#region SetRowAsNew
		/// <summary>
		/// This method must be used when the developer wishes to save a ZenreTix.CRM.Rows.QuoteConnectionRow.QuoteConnectionRow as a new row in the database, although the row in question
		/// at some point has been loaded from database. If this is not done, then the save method will not create a new row in the database.
		/// </summary>
		public override void SetRowAsNew()
		{
			// The current key is made different from the persisted one, so IsDirty becomes true
			// and the next save inserts.
			_persistedQuoteConnectionId = 0;
			// -1 is the key value written in the insert's field list; see InnerFieldValuePairs.
			_currentQuoteConnectionId = -1;
		} // end of SetRowAsNew
		#endregion

		#region IsDirty
		/// <summary>
		/// Used to determine if the object is dirty (that is. one or more values are changed
		/// since the object was changed from database or saved last). <br/> If the row is new, it is dirty by definition.<br />
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Strings compare by value here, so setting the same text again does not make the
				// row dirty.
				return (_currentQuoteConnectionId != _persistedQuoteConnectionId
					|| _currentERPName != _persistedERPName
					|| _currentDisplayName != _persistedDisplayName
					|| _currentDisplayDescription != _persistedDisplayDescription
					|| _currentRank != _persistedRank
					|| _currentConnectorName != _persistedConnectorName
					|| _currentExtraData != _persistedExtraData
					|| _currentErpConnectionId != _persistedErpConnectionId
					|| _currentAllAccess != _persistedAllAccess
					|| _currentDeleted != _persistedDeleted
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount);
			} // end of get
		} // end of IsDirty
#endregion

		#region InnerFieldValuePairs
		/// <summary>
		/// Used to determine the ArgumentParameter collection used on insert/updates when saving
		/// this row.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argColl = new ArgumentParameterCollection();
				// New rows send every column, including the key, so the insert has a full field
				// list.
				if (IsNew)
				{
					argColl[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId);
					argColl[_tableInfo.ERPName] = S.Parameter(_currentERPName);
					argColl[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
					argColl[_tableInfo.DisplayDescription] = S.Parameter(_currentDisplayDescription);
					argColl[_tableInfo.Rank] = S.Parameter(_currentRank);
					argColl[_tableInfo.ConnectorName] = S.Parameter(_currentConnectorName);
					argColl[_tableInfo.ExtraData] = S.Parameter(_currentExtraData);
					argColl[_tableInfo.ErpConnectionId] = S.Parameter(_currentErpConnectionId);
					// The second argument true is passed for every short column: AllAccess,
					// Deleted and UpdatedCount.
					argColl[_tableInfo.AllAccess] = S.Parameter(_currentAllAccess, true);
					argColl[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					argColl[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argColl[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argColl[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argColl[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argColl[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				} // end of if(IsNew)
				else
				{
					// An update must address the persisted key; a changed current key would point
					// the WHERE clause at another row, so it throws instead.
					if (_currentQuoteConnectionId != _persistedQuoteConnectionId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteConnection.QuoteConnectionId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns are added, so an unchanged row yields an empty
					// collection.
					if (_currentERPName != _persistedERPName)
						argColl[_tableInfo.ERPName] = S.Parameter(_currentERPName);
					if (_currentDisplayName != _persistedDisplayName)
						argColl[_tableInfo.DisplayName] = S.Parameter(_currentDisplayName);
					if (_currentDisplayDescription != _persistedDisplayDescription)
						argColl[_tableInfo.DisplayDescription] = S.Parameter(_currentDisplayDescription);
					if (_currentRank != _persistedRank)
						argColl[_tableInfo.Rank] = S.Parameter(_currentRank);
					if (_currentConnectorName != _persistedConnectorName)
						argColl[_tableInfo.ConnectorName] = S.Parameter(_currentConnectorName);
					if (_currentExtraData != _persistedExtraData)
						argColl[_tableInfo.ExtraData] = S.Parameter(_currentExtraData);
					if (_currentErpConnectionId != _persistedErpConnectionId)
						argColl[_tableInfo.ErpConnectionId] = S.Parameter(_currentErpConnectionId);
					if (_currentAllAccess != _persistedAllAccess)
						argColl[_tableInfo.AllAccess] = S.Parameter(_currentAllAccess, true);
					if (_currentDeleted != _persistedDeleted)
						argColl[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentRegistered != _persistedRegistered)
						argColl[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argColl[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						argColl[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argColl[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						argColl[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				} // end of else
				return argColl;
			} // end of get
		} // end of InnerFieldValuePairs
#endregion
#endregion

#region GetPersistedFieldValue
		#region switch statements
		/// <summary>
		/// Used to return the persisted value of a certain field. Should only be used in error cases.
		/// </summary>
		public override Object GetPersistedFieldValue(FieldInfo field)
		{
			// For saved rows the field must belong to this exact table info; for new rows any
			// table info for the same table is accepted.
			if (((field.Parent == TableInfo) && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "quoteconnectionid":
						// Without read rights the caller gets a type default (0, empty string,
						// MinValue) and cannot tell it from a real value; use
						// IsPersistedFieldValueKnown to tell them apart.
						return (_sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read)) ? _persistedQuoteConnectionId : 0;
					case "erpname":
						if (!_sentries.FieldRight(_tableInfo.ERPName).CanDo(EFieldRight.Read))
							return string.Empty;
						else
							return _persistedERPName;
					case "displayname":
						if (!_sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read))
							return string.Empty;
						else
							return _persistedDisplayName;
					case "displaydescription":
						if (!_sentries.FieldRight(_tableInfo.DisplayDescription).CanDo(EFieldRight.Read))
							return string.Empty;
						else
							return _persistedDisplayDescription;
					case "rank":
						return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)) ? _persistedRank : 0;
					case "connectorname":
						if (!_sentries.FieldRight(_tableInfo.ConnectorName).CanDo(EFieldRight.Read))
							return string.Empty;
						else
							return _persistedConnectorName;
					case "extradata":
						if (!_sentries.FieldRight(_tableInfo.ExtraData).CanDo(EFieldRight.Read))
							return string.Empty;
						else
							return _persistedExtraData;
					case "erpconnectionid":
						return (_sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(EFieldRight.Read)) ? _persistedErpConnectionId : 0;
					case "allaccess":
						// The (Int16) casts keep the boxed fallback the same type as the real
						// value, so callers that unbox to short do not fail.
						return (_sentries.FieldRight(_tableInfo.AllAccess).CanDo(EFieldRight.Read)) ? _persistedAllAccess : (Int16)0;
					case "deleted":
						return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read)) ? _persistedDeleted : (Int16)0;
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (Int16)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				} // end of switch()
			} // end of if
			// Fields from another table return null rather than throwing.
			return null;
		} // end of GetPersistedFieldValue
#endregion
#endregion

#region IsPersistedFieldValueKnown
		#region switch statements
		/// <summary>
		/// Used to return if the persisted value of a certain field is known (that is, load
		/// is not done lazily). Should only be used in error cases.
		/// </summary>
		public override Boolean IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same table match as GetPersistedFieldValue, so true here means that
			// call returns the real value.
			if (((field.Parent == TableInfo) && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "quoteconnectionid":
						return _sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read);
					case "erpname":
						return _sentries.FieldRight(_tableInfo.ERPName).CanDo(EFieldRight.Read);
					case "displayname":
						return _sentries.FieldRight(_tableInfo.DisplayName).CanDo(EFieldRight.Read);
					case "displaydescription":
						return _sentries.FieldRight(_tableInfo.DisplayDescription).CanDo(EFieldRight.Read);
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "connectorname":
						return _sentries.FieldRight(_tableInfo.ConnectorName).CanDo(EFieldRight.Read);
					case "extradata":
						return _sentries.FieldRight(_tableInfo.ExtraData).CanDo(EFieldRight.Read);
					case "erpconnectionid":
						return _sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(EFieldRight.Read);
					case "allaccess":
						return _sentries.FieldRight(_tableInfo.AllAccess).CanDo(EFieldRight.Read);
					case "deleted":
						return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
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
				} // end of switch
			} // end of if
			// An unknown field name on this table also ends here and returns false, whereas
			// GetPersistedFieldValue throws for it.
			return false;
		} // end of IsPersistedFieldValueKnown
#endregion
#endregion

#region ToString
		/// <summary>
		/// Serializes this row to its string representation.
		/// This method appends the values for the primary key and
		/// displayable field of this row class.
		/// </summary>
		/// <returns>A String representing this ZenreTix.CRM.QuoteConnection.</returns>
		public override String ToString()
		{
			string strRet;

			strRet = "QuoteConnection ";
			if (IsNew)
				strRet = strRet + "[New] ";
			if (IsDirty)
				strRet = strRet + "[Dirty] ";
			// The key is always shown; new rows show 0 or -1 here.
			strRet = strRet + "(" + QuoteConnectionId.ToString() + ") ";
			// Empty text fields are skipped, and each shown field ends in ", ", so the text ends
			// with a trailing separator.
			if (_currentERPName != string.Empty)
				strRet = strRet + _currentERPName + ", ";
			if (_currentDisplayName != string.Empty)
				strRet = strRet + _currentDisplayName + ", ";
			if (_currentDisplayDescription != string.Empty)
				strRet = strRet + _currentDisplayDescription + ", ";
			if (_currentConnectorName != string.Empty)
				strRet = strRet + _currentConnectorName + ", ";
			if (_currentExtraData != string.Empty)
				strRet = strRet + _currentExtraData + ", ";
			return strRet;
		} // end of ToString
#endregion

#endregion

#endregion

#region properties

		#region TableInfo
				/// <summary>
		/// Used to determine which table this row object interacts with.<br />
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			} // end of get
		}
		#endregion

		#region QuoteConnectionTableInfo
				/// <summary>
		/// Gets the QuoteConnectionTableInfo this row object interacts with.
		/// </summary>
		public QuoteConnectionTableInfo QuoteConnectionTableInfo
		{
			get
			{
				return _tableInfo;
			} // end of get
		} // end of QuoteConnectionTableInfo property
		#endregion

		#endregion

#region data properties accessors
		/// <summary>
		/// Gets or sets the value of QuoteConnectionId (ReadOnly: True, Nullability: NOT NULL).<br />
		/// This is a mandatory field.
		/// </summary>
		public virtual Int32 QuoteConnectionId
		{
			get
			{
				return _currentQuoteConnectionId;
			} // end of get
		} // end of QuoteConnectionId

		/// <summary>
		/// Gets/sets the value of ERPName (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Size: 255, Decimals: 0.
		/// </summary>
		public virtual String ERPName
		{
			get
			{
				return _currentERPName;
			} // end of get
			set
			{
				// Setters only store the value; the dirty state comes from comparing with the
				// persisted copy, so there is no change flag to keep in step.
				if (_currentERPName != value)
				{
					// Null is accepted here even though the column is NOT NULL; Validate sees
					// every field before it is saved.
					_currentERPName = value;

				} // end of if
			} // end of set
		} // end of ERPName

		/// <summary>
		/// Gets/sets the value of DisplayName (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Size: 255, Decimals: 0.
		/// </summary>
		public virtual String DisplayName
		{
			get
			{
				return _currentDisplayName;
			} // end of get
			set
			{
				if (_currentDisplayName != value)
				{
					_currentDisplayName = value;

				} // end of if
			} // end of set
		} // end of DisplayName

		/// <summary>
		/// Gets/sets the value of DisplayDescription (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Size: 255, Decimals: 0.
		/// </summary>
		public virtual String DisplayDescription
		{
			get
			{
				return _currentDisplayDescription;
			} // end of get
			set
			{
				if (_currentDisplayDescription != value)
				{
					_currentDisplayDescription = value;

				} // end of if
			} // end of set
		} // end of DisplayDescription

		/// <summary>
		/// Gets/sets the value of Rank (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Specifies the ordering of the connections.
		/// </summary>
		public virtual Int32 Rank
		{
			get
			{
				return _currentRank;
			} // end of get
			set
			{
				if (_currentRank != value)
				{
					_currentRank = value;

				} // end of if
			} // end of set
		} // end of Rank

		/// <summary>
		/// Gets/sets the value of ConnectorName (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Size: 255, Decimals: 0.
		/// </summary>
		public virtual String ConnectorName
		{
			get
			{
				return _currentConnectorName;
			} // end of get
			set
			{
				if (_currentConnectorName != value)
				{
					_currentConnectorName = value;

				} // end of if
			} // end of set
		} // end of ConnectorName

		/// <summary>
		/// Gets/sets the value of ExtraData (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Size: 255, Decimals: 0.
		/// </summary>
		public virtual String ExtraData
		{
			get
			{
				return _currentExtraData;
			} // end of get
			set
			{
				if (_currentExtraData != value)
				{
					_currentExtraData = value;

				} // end of if
			} // end of set
		} // end of ExtraData

		/// <summary>
		/// Gets/sets the value of ErpConnectionId (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Refers to the connection of this quote.
		/// </summary>
		public virtual Int32 ErpConnectionId
		{
			get
			{
				return _currentErpConnectionId;
			} // end of get
			set
			{
				if (_currentErpConnectionId != value)
				{
					_currentErpConnectionId = value;

				} // end of if
			} // end of set
		} // end of ErpConnectionId

		/// <summary>
		/// Gets/sets the value of AllAccess (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// </summary>
		public virtual Int16 AllAccess
		{
			get
			{
				return _currentAllAccess;
			} // end of get
			set
			{
				if (_currentAllAccess != value)
				{
					_currentAllAccess = value;

				} // end of if
			} // end of set
		} // end of AllAccess

		/// <summary>
		/// Gets/sets the value of Deleted (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// The intended way is that datarows are only marked as deleted, and not physically deleted.
		/// </summary>
		public virtual Int16 Deleted
		{
			get
			{
				return _currentDeleted;
			} // end of get
			set
			{
				if (_currentDeleted != value)
				{
					_currentDeleted = value;

				} // end of if
			} // end of set
		} // end of Deleted

		/// <summary>
		/// Gets/sets the value of Registered (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Is set with the associates current time when row is created.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			} // end of get
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;

				} // end of if
			} // end of set
		} // end of Registered

		/// <summary>
		/// Gets/sets the value of RegisteredAssociateId (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// </summary>
		public virtual Int32 RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			} // end of get
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;

				} // end of if
			} // end of set
		} // end of RegisteredAssociateId

		/// <summary>
		/// Gets/sets the value of Updated (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// Is set with the associates current time when row is updated.
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			} // end of get
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;

				} // end of if
			} // end of set
		} // end of Updated

		/// <summary>
		/// Gets/sets the value of UpdatedAssociateId (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// </summary>
		public virtual Int32 UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			} // end of get
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;

				} // end of if
			} // end of set
		} // end of UpdatedAssociateId

		/// <summary>
		/// Gets/sets the value of UpdatedCount (Nullability: NOT NULL).<br />
		/// This is a mandatory field.<br />
		/// </summary>
		public virtual Int16 UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			} // end of get
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;

				} // end of if
			} // end of set
		} // end of UpdatedCount


#endregion

		#region validation

		#region Validate
		/// <summary>
		/// This method is internally used to validate Row data.
		/// It can also used externally (although this is not normally the case).<br />
		/// (ZenreTix.Data.RowValidator)
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// ValidateField takes each field by reference, so it can change the current value in
			// place.
			rowValidator.ValidateField(ref _currentQuoteConnectionId, _tableInfo.QuoteConnectionId);
			rowValidator.ValidateField(ref _currentERPName, _tableInfo.ERPName);
			rowValidator.ValidateField(ref _currentDisplayName, _tableInfo.DisplayName);
			rowValidator.ValidateField(ref _currentDisplayDescription, _tableInfo.DisplayDescription);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentConnectorName, _tableInfo.ConnectorName);
			rowValidator.ValidateField(ref _currentExtraData, _tableInfo.ExtraData);
			rowValidator.ValidateField(ref _currentErpConnectionId, _tableInfo.ErpConnectionId);
			rowValidator.ValidateField(ref _currentAllAccess, _tableInfo.AllAccess);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		} // end of Validate
#endregion

#endregion
	} // end of QuoteConnectionRow
} // end of namespace
