/*
 * Maps one SaleType database row to an object that keeps two copies of every column: the value
 * last read from or written to the database (the _persisted fields) and the value callers edit
 * (the _current fields). The nested search objects (an id lookup, a name lookup and a free-form
 * CustomSearch) build a restriction and are handed to the row's constructor, and the base class
 * then loads the row. OnLoad fills the persisted copy and Reset mirrors it into the current copy.
 * Dirtiness is never stored as a flag: IsDirty and InnerFieldValuePairs compare the two copies, so
 * a save sends every column for a new row but only the changed columns for an existing one. After
 * a successful insert or update, OnSavedAsync copies current into persisted, which makes the row
 * clean again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class SaleTypeRow : TableRowBase, IMDOListElement
	{
		#region Constructors
		/// <summary>
		/// TableRow Factory idx enabled constructor
		/// </summary>
		/// <param name="idx">An SaleTypeRow.SaleTypeRowIdxBase from where the row values are collected.</param>
		protected internal SaleTypeRow (SaleTypeRow.SaleTypeRowIdxBase idx) : base(idx)
		{
			// The idx passed in decides which table info the row uses; with no idx the row falls
			// back to the SaleType table info from TablesInfo. OnLoad may later replace it with
			// the table info the reader was built from.
			if (idx != null) {
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = TablesInfo.GetSaleTypeTableInfo();
			}
		}

		/// <summary>
		/// Creates a row of this type but without any idx to populate its value. Used for inserting new rows.
		/// </summary>
		public static SaleTypeRow CreateNew()
		{
			// Creates the row through ClassFactory with no constructor arguments; the cast
			// requires whatever the factory returns to be a SaleTypeRow, otherwise
			// InvalidCastException. Every persisted and current field starts at its declared
			// default, so the row reports IsNew (persisted id 0) and is not dirty until a field is
			// edited.
			return (SaleTypeRow) ClassFactory.Create(typeof (SaleTypeRow));
		}
		#endregion

		/// <summary>
		/// Builds a row from the current record of an open reader. When the reader yields null for
		/// SaleTypeId, the row is returned unloaded, so the caller gets a new, empty row rather
		/// than an exception. Otherwise Load reads the record through the fields of the given
		/// tableInfo.
		/// </summary>
		public static SaleTypeRow GetFromReader(SoDataReader reader, SaleTypeTableInfo tableInfo)
		{
			var row = CreateNew();
			if (reader[tableInfo.SaleTypeId] != null) {
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		///	Load a row from the database using a CustomSearch query
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<SaleTypeRow> GetFromCustomSearchAsync (CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Delegates to the search object, which creates the row with the query as its idx and
			// loads it, so the query's Restriction selects the record. The CreateSyncVersion
			// attribute makes the Zomp sync generator emit a synchronous GetFromCustomSearch from
			// this method.
			return await query.ToSaleTypeRowAsync(cancellationToken);
		}
		
		/// <summary>
		///	Load a row from the database using an idx on SaleTypeId
		/// </summary>
		/// <param name="cancellationToken">
		///	An optional cancelation token that can be used to gracefully cancel this operation.
		/// </param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<SaleTypeRow> GetFromIdxSaleTypeIdAsync (int saleTypeId, CancellationToken cancellationToken = default)
		{
			// The idx carries the id both as a restriction (SaleTypeId equal to the parameter)
			// and, through UpdateRow, as a value copied into a row. ToSaleTypeRowAsync builds the
			// row around the idx and loads it. Example: GetFromIdxSaleTypeIdAsync(7) looks for the
			// record whose SaleTypeId is 7.
			var idx = new IdxSaleTypeId (saleTypeId);
			return await idx.ToSaleTypeRowAsync(cancellationToken);
		}
		/// <summary>
		///	Load a row from the database using an idx on Name
		/// </summary>
		/// <param name="cancellationToken">
		///	An optional cancelation token that can be used to gracefully cancel this operation.
		/// </param>
		public async static Task<SaleTypeRow> GetFromIdxNameAsync (string name, CancellationToken cancellationToken = default)
		{
			// Follows the same path as the id lookup but matches Name exactly through an equality
			// restriction. This method carries no CreateSyncVersion attribute, so no synchronous
			// counterpart is generated from it.
			var idx = new IdxName (name);
			return await idx.ToSaleTypeRowAsync(cancellationToken);
		}

		
		
		#region Table Information

		/// <summary>
		/// Holds the table information for this Micro Data Object - see TabelInfo and FieldInfo for real descriptions
		/// </summary>
		private SaleTypeTableInfo _tableInfo;

		/// <summary>
		/// Returns the table info for this row.
		/// </summary>
		/// <seealso cref="ZenreTix.Data.TableInfo"/>
		public override ZenreTix.Data.SQL.TableInfo TableInfo {
			get {
				return _tableInfo;
			}
		}

		/// <summary>
		/// Returns the strong typed table info for the SaleType table.
		/// </summary>
		/// <see cref="ZenreTix.CRM.Data.SaleTypeTableInfo"/>
		public SaleTypeTableInfo SaleTypeTableInfo {
			get {
				return _tableInfo;
			}
		}

		/// <summary>
		///  Sets default values using the supplied strategy
		/// </summary>
		/// <param name="strategy">Set fields with or without values</param>
		/// <seealso cref="ZenreTix.Data.Defaulters"/>
		/// <remarks> Do not remove unless you really do not want to set default values. This method is called from TableRowBase constructor </remarks>
		/// <param name="cancellationToken">
		///	An optional cancelation token that can be used to gracefully cancel this operation.
		/// </param>
		public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Hands the whole row to RowDefaulter, which applies the strategy; the row itself
			// holds no default logic beyond the field initializers.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		/// <summary>
		///  Provides most relevant information of the row so that it can be recognized easily when debugging
		/// </summary>
		public override string ToString()
		{
			// Builds a debug label from the New and Dirty flags, the id and the non-empty text
			// columns, each followed by ", ". Example: a fresh row whose Name was set to "Web"
			// gives "SaleType [New] [Dirty] (0) Web, ", because its persisted id is 0 and its Name
			// differs from the persisted empty string.
			string s = "SaleType ";
			if (IsNew) s += "[New] ";
			if (IsDirty) s += "[Dirty] ";
			s += "(" + this.SaleTypeId.ToString() + ") ";
			// A null string is not equal to string.Empty, so a null Name still takes this branch;
			// concatenating null yields an empty string, and only ", " is added.
			if (this._currentName != string.Empty) {
				s += this._currentName + ", ";
			}
			if (this._currentTooltip != string.Empty) {
				s += this._currentTooltip + ", ";
			}
			if (this._currentDocumentGroupingFields != string.Empty) {
				s += this._currentDocumentGroupingFields + ", ";
			}
			if (this._currentArchiveGroupingFields != string.Empty) {
				s += this._currentArchiveGroupingFields + ", ";
			}
			return s;
		}

		/// <summary>
		/// Key reads this value to decide whether the row can supply a key.
		/// </summary>
		public MDOListElementType ElementType {
			get { return _nodeType; }
			set { _nodeType = value; }
		}

		public int Key {
			get {
				// Only the three listed element kinds have a key, which is the current SaleTypeId.
				// Any other kind throws SoException, and so does the enum's default value if it is
				// not one of the three.
				switch (_nodeType) {
				case MDOListElementType.Item:
				case MDOListElementType.Heading:
				case MDOListElementType.HeadingLink:
					return this.SaleTypeId;
				default:
					throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
				}
			}
		}

		/// <summary>
		/// The list element's value is the row itself, so consumers of IMDOListElement get the full
		/// row rather than a single column.
		/// </summary>
		public object Value {
			get {
				return this;
			}
		}
		#region InnerPrimaryKeyValue
		/// <summary>
		/// Returns the value for the primary key. This value is currently a int, but it should cast properly to any strong type.
		/// </summary>
		/// <seealso cref="ZenreTix.Data.S"/>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
			get {
				// Uses the current id, not the persisted one. After SetRowAsNew the key parameter
				// therefore carries -1 until SetPrimaryKey replaces it.
				return S.Parameter(Convert.ToInt32(_currentSaleTypeId));
			}
		}
		#endregion

		#region InnerPrimaryKey
		/// <summary>
		/// Returns the FieldInfo object that decribes the primary key of this row.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey {
			get {
				// This is the same column that InnerPrimaryKeyValue supplies a value for; both
				// read from _tableInfo, so they refer to the same table info.
				return _tableInfo.SaleTypeId;
			}
		}
		#endregion

		#region Dirty and New flags

		/// <summary>
		/// Is the row a newly created row, not yet inserted in the database?  This value is set to false after the row has been saved.
		/// </summary>
		public override bool IsNew {
			get {
				// Derived purely from the persisted id: 0 means the row has not been loaded or
				// saved. Loading sets the persisted id from the database, and OnSavedAsync copies
				// the current id into it after an insert, so a row saved with a non-zero id stops
				// being new. A stored id of 0 would make a loaded row look new.
				return this._persistedSaleTypeId == 0;
			}
		}

		/// <summary>
		/// Sets the row as new so that it will be inserted and not updated into the database.
		/// </summary>
		public override void SetRowAsNew ()
		{
			// Clearing the persisted id makes IsNew true. Setting the current id to -1 makes it
			// differ from the persisted 0, so IsDirty is true as well. A later save then takes the
			// IsNew branch of InnerFieldValuePairs, which sends every current column, including
			// SaleTypeId as -1 unless SetPrimaryKey has replaced it. The other persisted fields
			// keep their loaded values.
			_persistedSaleTypeId = 0;
			_currentSaleTypeId = -1;
		}

		/// <summary>
		// Is the row Dirty, ie. has it changed since it was fetched from the database?  This value is set to false after the row has been saved.
		/// Changes are tracked on column (field) level so that only the fields that has actually changed will be updated.
		/// </summary>
		public override bool IsDirty {
			get {
				// Compares every current field with its persisted twin, so no dirty flag is
				// stored. Example: editing Rank from 3 to 4 makes the row dirty, and setting it
				// back to 3 makes it clean again. A new row holding only defaults is not dirty.
				// Strings compare by value with !=.
				return 
					_currentSaleTypeId != _persistedSaleTypeId ||
					_currentName != _persistedName ||
					_currentRank != _persistedRank ||
					_currentTooltip != _persistedTooltip ||
					_currentDeleted != _persistedDeleted ||
					_currentSaleDuration != _persistedSaleDuration ||
					_currentDurationUnit != _persistedDurationUnit ||
					_currentHasGuide != _persistedHasGuide ||
					_currentIsAutoAdvance != _persistedIsAutoAdvance ||
					_currentSaleTypeCatId != _persistedSaleTypeCatId ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount ||
					_currentHasStakeholders != _persistedHasStakeholders ||
					_currentAllowQuoteAlternatives != _persistedAllowQuoteAlternatives ||
					_currentDefaultQuoteValidity != _persistedDefaultQuoteValidity ||
					_currentQuoteLinesTemplate != _persistedQuoteLinesTemplate ||
					_currentMaxDiscountPercentSet != _persistedMaxDiscountPercentSet ||
					_currentMinEarningPercentSet != _persistedMinEarningPercentSet ||
					_currentMaxDiscountPercent != _persistedMaxDiscountPercent ||
					_currentMinEarningPercent != _persistedMinEarningPercent ||
					_currentConfirmationLinesTemplate != _persistedConfirmationLinesTemplate ||
					_currentDocumentGroupingFields != _persistedDocumentGroupingFields ||
					_currentArchiveGroupingFields != _persistedArchiveGroupingFields;
			}
		}
		#endregion
		
		#region GetPersistedFieldValue & IsKnown
		/// <summary>
		/// Returns the value a column had at the last load or save, boxed, after a read-right check
		/// through _sentries for that column. The field name is lower-cased and stripped of
		/// underscores, so "Sale_Type_Id" and "SALETYPEID" both reach the saletypeid case. Without
		/// read right the column's type default is returned instead (0, (short)0, string.Empty,
		/// DateTime.MinValue or DurationUnit 0), so a denied value looks like a real zero;
		/// IsPersistedFieldValueKnown tells the two apart.
		/// </summary>
		public override object GetPersistedFieldValue (FieldInfo field)
		{
			// For a saved row, the field must belong to this row's own table info (field.Parent ==
			// _tableInfo). For a new row, any table info that IsSameTable accepts is enough. When
			// this check fails the method returns null; when it passes but the column name is
			// unknown, the method throws.
			if ((field.Parent == _tableInfo && !IsNew) || (field.Parent.IsSameTable(_tableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
				case "saletypeid":
					return (_sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read))
						? _persistedSaleTypeId
						: 0;
				case "name":
					return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
						? _persistedName
						: string.Empty;
				case "rank":
					// The (short)0 fallback keeps both arms short, so the boxed result is a short
					// on either path. A plain 0 would give the conditional the type int, and a
					// caller unboxing the result as short would get InvalidCastException.
					return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
						? _persistedRank
						: (short)0;
				case "tooltip":
					return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
						? _persistedTooltip
						: string.Empty;
				case "deleted":
					return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read))
						? _persistedDeleted
						: (short)0;
				case "saleduration":
					return (_sentries.FieldRight(_tableInfo.SaleDuration).CanDo(EFieldRight.Read))
						? _persistedSaleDuration
						: 0;
				case "durationunit":
					// (DurationUnit)0 keeps the fallback typed as the enum, matching the persisted
					// field, even when read right is missing.
					return (_sentries.FieldRight(_tableInfo.DurationUnit).CanDo(EFieldRight.Read))
						? _persistedDurationUnit
						: (DurationUnit)0;
				case "hasguide":
					return (_sentries.FieldRight(_tableInfo.HasGuide).CanDo(EFieldRight.Read))
						? _persistedHasGuide
						: (short)0;
				case "isautoadvance":
					return (_sentries.FieldRight(_tableInfo.IsAutoAdvance).CanDo(EFieldRight.Read))
						? _persistedIsAutoAdvance
						: (short)0;
				case "saletypecatid":
					return (_sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read))
						? _persistedSaleTypeCatId
						: 0;
				case "registered":
					// DateTime.MinValue serves as the empty value here and in the field
					// initializers, so a denied read looks the same as an unset date.
					return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
						? _persistedRegistered
						: DateTime.MinValue;
				case "registeredassociateid":
					return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
						? _persistedRegisteredAssociateId
						: 0;
				case "updated":
					return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
						? _persistedUpdated
						: DateTime.MinValue;
				case "updatedassociateid":
					return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
						? _persistedUpdatedAssociateId
						: 0;
				case "updatedcount":
					return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
						? _persistedUpdatedCount
						: (short)0;
				case "hasstakeholders":
					return (_sentries.FieldRight(_tableInfo.HasStakeholders).CanDo(EFieldRight.Read))
						? _persistedHasStakeholders
						: (short)0;
				case "allowquotealternatives":
					return (_sentries.FieldRight(_tableInfo.AllowQuoteAlternatives).CanDo(EFieldRight.Read))
						? _persistedAllowQuoteAlternatives
						: (short)0;
				case "defaultquotevalidity":
					return (_sentries.FieldRight(_tableInfo.DefaultQuoteValidity).CanDo(EFieldRight.Read))
						? _persistedDefaultQuoteValidity
						: 0;
				case "quotelinestemplate":
					return (_sentries.FieldRight(_tableInfo.QuoteLinesTemplate).CanDo(EFieldRight.Read))
						? _persistedQuoteLinesTemplate
						: 0;
				case "maxdiscountpercentset":
					return (_sentries.FieldRight(_tableInfo.MaxDiscountPercentSet).CanDo(EFieldRight.Read))
						? _persistedMaxDiscountPercentSet
						: (short)0;
				case "minearningpercentset":
					return (_sentries.FieldRight(_tableInfo.MinEarningPercentSet).CanDo(EFieldRight.Read))
						? _persistedMinEarningPercentSet
						: (short)0;
				case "maxdiscountpercent":
					return (_sentries.FieldRight(_tableInfo.MaxDiscountPercent).CanDo(EFieldRight.Read))
						? _persistedMaxDiscountPercent
						: 0;
				case "minearningpercent":
					return (_sentries.FieldRight(_tableInfo.MinEarningPercent).CanDo(EFieldRight.Read))
						? _persistedMinEarningPercent
						: 0;
				case "confirmationlinestemplate":
					return (_sentries.FieldRight(_tableInfo.ConfirmationLinesTemplate).CanDo(EFieldRight.Read))
						? _persistedConfirmationLinesTemplate
						: 0;
				case "documentgroupingfields":
					return (_sentries.FieldRight(_tableInfo.DocumentGroupingFields).CanDo(EFieldRight.Read))
						? _persistedDocumentGroupingFields
						: string.Empty;
				case "archivegroupingfields":
					return (_sentries.FieldRight(_tableInfo.ArchiveGroupingFields).CanDo(EFieldRight.Read))
						? _persistedArchiveGroupingFields
						: string.Empty;
				default:
					// i.e. Name of non existing field.
					throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			
			// Reached only when the table check fails, so null here means the field is not from
			// this row's table, not that the value is empty.
			return null;
		}

		/// <summary>
		/// Uses the same table check and name normalization as GetPersistedFieldValue but reports
		/// only whether the read right allows the persisted value. Unlike GetPersistedFieldValue,
		/// an unknown column name is not an error: this switch has no default, so the call falls
		/// through to false.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == _tableInfo && !IsNew) || (field.Parent.IsSameTable(_tableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
				case "saletypeid":
					return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(EFieldRight.Read);
				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
				case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
				case "tooltip":
					return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
				case "deleted":
					return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
				case "saleduration":
					return _sentries.FieldRight(_tableInfo.SaleDuration).CanDo(EFieldRight.Read);
				case "durationunit":
					return _sentries.FieldRight(_tableInfo.DurationUnit).CanDo(EFieldRight.Read);
				case "hasguide":
					return _sentries.FieldRight(_tableInfo.HasGuide).CanDo(EFieldRight.Read);
				case "isautoadvance":
					return _sentries.FieldRight(_tableInfo.IsAutoAdvance).CanDo(EFieldRight.Read);
				case "saletypecatid":
					return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read);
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
				case "hasstakeholders":
					return _sentries.FieldRight(_tableInfo.HasStakeholders).CanDo(EFieldRight.Read);
				case "allowquotealternatives":
					return _sentries.FieldRight(_tableInfo.AllowQuoteAlternatives).CanDo(EFieldRight.Read);
				case "defaultquotevalidity":
					return _sentries.FieldRight(_tableInfo.DefaultQuoteValidity).CanDo(EFieldRight.Read);
				case "quotelinestemplate":
					return _sentries.FieldRight(_tableInfo.QuoteLinesTemplate).CanDo(EFieldRight.Read);
				case "maxdiscountpercentset":
					return _sentries.FieldRight(_tableInfo.MaxDiscountPercentSet).CanDo(EFieldRight.Read);
				case "minearningpercentset":
					return _sentries.FieldRight(_tableInfo.MinEarningPercentSet).CanDo(EFieldRight.Read);
				case "maxdiscountpercent":
					return _sentries.FieldRight(_tableInfo.MaxDiscountPercent).CanDo(EFieldRight.Read);
				case "minearningpercent":
					return _sentries.FieldRight(_tableInfo.MinEarningPercent).CanDo(EFieldRight.Read);
				case "confirmationlinestemplate":
					return _sentries.FieldRight(_tableInfo.ConfirmationLinesTemplate).CanDo(EFieldRight.Read);
				case "documentgroupingfields":
					return _sentries.FieldRight(_tableInfo.DocumentGroupingFields).CanDo(EFieldRight.Read);
				case "archivegroupingfields":
					return _sentries.FieldRight(_tableInfo.ArchiveGroupingFields).CanDo(EFieldRight.Read);
				}
			}
			// Reached for a field that fails the table check or has an unknown name; a known
			// column whose read right is denied returns false from its own case.
			return false;
		}
		#endregion

		/// <summary>
		/// A data structure that can hold all the fields that can be selected from or inserted (including the primary key)
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SaleTypeRowIdx
		{
			/// <summary>
			/// Null until the caller assigns a restriction or calls RestrictionAnd or
			/// RestrictionOr; InnerRestriction hands out whatever is stored here, null included.
			/// </summary>
			private Restriction _restriction;
			
			private OrderBy _orderBy;
			
			public CustomSearch ()
			{
				// The order-by object is created once and has no setter, so callers work with the
				// instance returned by OrderBy rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Left empty because a custom search has no single key value to copy into the row,
			/// unlike IdxSaleTypeId and IdxName.
			/// </summary>
			public override void UpdateRow (TableRowBase row)
			{
				
			}
			
			protected override Restriction InnerRestriction
			{
				get {
					return _restriction;
				}
			}
			
			protected override OrderBy InnerOrderBy
			{
				get {
					return _orderBy;
				}
			}

			/// <summary>
			/// Assigning replaces any restriction built so far with RestrictionAnd or
			/// RestrictionOr; assigning null removes it.
			/// </summary>
			public Restriction Restriction {
				get {
					return _restriction;
				}
				set {
					_restriction = value;
				}
			}

			public OrderBy OrderBy {
				get {
					return _orderBy;
				}
			}

			/// <summary>
			/// If no restriction exists yet, the first call simply adopts rightHandSide; later
			/// calls wrap the existing restriction. Example: RestrictionAnd(a), then
			/// RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And c, because each call
			/// combines the whole accumulated restriction with the new one. Call order therefore
			/// decides grouping.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Accumulates the same way as RestrictionAnd but joins with Or; mixed calls apply
			/// strictly left to right, with no operator precedence.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			} 
		}

		/// <summary>
		///  Abstract Base class for IDXs. Acts as a strongly typed Search Condition.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SaleTypeRowIdx : SaleTypeRowIdxBase
		{
			/// <summary>
			/// Concrete search classes derive from this class; it adds nothing beyond a protected
			/// constructor.
			/// </summary>
			protected SaleTypeRowIdx ()
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class SaleTypeRowIdxBase : IdxBase<SaleTypeTableInfo>
		{
			/// <summary>
			/// Lets an idx be assigned straight to a SaleTypeRow variable. The conversion runs the
			/// synchronous ToSaleTypeRow generated from ToSaleTypeRowAsync, so it queries the
			/// database. Example: SaleTypeRow r = new SaleTypeRow.IdxSaleTypeId(7); loads row 7
			/// synchronously. Converting a null idx throws NullReferenceException, because the
			/// instance call runs on null.
			/// </summary>
			public static implicit operator SaleTypeRow(SaleTypeRowIdxBase pThis)
			{
			    return pThis.ToSaleTypeRow();
			}

			/// <summary>
			/// Works the same way for a collection: converting to SaleTypeRows runs the synchronous
			/// ToSaleTypeRows and loads every record the idx matches.
			/// </summary>
			public static implicit operator SaleTypeRows(SaleTypeRowIdxBase pThis)
			{
			    return pThis.ToSaleTypeRows();
			}

			/// <summary>
			/// Every idx starts from the SaleType table info from TablesInfo, which the row
			/// constructor then adopts as its own _tableInfo.
			/// </summary>
			protected SaleTypeRowIdxBase () : base (TablesInfo.GetSaleTypeTableInfo())
			{
			}

			/// <summary>
			/// Returns the table info for this row.
			/// </summary>
			/// <seealso cref="ZenreTix.Data.TableInfo"/>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SaleTypeTableInfo SaleTypeTableInfo 
			{
				get 
				{
					// Returns the same object as the inherited TableInfo, already typed as
					// SaleTypeTableInfo through the IdxBase generic argument.
					return TableInfo;
				}
			}

			/// <summary>
			/// Load a SaleTypeRow either with async or non-async
			/// </summary>
			/// <param name="cancellationToken">
			///	An optional cancelation token that can be used to gracefully cancel this operation.
			/// </param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeRow> ToSaleTypeRowAsync (CancellationToken cancellationToken = default)
			{
				// Passes a null handler, so the row loads without any ITableRowLoadHandler.
				return await ToSaleTypeRowAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeRow> ToSaleTypeRowAsync (ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passes this idx as the constructor argument, so the row is created around the
				// idx and takes its table info from it. RowLoadAsync then loads the row,
				// optionally through the handler.
				var row = (SaleTypeRow) ClassFactory.Create(typeof (SaleTypeRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			/// <summary>
			/// Load a SaleTypeRows (collection of SaleTypeRow) either with async or non-async
			/// </summary>
			/// <param name="cancellationToken">
			///	An optional cancelation token that can be used to gracefully cancel this operation.
			/// </param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeRows> ToSaleTypeRowsAsync (CancellationToken cancellationToken = default)
			{
				return await ToSaleTypeRowsAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SaleTypeRows> ToSaleTypeRowsAsync (ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built around this idx and filled by RowsLoadAsync; the
				// optional factory is passed through unchanged, and null means none.
				var rows = new SaleTypeRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxSaleTypeId : SaleTypeRowIdx
		{
			private int _saleTypeId;
			/// <summary>
			/// Stores the id for both the restriction and UpdateRow without checking it, so 0 or a
			/// negative id simply produces a query for that value.
			/// </summary>
			public IdxSaleTypeId(int saleTypeId)
			{
				_saleTypeId = saleTypeId;
			}
			
			/// <summary>
			/// Writes the idx's id into the row's current value only, leaving the persisted id
			/// alone. The cast throws InvalidCastException if the row passed in is not a
			/// SaleTypeRow.
			/// </summary>
			public override void UpdateRow (TableRowBase baseRow)
			{
				var row = (SaleTypeRow) baseRow;
				row._currentSaleTypeId = _saleTypeId;
			}
			protected override Restriction InnerRestriction
			{
				get {
					// Compares the SaleTypeId column of the idx's table info with the stored id,
					// passed as a parameter. The restriction is built on each read, so it always
					// reflects _saleTypeId.
					return TableInfo.SaleTypeId.Equal(S.Parameter(_saleTypeId));
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxName : SaleTypeRowIdx
		{
			private string _name;
			public IdxName(string name)
			{
				// A null name is stored as given, and the restriction then compares Name with a
				// null parameter.
				_name = name;
			}
			
			/// <summary>
			/// Copies the searched name into the row's current Name only. The persisted Name is
			/// untouched, so until the persisted values are loaded the row compares as dirty on
			/// Name.
			/// </summary>
			public override void UpdateRow (TableRowBase baseRow)
			{
				var row = (SaleTypeRow) baseRow;
				row._currentName = _name;
			}
			protected override Restriction InnerRestriction
			{
				get {
					// Builds an equality test on the Name column of this idx's table info, using
					// the stored name as a parameter.
					return TableInfo.Name.Equal(S.Parameter(_name));
				}
			}
		}
	}

	
	// *********************** MDO property implementation ***********************
	public partial class SaleTypeRow
	{
		#region Persisted and current value fields
		/// <summary>
		/// The persisted values hold what the database had at the last load or successful save. In
		/// this class they change only in OnLoad, OnSavedAsync and, for the id, SetRowAsNew. The
		/// type defaults here match the fallbacks in GetPersistedFieldValue.
		/// </summary>
		protected int _persistedSaleTypeId = 0;
		protected string _persistedName = string.Empty;
		protected short _persistedRank = 0;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedDeleted = 0;
		protected int _persistedSaleDuration = 0;
		protected DurationUnit _persistedDurationUnit = 0;
		protected short _persistedHasGuide = 0;
		protected short _persistedIsAutoAdvance = 0;
		protected int _persistedSaleTypeCatId = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		protected short _persistedHasStakeholders = 0;
		protected short _persistedAllowQuoteAlternatives = 0;
		protected int _persistedDefaultQuoteValidity = 0;
		protected int _persistedQuoteLinesTemplate = 0;
		protected short _persistedMaxDiscountPercentSet = 0;
		protected short _persistedMinEarningPercentSet = 0;
		protected int _persistedMaxDiscountPercent = 0;
		protected int _persistedMinEarningPercent = 0;
		protected int _persistedConfirmationLinesTemplate = 0;
		protected string _persistedDocumentGroupingFields = string.Empty;
		protected string _persistedArchiveGroupingFields = string.Empty;
		/// <summary>
		/// The current values hold what callers edit through the properties and the indexer. Each
		/// one has a persisted twin, and the equal initial values mean a fresh row is not dirty. A
		/// column added to this class needs a pair of fields here plus entries in IsDirty, Reset,
		/// OnLoad, OnSavedAsync, InnerFieldValuePairs, Validate and the name switches, or some of
		/// those paths will skip it.
		/// </summary>
		protected int _currentSaleTypeId = 0;
		protected string _currentName = string.Empty;
		protected short _currentRank = 0;
		protected string _currentTooltip = string.Empty;
		protected short _currentDeleted = 0;
		protected int _currentSaleDuration = 0;
		protected DurationUnit _currentDurationUnit = 0;
		protected short _currentHasGuide = 0;
		protected short _currentIsAutoAdvance = 0;
		protected int _currentSaleTypeCatId = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;
		protected short _currentHasStakeholders = 0;
		protected short _currentAllowQuoteAlternatives = 0;
		protected int _currentDefaultQuoteValidity = 0;
		protected int _currentQuoteLinesTemplate = 0;
		protected short _currentMaxDiscountPercentSet = 0;
		protected short _currentMinEarningPercentSet = 0;
		protected int _currentMaxDiscountPercent = 0;
		protected int _currentMinEarningPercent = 0;
		protected int _currentConfirmationLinesTemplate = 0;
		protected string _currentDocumentGroupingFields = string.Empty;
		protected string _currentArchiveGroupingFields = string.Empty;
		/// <summary>
		/// The list element kind used by Key; it stays at the enum's default until ElementType is
		/// set.
		/// </summary>
		protected MDOListElementType _nodeType;
		#endregion
		
		#region Fieldname indexers
		/// <summary>
		/// Gets or sets the value of a column (field). This indexer is using column (field) names.
		/// </summary>
		/// <param name="fieldName">
		/// The column name. C# properties in the class are well known constants for the columns.
		/// </param>
		/// <exception cref="SoException">
		/// <c>value</c> does not match with type of the column in the database.<br/>
		/// </exception>
		/// <exception cref="System.Overflow">
		/// <c>value</c> does not fit into type of the column in the database (too big integer value).</exception>
		/// <exception cref="KeyNotFoundException">
		/// <c>columnName</c> does not exist.</exception>
		/// <exception cref="System.ArgumentException">
		/// <c>fieldName</c> does not exist (setter).</exception>
		/// <exception cref="System.ArgumentException">
		/// <c>fieldName</c> does not exist (getter).</exception>
		public override object this [string fieldName] {
			get {
				// Reads the current values through the virtual properties, so a subclass that
				// overrides a property also changes what the indexer returns. Names are normalized
				// as in GetPersistedFieldValue, and an unknown name throws ArgumentException. The
				// value comes back boxed, for example Rank as a short.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))	{
				case "saletypeid":
					return SaleTypeId;
				case "name":
					return Name;
				case "rank":
					return Rank;
				case "tooltip":
					return Tooltip;
				case "deleted":
					return Deleted;
				case "saleduration":
					return SaleDuration;
				case "durationunit":
					return DurationUnit;
				case "hasguide":
					return HasGuide;
				case "isautoadvance":
					return IsAutoAdvance;
				case "saletypecatid":
					return SaleTypeCatId;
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
				case "hasstakeholders":
					return HasStakeholders;
				case "allowquotealternatives":
					return AllowQuoteAlternatives;
				case "defaultquotevalidity":
					return DefaultQuoteValidity;
				case "quotelinestemplate":
					return QuoteLinesTemplate;
				case "maxdiscountpercentset":
					return MaxDiscountPercentSet;
				case "minearningpercentset":
					return MinEarningPercentSet;
				case "maxdiscountpercent":
					return MaxDiscountPercent;
				case "minearningpercent":
					return MinEarningPercent;
				case "confirmationlinestemplate":
					return ConfirmationLinesTemplate;
				case "documentgroupingfields":
					return DocumentGroupingFields;
				case "archivegroupingfields":
					return ArchiveGroupingFields;
				default:
					// i.e. Name of non existing field.
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set {
				// Writes through the virtual property setters, so only the current value changes;
				// the row becomes dirty if that value now differs from the persisted one.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "saletypeid":
					// The key cannot be set by name. In this class it changes through
					// SetPrimaryKey, SetRowAsNew, Reset and IdxSaleTypeId.UpdateRow instead.
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (string) value;
					break;
				case "rank":
					// These casts unbox, so the object must hold exactly the column's type. A
					// boxed int 3 for Rank throws InvalidCastException, and null throws
					// NullReferenceException for value-type columns, while string columns simply
					// accept null.
					Rank = (short) value;
					break;
				case "tooltip":
					Tooltip = (string) value;
					break;
				case "deleted":
					Deleted = (short) value;
					break;
				case "saleduration":
					SaleDuration = (int) value;
					break;
				case "durationunit":
					DurationUnit = (DurationUnit) value;
					break;
				case "hasguide":
					HasGuide = (short) value;
					break;
				case "isautoadvance":
					IsAutoAdvance = (short) value;
					break;
				case "saletypecatid":
					SaleTypeCatId = (int) value;
					break;
				case "registered":
					Registered = (DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					break;
				case "updated":
					Updated = (DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					UpdatedCount = (short) value;
					break;
				case "hasstakeholders":
					HasStakeholders = (short) value;
					break;
				case "allowquotealternatives":
					AllowQuoteAlternatives = (short) value;
					break;
				case "defaultquotevalidity":
					DefaultQuoteValidity = (int) value;
					break;
				case "quotelinestemplate":
					QuoteLinesTemplate = (int) value;
					break;
				case "maxdiscountpercentset":
					MaxDiscountPercentSet = (short) value;
					break;
				case "minearningpercentset":
					MinEarningPercentSet = (short) value;
					break;
				case "maxdiscountpercent":
					MaxDiscountPercent = (int) value;
					break;
				case "minearningpercent":
					MinEarningPercent = (int) value;
					break;
				case "confirmationlinestemplate":
					ConfirmationLinesTemplate = (int) value;
					break;
				case "documentgroupingfields":
					DocumentGroupingFields = (string) value;
					break;
				case "archivegroupingfields":
					ArchiveGroupingFields = (string) value;
					break;
				default :
					// i.e. Name of non existing field.
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		protected override void InternalSetValue (string fieldName, object value)
		{
			// Follows the indexer setter case for case, with the same casts and the same refusal
			// of the key, so a change to one switch should be repeated in the other.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))	{
			case "saletypeid":
				throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
			case "name":
				Name = (string) value;
				break;
			case "rank":
				Rank = (short) value;
				break;
			case "tooltip":
				Tooltip = (string) value;
				break;
			case "deleted":
				Deleted = (short) value;
				break;
			case "saleduration":
				SaleDuration = (int) value;
				break;
			case "durationunit":
				DurationUnit = (DurationUnit) value;
				break;
			case "hasguide":
				HasGuide = (short) value;
				break;
			case "isautoadvance":
				IsAutoAdvance = (short) value;
				break;
			case "saletypecatid":
				SaleTypeCatId = (int) value;
				break;
			case "registered":
				Registered = (DateTime) value;
				break;
			case "registeredassociateid":
				RegisteredAssociateId = (int) value;
				break;
			case "updated":
				Updated = (DateTime) value;
				break;
			case "updatedassociateid":
				UpdatedAssociateId = (int) value;
				break;
			case "updatedcount":
				UpdatedCount = (short) value;
				break;
			case "hasstakeholders":
				HasStakeholders = (short) value;
				break;
			case "allowquotealternatives":
				AllowQuoteAlternatives = (short) value;
				break;
			case "defaultquotevalidity":
				DefaultQuoteValidity = (int) value;
				break;
			case "quotelinestemplate":
				QuoteLinesTemplate = (int) value;
				break;
			case "maxdiscountpercentset":
				MaxDiscountPercentSet = (short) value;
				break;
			case "minearningpercentset":
				MinEarningPercentSet = (short) value;
				break;
			case "maxdiscountpercent":
				MaxDiscountPercent = (int) value;
				break;
			case "minearningpercent":
				MinEarningPercent = (int) value;
				break;
			case "confirmationlinestemplate":
				ConfirmationLinesTemplate = (int) value;
				break;
			case "documentgroupingfields":
				DocumentGroupingFields = (string) value;
				break;
			case "archivegroupingfields":
				ArchiveGroupingFields = (string) value;
				break;
			default :
				// i.e. Name of non existing field.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion
		
		#region InnerFieldValuePairs
		/// <summary>
		/// A data structure that can hold all the fields that can be inserted or update
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				// A new collection is built on each read of the property, so repeated reads share
				// no state.
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				if (IsNew) {
					// A new row sends every column, including the current SaleTypeId, so defaults
					// such as 0, string.Empty and DateTime.MinValue are written for columns nobody
					// set.
					fieldValuePairs[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
					fieldValuePairs[_tableInfo.SaleDuration] = S.Parameter(_currentSaleDuration);
					// DurationUnit is sent as a short, the same type OnLoad reads it back as, so
					// the enum round-trips through its numeric value.
					fieldValuePairs[_tableInfo.DurationUnit] = S.Parameter((short)_currentDurationUnit);
					fieldValuePairs[_tableInfo.HasGuide] = S.Parameter(_currentHasGuide);
					fieldValuePairs[_tableInfo.IsAutoAdvance] = S.Parameter(_currentIsAutoAdvance);
					fieldValuePairs[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					fieldValuePairs[_tableInfo.HasStakeholders] = S.Parameter(_currentHasStakeholders);
					fieldValuePairs[_tableInfo.AllowQuoteAlternatives] = S.Parameter(_currentAllowQuoteAlternatives);
					fieldValuePairs[_tableInfo.DefaultQuoteValidity] = S.Parameter(_currentDefaultQuoteValidity);
					fieldValuePairs[_tableInfo.QuoteLinesTemplate] = S.Parameter(_currentQuoteLinesTemplate);
					fieldValuePairs[_tableInfo.MaxDiscountPercentSet] = S.Parameter(_currentMaxDiscountPercentSet);
					fieldValuePairs[_tableInfo.MinEarningPercentSet] = S.Parameter(_currentMinEarningPercentSet);
					fieldValuePairs[_tableInfo.MaxDiscountPercent] = S.Parameter(_currentMaxDiscountPercent);
					fieldValuePairs[_tableInfo.MinEarningPercent] = S.Parameter(_currentMinEarningPercent);
					fieldValuePairs[_tableInfo.ConfirmationLinesTemplate] = S.Parameter(_currentConfirmationLinesTemplate);
					fieldValuePairs[_tableInfo.DocumentGroupingFields] = S.Parameter(_currentDocumentGroupingFields);
					fieldValuePairs[_tableInfo.ArchiveGroupingFields] = S.Parameter(_currentArchiveGroupingFields);
				} else {
					// assert that primary key is the same as when loaded
					if (_currentSaleTypeId != _persistedSaleTypeId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SaleType.SaleTypeId) should be the same for an SQL UPDATE command!", true);
					// An existing row sends only the columns whose current value differs from the
					// persisted one. Example: for a row loaded with Name "A" and Rank 3, setting
					// Name to "B" puts only Name into the update. If nothing differs, the
					// collection is empty.
					if (_currentName != _persistedName) {
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if (_currentRank != _persistedRank) {
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
					}
					if (_currentTooltip != _persistedTooltip) {
						fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					}
					if (_currentDeleted != _persistedDeleted) {
						fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
					}
					if (_currentSaleDuration != _persistedSaleDuration) {
						fieldValuePairs[_tableInfo.SaleDuration] = S.Parameter(_currentSaleDuration);
					}
					if (_currentDurationUnit != _persistedDurationUnit) {
						fieldValuePairs[_tableInfo.DurationUnit] = S.Parameter((short)_currentDurationUnit);
					}
					if (_currentHasGuide != _persistedHasGuide) {
						fieldValuePairs[_tableInfo.HasGuide] = S.Parameter(_currentHasGuide);
					}
					if (_currentIsAutoAdvance != _persistedIsAutoAdvance) {
						fieldValuePairs[_tableInfo.IsAutoAdvance] = S.Parameter(_currentIsAutoAdvance);
					}
					if (_currentSaleTypeCatId != _persistedSaleTypeCatId) {
						fieldValuePairs[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
					}
					if (_currentRegistered != _persistedRegistered) {
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated) {
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount) {
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					}
					if (_currentHasStakeholders != _persistedHasStakeholders) {
						fieldValuePairs[_tableInfo.HasStakeholders] = S.Parameter(_currentHasStakeholders);
					}
					if (_currentAllowQuoteAlternatives != _persistedAllowQuoteAlternatives) {
						fieldValuePairs[_tableInfo.AllowQuoteAlternatives] = S.Parameter(_currentAllowQuoteAlternatives);
					}
					if (_currentDefaultQuoteValidity != _persistedDefaultQuoteValidity) {
						fieldValuePairs[_tableInfo.DefaultQuoteValidity] = S.Parameter(_currentDefaultQuoteValidity);
					}
					if (_currentQuoteLinesTemplate != _persistedQuoteLinesTemplate) {
						fieldValuePairs[_tableInfo.QuoteLinesTemplate] = S.Parameter(_currentQuoteLinesTemplate);
					}
					if (_currentMaxDiscountPercentSet != _persistedMaxDiscountPercentSet) {
						fieldValuePairs[_tableInfo.MaxDiscountPercentSet] = S.Parameter(_currentMaxDiscountPercentSet);
					}
					if (_currentMinEarningPercentSet != _persistedMinEarningPercentSet) {
						fieldValuePairs[_tableInfo.MinEarningPercentSet] = S.Parameter(_currentMinEarningPercentSet);
					}
					if (_currentMaxDiscountPercent != _persistedMaxDiscountPercent) {
						fieldValuePairs[_tableInfo.MaxDiscountPercent] = S.Parameter(_currentMaxDiscountPercent);
					}
					if (_currentMinEarningPercent != _persistedMinEarningPercent) {
						fieldValuePairs[_tableInfo.MinEarningPercent] = S.Parameter(_currentMinEarningPercent);
					}
					if (_currentConfirmationLinesTemplate != _persistedConfirmationLinesTemplate) {
						fieldValuePairs[_tableInfo.ConfirmationLinesTemplate] = S.Parameter(_currentConfirmationLinesTemplate);
					}
					if (_currentDocumentGroupingFields != _persistedDocumentGroupingFields) {
						fieldValuePairs[_tableInfo.DocumentGroupingFields] = S.Parameter(_currentDocumentGroupingFields);
					}
					if (_currentArchiveGroupingFields != _persistedArchiveGroupingFields) {
						fieldValuePairs[_tableInfo.ArchiveGroupingFields] = S.Parameter(_currentArchiveGroupingFields);
					}
				}
				return fieldValuePairs;
			}
		}
		#endregion
		
		/// <summary>
		/// Column description (field) : <b>SaleTypeId</b>
		/// </summary>
		public virtual int SaleTypeId
		{
			get {
				// SaleTypeId has no setter, and the indexer setter and InternalSetValue refuse it
				// too, so the id changes only through the key paths named there.
				return _currentSaleTypeId;
			}
		}
		/// <summary>
		/// Column description (field) : <b>Name</b>
		/// </summary>
		public virtual string Name
		{
			get {
				return _currentName; 
			}
			set {
				// The setters touch only the current value. Dirtiness comes from comparing it with
				// the persisted value, so no flag needs updating here, and setting the original
				// value back undoes the change.
				if (_currentName != value) {
					_currentName = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>Rank</b>
		/// </summary>
		public virtual short Rank
		{
			get {
				return _currentRank;
			}
			set {
				if (_currentRank != value) {
					_currentRank = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>Tooltip</b>
		/// </summary>
		public virtual string Tooltip
		{
			get {
				return _currentTooltip; 
			}
			set {
				if (_currentTooltip != value) {
					_currentTooltip = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>Deleted</b>
		/// </summary>
		public virtual short Deleted
		{
			get {
				return _currentDeleted;
			}
			set {
				if (_currentDeleted != value) {
					_currentDeleted = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>SaleDuration</b>
		/// </summary>
		public virtual int SaleDuration
		{
			get {
				return _currentSaleDuration;
			}
			set {
				if (_currentSaleDuration != value) {
					_currentSaleDuration = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>DurationUnit</b>
		/// </summary>
		public virtual DurationUnit DurationUnit
		{
			get {
				return _currentDurationUnit;
			}
			set {
				if (_currentDurationUnit != value) {
					_currentDurationUnit = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>HasGuide</b>
		/// </summary>
		public virtual short HasGuide
		{
			get {
				return _currentHasGuide;
			}
			set {
				if (_currentHasGuide != value) {
					_currentHasGuide = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>IsAutoAdvance</b>
		/// </summary>
		public virtual short IsAutoAdvance
		{
			get {
				return _currentIsAutoAdvance;
			}
			set {
				if (_currentIsAutoAdvance != value) {
					_currentIsAutoAdvance = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>SaleTypeCatId</b>
		/// </summary>
		public virtual int SaleTypeCatId
		{
			get {
				return _currentSaleTypeCatId;
			}
			set {
				if (_currentSaleTypeCatId != value) {
					_currentSaleTypeCatId = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>Registered</b>
		/// </summary>
		public virtual DateTime Registered
		{
			get {
				return _currentRegistered;
			}
			set {
				// DateTime equality compares ticks only, so two values that differ only in Kind
				// count as equal and do not make the row dirty.
				if (_currentRegistered != value) {
					_currentRegistered = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>RegisteredAssociateId</b>
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get {
				return _currentRegisteredAssociateId;
			}
			set {
				if (_currentRegisteredAssociateId != value) {
					_currentRegisteredAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>Updated</b>
		/// </summary>
		public virtual DateTime Updated
		{
			get {
				return _currentUpdated;
			}
			set {
				if (_currentUpdated != value) {
					_currentUpdated = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>UpdatedAssociateId</b>
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get {
				return _currentUpdatedAssociateId;
			}
			set {
				if (_currentUpdatedAssociateId != value) {
					_currentUpdatedAssociateId = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>UpdatedCount</b>
		/// </summary>
		public virtual short UpdatedCount
		{
			get {
				return _currentUpdatedCount;
			}
			set {
				if (_currentUpdatedCount != value) {
					_currentUpdatedCount = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>HasStakeholders</b>
		/// </summary>
		public virtual short HasStakeholders
		{
			get {
				return _currentHasStakeholders;
			}
			set {
				if (_currentHasStakeholders != value) {
					_currentHasStakeholders = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>AllowQuoteAlternatives</b>
		/// </summary>
		public virtual short AllowQuoteAlternatives
		{
			get {
				return _currentAllowQuoteAlternatives;
			}
			set {
				if (_currentAllowQuoteAlternatives != value) {
					_currentAllowQuoteAlternatives = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>DefaultQuoteValidity</b>
		/// </summary>
		public virtual int DefaultQuoteValidity
		{
			get {
				return _currentDefaultQuoteValidity;
			}
			set {
				if (_currentDefaultQuoteValidity != value) {
					_currentDefaultQuoteValidity = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>QuoteLinesTemplate</b>
		/// </summary>
		public virtual int QuoteLinesTemplate
		{
			get {
				return _currentQuoteLinesTemplate;
			}
			set {
				if (_currentQuoteLinesTemplate != value) {
					_currentQuoteLinesTemplate = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>MaxDiscountPercentSet</b>
		/// </summary>
		public virtual short MaxDiscountPercentSet
		{
			get {
				return _currentMaxDiscountPercentSet;
			}
			set {
				if (_currentMaxDiscountPercentSet != value) {
					_currentMaxDiscountPercentSet = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>MinEarningPercentSet</b>
		/// </summary>
		public virtual short MinEarningPercentSet
		{
			get {
				return _currentMinEarningPercentSet;
			}
			set {
				if (_currentMinEarningPercentSet != value) {
					_currentMinEarningPercentSet = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>MaxDiscountPercent</b>
		/// </summary>
		public virtual int MaxDiscountPercent
		{
			get {
				return _currentMaxDiscountPercent;
			}
			set {
				if (_currentMaxDiscountPercent != value) {
					_currentMaxDiscountPercent = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>MinEarningPercent</b>
		/// </summary>
		public virtual int MinEarningPercent
		{
			get {
				return _currentMinEarningPercent;
			}
			set {
				if (_currentMinEarningPercent != value) {
					_currentMinEarningPercent = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>ConfirmationLinesTemplate</b>
		/// </summary>
		public virtual int ConfirmationLinesTemplate
		{
			get {
				return _currentConfirmationLinesTemplate;
			}
			set {
				if (_currentConfirmationLinesTemplate != value) {
					_currentConfirmationLinesTemplate = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>DocumentGroupingFields</b>
		/// </summary>
		public virtual string DocumentGroupingFields
		{
			get {
				return _currentDocumentGroupingFields; 
			}
			set {
				if (_currentDocumentGroupingFields != value) {
					_currentDocumentGroupingFields = value;
				}
			}
		}
		/// <summary>
		/// Column description (field) : <b>ArchiveGroupingFields</b>
		/// </summary>
		public virtual string ArchiveGroupingFields
		{
			get {
				return _currentArchiveGroupingFields; 
			}
			set {
				if (_currentArchiveGroupingFields != value) {
					_currentArchiveGroupingFields = value;
				}
			}
		}
		#region Resetting internal table values

		/// <summary>
		/// The internal table values will be reset to the persisted values (thus loosing all changes since last save).
		/// </summary>
		protected override void Reset ()
		{
			// Discards edits by copying every persisted value back into its current twin, after
			// which IsDirty is false. For a row that was never loaded this restores the declared
			// defaults, and after SetRowAsNew it puts the current id back to 0.
			_currentSaleTypeId = _persistedSaleTypeId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentSaleDuration = _persistedSaleDuration;
			_currentDurationUnit = _persistedDurationUnit;
			_currentHasGuide = _persistedHasGuide;
			_currentIsAutoAdvance = _persistedIsAutoAdvance;
			_currentSaleTypeCatId = _persistedSaleTypeCatId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentHasStakeholders = _persistedHasStakeholders;
			_currentAllowQuoteAlternatives = _persistedAllowQuoteAlternatives;
			_currentDefaultQuoteValidity = _persistedDefaultQuoteValidity;
			_currentQuoteLinesTemplate = _persistedQuoteLinesTemplate;
			_currentMaxDiscountPercentSet = _persistedMaxDiscountPercentSet;
			_currentMinEarningPercentSet = _persistedMinEarningPercentSet;
			_currentMaxDiscountPercent = _persistedMaxDiscountPercent;
			_currentMinEarningPercent = _persistedMinEarningPercent;
			_currentConfirmationLinesTemplate = _persistedConfirmationLinesTemplate;
			_currentDocumentGroupingFields = _persistedDocumentGroupingFields;
			_currentArchiveGroupingFields = _persistedArchiveGroupingFields;
		}

		#endregion

		#region OnLoad
		/// <summary>
		/// This method is called when the row is loaded from the database (as opposed to a newly inserted row that is empty).  
		/// The internal table values will be reset to the persisted values (thus loosing all changes since last save).
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Adopts the table info the reader was built with in place of the one from
			// construction, so the column lookups below and later field checks use it.
			_tableInfo = (SaleTypeTableInfo) tableInfo;
			// Each cast unboxes the reader value, so the column must arrive as exactly this CLR
			// type; a value of any other type makes the cast throw InvalidCastException.
			_persistedSaleTypeId = (int) reader[_tableInfo.SaleTypeId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedRank = (short) reader[_tableInfo.Rank];
			_persistedTooltip = (string) reader[_tableInfo.Tooltip];
			_persistedDeleted = (short) reader[_tableInfo.Deleted];
			_persistedSaleDuration = (int) reader[_tableInfo.SaleDuration];
			// DurationUnit is stored as a short column, so the value is unboxed as a short first
			// and then converted to the enum.
			_persistedDurationUnit = (DurationUnit)(short) reader[_tableInfo.DurationUnit];
			_persistedHasGuide = (short) reader[_tableInfo.HasGuide];
			_persistedIsAutoAdvance = (short) reader[_tableInfo.IsAutoAdvance];
			_persistedSaleTypeCatId = (int) reader[_tableInfo.SaleTypeCatId];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			_persistedHasStakeholders = (short) reader[_tableInfo.HasStakeholders];
			_persistedAllowQuoteAlternatives = (short) reader[_tableInfo.AllowQuoteAlternatives];
			_persistedDefaultQuoteValidity = (int) reader[_tableInfo.DefaultQuoteValidity];
			_persistedQuoteLinesTemplate = (int) reader[_tableInfo.QuoteLinesTemplate];
			_persistedMaxDiscountPercentSet = (short) reader[_tableInfo.MaxDiscountPercentSet];
			_persistedMinEarningPercentSet = (short) reader[_tableInfo.MinEarningPercentSet];
			_persistedMaxDiscountPercent = (int) reader[_tableInfo.MaxDiscountPercent];
			_persistedMinEarningPercent = (int) reader[_tableInfo.MinEarningPercent];
			_persistedConfirmationLinesTemplate = (int) reader[_tableInfo.ConfirmationLinesTemplate];
			_persistedDocumentGroupingFields = (string) reader[_tableInfo.DocumentGroupingFields];
			_persistedArchiveGroupingFields = (string) reader[_tableInfo.ArchiveGroupingFields];

			// Reset runs after every persisted field is filled, so the current values mirror the
			// database and the freshly loaded row is not dirty. Without it the current values
			// would keep their defaults, and every loaded column would look edited.
			Reset();

		}
		#endregion

		#region SetPrimaryKey
		protected override void SetPrimaryKey (int primaryKey)
		{
			// Sets only the current id. The persisted id, and with it IsNew, changes once
			// OnSavedAsync copies current into persisted after a successful save.
			_currentSaleTypeId = primaryKey;
		}
		#endregion

		#region OnSaveAsync and OnSavedAsync
		/// <summary>
		///	Override this method to handle additional saving functionality. 
		/// </summary>
		protected async override Task OnSaveAsync (BatchSave batchSave)
		{
			// Only forwards to the base implementation; the row adds no save work of its own.
			await base.OnSaveAsync (batchSave);
		}

		/// <summary>
		/// Override this method to handle additional functionality after the row has been saved. The persisted values will be reset (thus loosing all changes since last save) - so that IsDirty return false and current values are all in sync with the persisted values.
		/// </summary>
		/// <param name="bSucceeded">
		///	Indicates whether a row was actually saved, will for instance return false if no changes at all was made to the row since last save.
		/// </param>
		protected async override Task OnSavedAsync (bool bSucceeded)
		{
			// Only a successful insert or update syncs the two copies. For a failed save or any
			// other SqlType the persisted values stay as they were, so the row remains dirty and
			// the next save sends the same changes again.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)) {
				// Example: a new row given id 42 through SetPrimaryKey gets persisted id 42 here,
				// so IsNew and IsDirty both turn false.
				_persistedSaleTypeId = _currentSaleTypeId;
				_persistedName = _currentName;
				_persistedRank = _currentRank;
				_persistedTooltip = _currentTooltip;
				_persistedDeleted = _currentDeleted;
				_persistedSaleDuration = _currentSaleDuration;
				_persistedDurationUnit = _currentDurationUnit;
				_persistedHasGuide = _currentHasGuide;
				_persistedIsAutoAdvance = _currentIsAutoAdvance;
				_persistedSaleTypeCatId = _currentSaleTypeCatId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
				_persistedHasStakeholders = _currentHasStakeholders;
				_persistedAllowQuoteAlternatives = _currentAllowQuoteAlternatives;
				_persistedDefaultQuoteValidity = _currentDefaultQuoteValidity;
				_persistedQuoteLinesTemplate = _currentQuoteLinesTemplate;
				_persistedMaxDiscountPercentSet = _currentMaxDiscountPercentSet;
				_persistedMinEarningPercentSet = _currentMinEarningPercentSet;
				_persistedMaxDiscountPercent = _currentMaxDiscountPercent;
				_persistedMinEarningPercent = _currentMinEarningPercent;
				_persistedConfirmationLinesTemplate = _currentConfirmationLinesTemplate;
				_persistedDocumentGroupingFields = _currentDocumentGroupingFields;
				_persistedArchiveGroupingFields = _currentArchiveGroupingFields;
			}
			// The base call comes after the copy, so anything it triggers already sees the row as
			// clean.
			await base.OnSavedAsync (bSucceeded);
		}
		#endregion

		/// <summary>
		/// Override this method to handle validation of the instance fields before save occurs. The rowValidator parameter will have all the fields and values used in the batch save procedure.  Throw an exception, add it to the rowValidator.Errors collection but do not throw, or do nothing if the validation is OK.
		/// </summary>
		/// <param name="rowValidator">
		///	The object that contains information about all the affected instance fields that will be used for saving the row.
		/// </param>
		public override void Validate (RowValidator rowValidator)
		{
			// Each current value is passed by ref together with its field info, so the validator
			// can check it against the column and may write a new value straight into the row.
			// Persisted values are not passed, so a value changed here counts as an edit in
			// IsDirty and in the update.
			rowValidator.ValidateField(ref _currentSaleTypeId, _tableInfo.SaleTypeId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentSaleDuration, _tableInfo.SaleDuration);
			rowValidator.ValidateField(ref _currentDurationUnit, _tableInfo.DurationUnit);
			rowValidator.ValidateField(ref _currentHasGuide, _tableInfo.HasGuide);
			rowValidator.ValidateField(ref _currentIsAutoAdvance, _tableInfo.IsAutoAdvance);
			rowValidator.ValidateField(ref _currentSaleTypeCatId, _tableInfo.SaleTypeCatId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentHasStakeholders, _tableInfo.HasStakeholders);
			rowValidator.ValidateField(ref _currentAllowQuoteAlternatives, _tableInfo.AllowQuoteAlternatives);
			rowValidator.ValidateField(ref _currentDefaultQuoteValidity, _tableInfo.DefaultQuoteValidity);
			rowValidator.ValidateField(ref _currentQuoteLinesTemplate, _tableInfo.QuoteLinesTemplate);
			rowValidator.ValidateField(ref _currentMaxDiscountPercentSet, _tableInfo.MaxDiscountPercentSet);
			rowValidator.ValidateField(ref _currentMinEarningPercentSet, _tableInfo.MinEarningPercentSet);
			rowValidator.ValidateField(ref _currentMaxDiscountPercent, _tableInfo.MaxDiscountPercent);
			rowValidator.ValidateField(ref _currentMinEarningPercent, _tableInfo.MinEarningPercent);
			rowValidator.ValidateField(ref _currentConfirmationLinesTemplate, _tableInfo.ConfirmationLinesTemplate);
			rowValidator.ValidateField(ref _currentDocumentGroupingFields, _tableInfo.DocumentGroupingFields);
			rowValidator.ValidateField(ref _currentArchiveGroupingFields, _tableInfo.ArchiveGroupingFields);
		}

	}
}
