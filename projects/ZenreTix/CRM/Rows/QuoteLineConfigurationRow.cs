/*
 * Maps one record of a quote line configuration table onto an object that keeps two copies of
 * every column: the value last read from or saved to the database ("persisted") and the value
 * being edited ("current"). Rows come from a data reader, or from index objects that build a
 * restriction, run the query and load the row or rows. Dirty checks and the field/value pairs for
 * INSERT and UPDATE come from comparing the two copies. After a successful insert or update, the
 * current values are copied into the persisted ones. Field access by name and persisted reads are
 * gated by per-field read rights.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
[ExcludeFromCodeCoverage]
	public partial class QuoteLineConfigurationRow : TableRowBase
	{
		/// <summary>
		/// Persisted copies of the numeric columns, filled by OnLoad and by OnSavedAsync after a
		/// successful save; the string and date ones are declared further down. A persisted key of
		/// 0 is what makes IsNew true.
		/// </summary>
		protected int _persistedQuoteLineConfigurationId;
		protected short _persistedInUse;
		protected short _persistedMandatory;
		protected short _persistedEditable;
		protected int _persistedRank;
		protected short _persistedPreventHide;
		protected short _persistedRestrictEdit;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Current (editable) copies of the same columns. Reset copies the persisted values over
		/// them, and IsDirty and InnerFieldValuePairs compare the two sets.
		/// </summary>
		protected int _currentQuoteLineConfigurationId;
		protected short _currentInUse;
		protected short _currentMandatory;
		protected short _currentEditable;
		protected int _currentRank;
		protected short _currentPreventHide;
		protected short _currentRestrictEdit;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// Name-based access to every column, for callers that only know the field name as a
		/// string; getters return the current value through the typed properties.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// The name is lower-cased and its underscores dropped before matching, so
				// "Updated_Count", "UPDATEDCOUNT" and "updatedcount" all reach the same case; any
				// other name throws ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "quotelineconfigurationid":
						return QuoteLineConfigurationId;
					case "fieldname":
						return FieldName;
					case "labelres":
						return LabelRes;
					case "tooltipres":
						return TooltipRes;
					case "inuse":
						return InUse;
					case "mandatory":
						return Mandatory;
					case "editable":
						return Editable;
					case "rank":
						return Rank;
					case "preventhide":
						return PreventHide;
					case "restrictedit":
						return RestrictEdit;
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
				// Values are cast straight to the column type, so passing an int for a short
				// column such as InUse throws InvalidCastException rather than converting.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "quotelineconfigurationid":
						// The key can never be set by name; it is only set through SetPrimaryKey,
						// an index's UpdateRow, SetRowAsNew or loading.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "fieldname":
						FieldName = (string)value;
						return;
					case "labelres":
						LabelRes = (string)value;
						return;
					case "tooltipres":
						TooltipRes = (string)value;
						return;
					case "inuse":
						InUse = (short)value;
						return;
					case "mandatory":
						Mandatory = (short)value;
						return;
					case "editable":
						Editable = (short)value;
						return;
					case "rank":
						Rank = (int)value;
						return;
					case "preventhide":
						PreventHide = (short)value;
						return;
					case "restrictedit":
						RestrictEdit = (short)value;
						return;
					case "registered":
						Registered = (DateTime)value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						return;
					case "updated":
						Updated = (DateTime)value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						return;
					case "updatedcount":
						UpdatedCount = (short)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name normalisation and casts as the indexer setter, including the refusal to assign
		/// the primary key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "quotelineconfigurationid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
				case "fieldname":
					FieldName = (string)value;
					return;
				case "labelres":
					LabelRes = (string)value;
					return;
				case "tooltipres":
					TooltipRes = (string)value;
					return;
				case "inuse":
					InUse = (short)value;
					return;
				case "mandatory":
					Mandatory = (short)value;
					return;
				case "editable":
					Editable = (short)value;
					return;
				case "rank":
					Rank = (int)value;
					return;
				case "preventhide":
					PreventHide = (short)value;
					return;
				case "restrictedit":
					RestrictEdit = (short)value;
					return;
				case "registered":
					Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the stored (persisted) value of a field, or null when the field does not belong
		/// to this row's table.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row requires the very same TableInfo instance, while a new row accepts any
			// TableInfo describing the same table; every other case falls through to null.
			if (
				(
					(
						(object)field.Parent == TableInfo
						&&
						!IsNew
					)
					||
					(
						field.Parent.IsSameTable(TableInfo)
						&&
						IsNew
					)
				)
			)
			{
				// When the caller lacks read rights on the field, the type's default is returned
				// instead of the stored value: 0, an empty string or DateTime.MinValue.
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "quotelineconfigurationid":
						return (_sentries.FieldRight(_tableInfo.QuoteLineConfigurationId).CanDo(EFieldRight.Read) ? _persistedQuoteLineConfigurationId : 0);
					case "fieldname":
						return (_sentries.FieldRight(_tableInfo.FieldName).CanDo(EFieldRight.Read) ? _persistedFieldName : string.Empty);
					case "labelres":
						return (_sentries.FieldRight(_tableInfo.LabelRes).CanDo(EFieldRight.Read) ? _persistedLabelRes : string.Empty);
					case "tooltipres":
						return (_sentries.FieldRight(_tableInfo.TooltipRes).CanDo(EFieldRight.Read) ? _persistedTooltipRes : string.Empty);
					case "inuse":
						return (_sentries.FieldRight(_tableInfo.InUse).CanDo(EFieldRight.Read) ? _persistedInUse : (short) 0);
					case "mandatory":
						return (_sentries.FieldRight(_tableInfo.Mandatory).CanDo(EFieldRight.Read) ? _persistedMandatory : (short) 0);
					case "editable":
						return (_sentries.FieldRight(_tableInfo.Editable).CanDo(EFieldRight.Read) ? _persistedEditable : (short) 0);
					case "rank":
						return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : 0);
					case "preventhide":
						return (_sentries.FieldRight(_tableInfo.PreventHide).CanDo(EFieldRight.Read) ? _persistedPreventHide : (short) 0);
					case "restrictedit":
						return (_sentries.FieldRight(_tableInfo.RestrictEdit).CanDo(EFieldRight.Read) ? _persistedRestrictEdit : (short) 0);
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0);
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				// Null here means the field is not from this table, which differs from the default
				// value returned for an unreadable field.
				return null;
			}
		}


		/// <summary>
		/// Tells whether GetPersistedFieldValue would return the real stored value: true only for a
		/// field of this table that the caller may read.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (
				(
					(
						(object)field.Parent == TableInfo
						&&
						!IsNew
					)
					||
					(
						field.Parent.IsSameTable(TableInfo)
						&&
						IsNew
					)
				)
			)
			{
				// Unlike GetPersistedFieldValue, an unknown field name does not throw here; it
				// breaks out and the method reports false.
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "quotelineconfigurationid":
						return _sentries.FieldRight(_tableInfo.QuoteLineConfigurationId).CanDo(EFieldRight.Read);
					case "fieldname":
						return _sentries.FieldRight(_tableInfo.FieldName).CanDo(EFieldRight.Read);
					case "labelres":
						return _sentries.FieldRight(_tableInfo.LabelRes).CanDo(EFieldRight.Read);
					case "tooltipres":
						return _sentries.FieldRight(_tableInfo.TooltipRes).CanDo(EFieldRight.Read);
					case "inuse":
						return _sentries.FieldRight(_tableInfo.InUse).CanDo(EFieldRight.Read);
					case "mandatory":
						return _sentries.FieldRight(_tableInfo.Mandatory).CanDo(EFieldRight.Read);
					case "editable":
						return _sentries.FieldRight(_tableInfo.Editable).CanDo(EFieldRight.Read);
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "preventhide":
						return _sentries.FieldRight(_tableInfo.PreventHide).CanDo(EFieldRight.Read);
					case "restrictedit":
						return _sentries.FieldRight(_tableInfo.RestrictEdit).CanDo(EFieldRight.Read);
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
					default:
						break;
				}
			}
			return false;
		}

		// The tableInfo contains the (dynamic) definition of elements associated with the row
		private QuoteLineConfigurationTableInfo _tableInfo;

		/// <summary>
		/// Strings start as empty rather than null and dates as DateTime.MinValue, so a new row
		/// compares equal in IsDirty until a value is actually set.
		/// </summary>
		protected string _persistedFieldName = string.Empty;
		protected string _persistedLabelRes = string.Empty;
		protected string _persistedTooltipRes = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		/// <summary>
		/// Current copies of the string and date columns, with the same starting values as their
		/// persisted counterparts.
		/// </summary>
		protected string _currentFieldName = string.Empty;
		protected string _currentLabelRes = string.Empty;
		protected string _currentTooltipRes = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		/// <summary>
		/// An index object passes itself in, so the row shares that index's TableInfo; without one,
		/// the table definition is fetched from TablesInfo.
		/// </summary>
		protected internal QuoteLineConfigurationRow(QuoteLineConfigurationRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetQuoteLineConfigurationTableInfo();

			}
		}

		/// <summary>
		/// Builds an empty row through ClassFactory rather than new, so a factory-registered
		/// subclass can be returned in its place.
		/// </summary>
		public static QuoteLineConfigurationRow CreateNew()
		{
			return (QuoteLineConfigurationRow)ClassFactory.Create(typeof(QuoteLineConfigurationRow));
		}

		/// <summary>
		/// Builds a row from the reader's current record using the given table definition.
		/// </summary>
		public static QuoteLineConfigurationRow GetFromReader(SoDataReader reader, QuoteLineConfigurationTableInfo tableInfo)
		{
			// If the key column is null on the reader, the row is returned unloaded and therefore
			// still counts as new.
			QuoteLineConfigurationRow row = CreateNew();

			// Ensure that we're on the right row
			if (reader[tableInfo.QuoteLineConfigurationId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// Runs a caller-built CustomSearch and returns the first matching row as loaded by the
		/// index.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<QuoteLineConfigurationRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToQuoteLineConfigurationRowAsync(cancellationToken);
		}

		/// <summary>
		/// Looks up one row by primary key, by building an IdxQuoteLineConfigurationId and loading
		/// through it.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<QuoteLineConfigurationRow> GetFromIdxQuoteLineConfigurationIdAsync(int quoteLineConfigurationId, CancellationToken cancellationToken = default)
		{
			// For example, id 42 becomes a restriction "key equals 42"; that index also writes 42
			// into the row's current key through UpdateRow.
			IdxQuoteLineConfigurationId idx = new IdxQuoteLineConfigurationId(quoteLineConfigurationId);
			return await idx.ToQuoteLineConfigurationRowAsync(cancellationToken);
		}

		[ExcludeFromCodeCoverage]
		public abstract partial class QuoteLineConfigurationRowIdxBase : IdxBase<ZenreTix.CRM.Data.QuoteLineConfigurationTableInfo>
		{
			/// <summary>
			/// An implicit conversion that runs the query synchronously, so assigning an index to a
			/// row variable hits the database.
			/// </summary>
			public static implicit operator QuoteLineConfigurationRow(QuoteLineConfigurationRowIdxBase pThis)
			{
			    return pThis.ToQuoteLineConfigurationRow();
			}

			/// <summary>
			/// Same as the conversion above but loads every matching row into a collection.
			/// </summary>
			public static implicit operator QuoteLineConfigurationRows(QuoteLineConfigurationRowIdxBase pThis)
			{
			    return pThis.ToQuoteLineConfigurationRows();
			}

			/// <summary>
			/// Every index is bound to the table definition obtained from TablesInfo when it is
			/// constructed.
			/// </summary>
			protected QuoteLineConfigurationRowIdxBase() : base(TablesInfo.GetQuoteLineConfigurationTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.QuoteLineConfigurationTableInfo QuoteLineConfigurationTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Loads without a load handler by passing null to the overload below.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteLineConfigurationRow> ToQuoteLineConfigurationRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToQuoteLineConfigurationRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Creates the row with this index as constructor argument, which gives it the index's
			/// TableInfo, then lets the row load itself from the index's query.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteLineConfigurationRow> ToQuoteLineConfigurationRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// ClassFactory is used so a registered replacement row type is created; the cast
				// throws if that type does not derive from QuoteLineConfigurationRow.
				QuoteLineConfigurationRow row = (QuoteLineConfigurationRow)ClassFactory.Create(typeof(QuoteLineConfigurationRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Loads all matching rows, with no handler factory, through the overload below.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteLineConfigurationRows> ToQuoteLineConfigurationRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToQuoteLineConfigurationRowsAsync(null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteLineConfigurationRows> ToQuoteLineConfigurationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is bound to this index and runs its query when RowsLoadAsync is
				// awaited.
				QuoteLineConfigurationRows rows = new QuoteLineConfigurationRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Synchronous path used by the implicit conversion; it passes a null handler just as
			/// the async variant does.
			/// </summary>
			public QuoteLineConfigurationRow ToQuoteLineConfigurationRow()
			{
				return ToQuoteLineConfigurationRow(null);
			}

			/// <summary>
			/// Synchronous counterpart of the handler-taking async loader: same creation through
			/// ClassFactory, then RowLoad.
			/// </summary>
			public QuoteLineConfigurationRow ToQuoteLineConfigurationRow(ITableRowLoadHandler handler)
			{
				QuoteLineConfigurationRow row = (QuoteLineConfigurationRow)ClassFactory.Create(typeof(QuoteLineConfigurationRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public QuoteLineConfigurationRows ToQuoteLineConfigurationRows()
			{
				return ToQuoteLineConfigurationRows(null);
			}

			/// <summary>
			/// Synchronous collection load; the collection uses this index's restriction and order.
			/// </summary>
			public QuoteLineConfigurationRows ToQuoteLineConfigurationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				QuoteLineConfigurationRows rows = new QuoteLineConfigurationRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Common parent of the concrete indexes, IdxQuoteLineConfigurationId and CustomSearch.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class QuoteLineConfigurationRowIdx : QuoteLineConfigurationRowIdxBase
		{
			protected QuoteLineConfigurationRowIdx()
			{
			}
		}

		/// <summary>
		/// Index that selects exactly one row by its primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxQuoteLineConfigurationId : QuoteLineConfigurationRowIdx
		{
			private int _quoteLineConfigurationId;

			public IdxQuoteLineConfigurationId(int quoteLineConfigurationId)
			{
				this._quoteLineConfigurationId = quoteLineConfigurationId;
			}

			/// <summary>
			/// Writes the sought key into the row's current key, so the row carries that id in its
			/// current key field.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				QuoteLineConfigurationRow row = (QuoteLineConfigurationRow)baseRow;
				row._currentQuoteLineConfigurationId = _quoteLineConfigurationId;
			}

			/// <summary>
			/// Restriction "QuoteLineConfigurationId = parameter", built fresh on each read from
			/// the stored id.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.QuoteLineConfigurationId.Equal(S.Parameter(_quoteLineConfigurationId));
				}
			}
		}

		/// <summary>
		/// Index whose restriction and ordering are assembled by the caller before loading.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : QuoteLineConfigurationRowIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				// The ordering object is created once and exposed read-only through OrderBy;
				// callers add to it rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty, so a row loaded through a custom search keeps only the values read from
			/// the database.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Null until the caller sets or combines a restriction.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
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

			/// <summary>
			/// Setting this replaces any restriction built up with RestrictionAnd or RestrictionOr.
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

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores the restriction; later calls wrap it, e.g. And(a) then
			/// And(b) gives a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines the same way as RestrictionAnd, so And(a) then Or(b) gives a.Or(b), with b
			/// applied to the whole earlier expression.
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
		/// Read-only here; the key changes only through SetPrimaryKey, UpdateRow, SetRowAsNew or
		/// loading.
		/// </summary>
		public virtual int QuoteLineConfigurationId
		{
			get
			{
				return _currentQuoteLineConfigurationId;
			}
		}

		/// <summary>
		/// The table definition set by the constructor and replaced on each OnLoad with the one the
		/// reader was read with.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Typed view of the same table definition, avoiding a cast from TableInfo.
		/// </summary>
		public QuoteLineConfigurationTableInfo QuoteLineConfigurationTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Each setter changes only the current copy; the persisted copy stays as loaded, which is
		/// what IsDirty and the UPDATE pairs compare against.
		/// </summary>
		public virtual string FieldName
		{
			get
			{
				return _currentFieldName;
			}
			set
			{
				if (_currentFieldName != value)
				{
					_currentFieldName = value;
				}
			}
		}

		public virtual string LabelRes
		{
			get
			{
				return _currentLabelRes;
			}
			set
			{
				if (_currentLabelRes != value)
				{
					_currentLabelRes = value;
				}
			}
		}

		public virtual string TooltipRes
		{
			get
			{
				return _currentTooltipRes;
			}
			set
			{
				if (_currentTooltipRes != value)
				{
					_currentTooltipRes = value;
				}
			}
		}

		public virtual short InUse
		{
			get
			{
				return _currentInUse;
			}
			set
			{
				if (_currentInUse != value)
				{
					_currentInUse = value;
				}
			}
		}

		public virtual short Mandatory
		{
			get
			{
				return _currentMandatory;
			}
			set
			{
				if (_currentMandatory != value)
				{
					_currentMandatory = value;
				}
			}
		}

		public virtual short Editable
		{
			get
			{
				return _currentEditable;
			}
			set
			{
				if (_currentEditable != value)
				{
					_currentEditable = value;
				}
			}
		}

		public virtual int Rank
		{
			get
			{
				return _currentRank;
			}
			set
			{
				if (_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}

		public virtual short PreventHide
		{
			get
			{
				return _currentPreventHide;
			}
			set
			{
				if (_currentPreventHide != value)
				{
					_currentPreventHide = value;
				}
			}
		}

		public virtual short RestrictEdit
		{
			get
			{
				return _currentRestrictEdit;
			}
			set
			{
				if (_currentRestrictEdit != value)
				{
					_currentRestrictEdit = value;
				}
			}
		}

		public virtual DateTime Registered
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

		public virtual int RegisteredAssociateId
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

		public virtual DateTime Updated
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

		public virtual int UpdatedAssociateId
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

		public virtual short UpdatedCount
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

		/// <summary>
		/// Delegates to RowDefaulter, which fills default values according to the given strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Produces text like "QuoteLineConfiguration [Dirty] (12) Price, " for debugging.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder("QuoteLineConfiguration ");
			if (IsNew)
				sb.Append("[New] ");
			if (IsDirty)
				sb.Append("[Dirty] ");
			// The key is always shown, so a new row shows (0), or (-1) after SetRowAsNew.
			sb.Append("(" + QuoteLineConfigurationId.ToString() + ") ");
			// Empty strings are skipped, but a null current value is not equal to string.Empty and
			// is appended as an empty item.
			if (_currentFieldName != string.Empty)
				sb.Append(_currentFieldName + ", ");
			if (_currentLabelRes != string.Empty)
				sb.Append(_currentLabelRes + ", ");
			if (_currentTooltipRes != string.Empty)
				sb.Append(_currentTooltipRes + ", ");
			return sb.ToString();
		}

		/// <summary>
		/// Discards edits by copying every persisted value into the current copy, leaving IsDirty
		/// false.
		/// </summary>
		protected override void Reset()
		{
			_currentQuoteLineConfigurationId = _persistedQuoteLineConfigurationId;
			_currentFieldName = _persistedFieldName;
			_currentLabelRes = _persistedLabelRes;
			_currentTooltipRes = _persistedTooltipRes;
			_currentInUse = _persistedInUse;
			_currentMandatory = _persistedMandatory;
			_currentEditable = _persistedEditable;
			_currentRank = _persistedRank;
			_currentPreventHide = _persistedPreventHide;
			_currentRestrictEdit = _persistedRestrictEdit;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Fills the persisted copies from the reader and then calls Reset so the row starts clean.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (QuoteLineConfigurationTableInfo)tableInfo;
			// Every column is cast directly, so the reader must supply values of exactly these
			// types; a null or differently typed value makes the cast throw.
			_persistedQuoteLineConfigurationId = (int)reader[_tableInfo.QuoteLineConfigurationId];
			_persistedFieldName = (string)reader[_tableInfo.FieldName];
			_persistedLabelRes = (string)reader[_tableInfo.LabelRes];
			_persistedTooltipRes = (string)reader[_tableInfo.TooltipRes];
			_persistedInUse = (short)reader[_tableInfo.InUse];
			_persistedMandatory = (short)reader[_tableInfo.Mandatory];
			_persistedEditable = (short)reader[_tableInfo.Editable];
			_persistedRank = (int)reader[_tableInfo.Rank];
			_persistedPreventHide = (short)reader[_tableInfo.PreventHide];
			_persistedRestrictEdit = (short)reader[_tableInfo.RestrictEdit];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Without this call the current values would keep their defaults and the row would
			// look dirty right after loading.
			Reset();
		}

		/// <summary>
		/// Key value as a query parameter, taken from the current key.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentQuoteLineConfigurationId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.QuoteLineConfigurationId;
			}
		}

		/// <summary>
		/// A persisted key of 0, the int default, marks the row as not yet stored; a row loaded
		/// with key 7 is not new.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Default value or integer value depending on primary key data type
				return _persistedQuoteLineConfigurationId == default;
			}
		}

		/// <summary>
		/// Makes IsNew true so the next save inserts, and also makes the row dirty.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Default value or integer value depending on primary key data type
			_persistedQuoteLineConfigurationId = default;
			// With persisted 0 and current -1 the key pair differs, so IsDirty is true even if no
			// other field has changed.
			_currentQuoteLineConfigurationId = -1;
		}

		/// <summary>
		/// True as soon as any one of the fifteen current values differs from its persisted copy.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return (
					(_currentQuoteLineConfigurationId != _persistedQuoteLineConfigurationId)
					||
					(_currentFieldName != _persistedFieldName)
					||
					(_currentLabelRes != _persistedLabelRes)
					||
					(_currentTooltipRes != _persistedTooltipRes)
					||
					(_currentInUse != _persistedInUse)
					||
					(_currentMandatory != _persistedMandatory)
					||
					(_currentEditable != _persistedEditable)
					||
					(_currentRank != _persistedRank)
					||
					(_currentPreventHide != _persistedPreventHide)
					||
					(_currentRestrictEdit != _persistedRestrictEdit)
					||
					(_currentRegistered != _persistedRegistered)
					||
					(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					||
					(_currentUpdated != _persistedUpdated)
					||
					(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					||
					(_currentUpdatedCount != _persistedUpdatedCount)
					);
			}
		}

		/// <summary>
		/// Builds the column/value pairs for the next INSERT or UPDATE.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// A new row sends all fifteen columns, including the current key, whether or not
				// they were changed.
				if (IsNew)
				{
					// INSERT INTO
					fieldValuePairs[_tableInfo.QuoteLineConfigurationId] = S.Parameter(_currentQuoteLineConfigurationId);
					fieldValuePairs[_tableInfo.FieldName] = S.Parameter(_currentFieldName);
					fieldValuePairs[_tableInfo.LabelRes] = S.Parameter(_currentLabelRes);
					fieldValuePairs[_tableInfo.TooltipRes] = S.Parameter(_currentTooltipRes);
					fieldValuePairs[_tableInfo.InUse] = S.Parameter(_currentInUse, true);
					fieldValuePairs[_tableInfo.Mandatory] = S.Parameter(_currentMandatory, true);
					fieldValuePairs[_tableInfo.Editable] = S.Parameter(_currentEditable, true);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
					fieldValuePairs[_tableInfo.PreventHide] = S.Parameter(_currentPreventHide, true);
					fieldValuePairs[_tableInfo.RestrictEdit] = S.Parameter(_currentRestrictEdit, true);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update must target the row it was loaded from, so a changed key stops the
					// build with an exception.
					if (_currentQuoteLineConfigurationId != _persistedQuoteLineConfigurationId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteLineConfiguration.QuoteLineConfigurationId) should be the same for an SQL UPDATE command!", true);
					}
					// Only changed columns are added; if just Rank went from 3 to 5, the UPDATE
					// carries that single pair, and an unchanged row yields an empty collection.
					if (_currentFieldName != _persistedFieldName)
					{
						fieldValuePairs[_tableInfo.FieldName] = S.Parameter(_currentFieldName);
					}
					if (_currentLabelRes != _persistedLabelRes)
					{
						fieldValuePairs[_tableInfo.LabelRes] = S.Parameter(_currentLabelRes);
					}
					if (_currentTooltipRes != _persistedTooltipRes)
					{
						fieldValuePairs[_tableInfo.TooltipRes] = S.Parameter(_currentTooltipRes);
					}
					if (_currentInUse != _persistedInUse)
					{
						fieldValuePairs[_tableInfo.InUse] = S.Parameter(_currentInUse, true);
					}
					if (_currentMandatory != _persistedMandatory)
					{
						fieldValuePairs[_tableInfo.Mandatory] = S.Parameter(_currentMandatory, true);
					}
					if (_currentEditable != _persistedEditable)
					{
						fieldValuePairs[_tableInfo.Editable] = S.Parameter(_currentEditable, true);
					}
					if (_currentRank != _persistedRank)
					{
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
					}
					if (_currentPreventHide != _persistedPreventHide)
					{
						fieldValuePairs[_tableInfo.PreventHide] = S.Parameter(_currentPreventHide, true);
					}
					if (_currentRestrictEdit != _persistedRestrictEdit)
					{
						fieldValuePairs[_tableInfo.RestrictEdit] = S.Parameter(_currentRestrictEdit, true);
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

		/// <summary>
		/// Writes only the current key; it becomes the persisted key, and IsNew turns false, when
		/// OnSavedAsync copies it after a successful save.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentQuoteLineConfigurationId = primaryKey;
		}

		/// <summary>
		/// Adds nothing of its own before passing the batch to the base class.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful save the current values become the persisted ones, so the row is
		/// clean and no longer new.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates copy values; for any other kind of statement, or a
				// failed save, both copies stay as they were.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedQuoteLineConfigurationId = _currentQuoteLineConfigurationId;
					_persistedFieldName = _currentFieldName;
					_persistedLabelRes = _currentLabelRes;
					_persistedTooltipRes = _currentTooltipRes;
					_persistedInUse = _currentInUse;
					_persistedMandatory = _currentMandatory;
					_persistedEditable = _currentEditable;
					_persistedRank = _currentRank;
					_persistedPreventHide = _currentPreventHide;
					_persistedRestrictEdit = _currentRestrictEdit;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Each current value is passed by reference with its field definition, so the validator
		/// can check it and change it in place.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentQuoteLineConfigurationId, _tableInfo.QuoteLineConfigurationId);
			rowValidator.ValidateField(ref _currentFieldName, _tableInfo.FieldName);
			rowValidator.ValidateField(ref _currentLabelRes, _tableInfo.LabelRes);
			rowValidator.ValidateField(ref _currentTooltipRes, _tableInfo.TooltipRes);
			rowValidator.ValidateField(ref _currentInUse, _tableInfo.InUse);
			rowValidator.ValidateField(ref _currentMandatory, _tableInfo.Mandatory);
			rowValidator.ValidateField(ref _currentEditable, _tableInfo.Editable);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentPreventHide, _tableInfo.PreventHide);
			rowValidator.ValidateField(ref _currentRestrictEdit, _tableInfo.RestrictEdit);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Synchronous lookup through a caller-built CustomSearch, using the index's own
		/// synchronous load.
		/// </summary>
		public static QuoteLineConfigurationRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToQuoteLineConfigurationRow();
		}
	}
}
