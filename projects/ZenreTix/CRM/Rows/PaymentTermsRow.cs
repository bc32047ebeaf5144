/*
 * Maps one record of the payment terms table to an object that keeps two copies of each of its ten
 * columns: the values last read or saved (persisted) and the values being edited (current). Nested
 * index classes describe how to find a record (by key, by name, or by a caller-built restriction
 * and sort order) and turn themselves into a loaded row or row collection, either through the
 * To... methods or by implicit conversion. Loading fills the persisted copy and then copies it
 * into the current one. Setters touch only the current copy, so IsDirty and the columns sent on
 * save both come from comparing the two copies. After a successful insert or update, OnSavedAsync
 * copies current back into persisted, and IsNew depends only on the persisted key being zero.
 */
using System;
using System.Resources;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Tables;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// An object representing a record in the table ::Payment Terms
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PaymentTermsRow : TableRowBase, IMDOListElement
	{
		/// <summary>
		/// Shared base for every way of locating payment terms records; it binds the index to the
		/// payment terms table info and offers both blocking and async ways to load a single row or
		/// a collection from it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PaymentTermsRowIdxBase : IdxBase<PaymentTermsTableInfo>
		{
			/// <summary>
			/// Converting an index to a row is not a cheap cast: it runs the blocking
			/// ToPaymentTermsRow, which builds a row and loads it, so a plain assignment such as
			/// PaymentTermsRow r = new IdxName(n) performs a read.
			/// </summary>
			public static implicit operator PaymentTermsRow(PaymentTermsRowIdxBase pThis)
			{
			    return pThis.ToPaymentTermsRow();
			}

			/// <summary>
			/// Same as the single-row conversion, but builds and loads a whole PaymentTermsRows
			/// collection through the blocking ToPaymentTermsRows.
			/// </summary>
			public static implicit operator PaymentTermsRows(PaymentTermsRowIdxBase pThis)
			{
			    return pThis.ToPaymentTermsRows();
			}

			protected PaymentTermsRowIdxBase() : base(TablesInfo.GetPaymentTermsTableInfo()) {}
			[Obsolete("Use the inherited TableInfo property instead.")]
			public PaymentTermsTableInfo PaymentTermsTableInfo
			{
                get { return TableInfo; }
			}     

		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async global::System.Threading.Tasks.Task<PaymentTermsRow> ToPaymentTermsRowAsync(global::System.Threading.CancellationToken cancellationToken = default)
		{
                // Passing null as the handler makes the load run without any per-row load handler;
                // the overload below does the actual work.
                return await ToPaymentTermsRowAsync(null, cancellationToken);
		}

		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async global::System.Threading.Tasks.Task<PaymentTermsRow> ToPaymentTermsRowAsync(ITableRowLoadHandler? handler, global::System.Threading.CancellationToken cancellationToken = default)
		{
				// The row is created through ClassFactory with this index as its only constructor
				// argument, so the row's constructor receives the index and takes its table info
				// from it before the load runs.
				var row = (PaymentTermsRow)ClassFactory.Create(typeof(PaymentTermsRow), new object[] { this });
                // The row must exist before it can load itself; RowLoadAsync uses the index passed
                // in at construction to find the record.
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
		}

		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async global::System.Threading.Tasks.Task<PaymentTermsRows> ToPaymentTermsRowsAsync(global::System.Threading.CancellationToken cancellationToken = default)
		{
                return await ToPaymentTermsRowsAsync(null, cancellationToken);
		}

		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async global::System.Threading.Tasks.Task<PaymentTermsRows> ToPaymentTermsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, global::System.Threading.CancellationToken cancellationToken = default)
		{
				// The collection is given this index so that RowsLoadAsync can use the index's
				// restriction and ordering to select every matching record.
				var rows = new PaymentTermsRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
			}
			
			/// <summary>
			/// Wrapper. Not recommended in ASP.NET applications.
			/// </summary>
			public PaymentTermsRow ToPaymentTermsRow()
			{
                // The cast to ITableRowLoadHandler? picks the handler overload below, so this call
                // does not resolve back to itself.
                return ToPaymentTermsRow((ITableRowLoadHandler?)null);
			}

			/// <summary>
			/// Wrapper. Not recommended in ASP.NET applications.
			/// </summary>
			public PaymentTermsRow ToPaymentTermsRow(ITableRowLoadHandler? handler)
			{
				// Blocking twin of ToPaymentTermsRowAsync: same ClassFactory construction with the
				// index, then a synchronous RowLoad.
				var row = (PaymentTermsRow)ClassFactory.Create(typeof(PaymentTermsRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Wrapper. Not recommended in ASP.NET applications.
			/// </summary>
			public PaymentTermsRows ToPaymentTermsRows()
			{
                // The cast to ITableRowLoadHandlerFactory? selects the overload that builds and
                // loads the collection.
                return ToPaymentTermsRows((ITableRowLoadHandlerFactory?)null);
			}

			/// <summary>
			/// Wrapper. Not recommended in ASP.NET applications.
			/// </summary>
            public PaymentTermsRows ToPaymentTermsRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				var rows = new PaymentTermsRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PaymentTermsRowIdx : PaymentTermsRowIdxBase
		{
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxPaymentTermsId : PaymentTermsRowIdx
		{
			/// <summary>
			/// Key value to look up; it is used both for the query restriction and for pre-setting
			/// the row's current key.
			/// </summary>
			private int _paymentTermsId;

			public IdxPaymentTermsId(int paymentTermsId)
			{
				_paymentTermsId = paymentTermsId;
			}

			/// <summary>
			/// Copies the key being looked up into the row's current key field only; the persisted
			/// key is left alone, so IsNew still depends on what the load puts there.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (PaymentTermsRow)baseRow;
				row._currentPaymentTermsId = _paymentTermsId;
			}

			/// <summary>
			/// Restricts the query to the single record whose PaymentTermsId equals the stored
			/// value, for example PaymentTermsId = 7 for new IdxPaymentTermsId(7).
			/// </summary>
			protected override Restriction InnerRestriction
			{
				[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1121:Assignments should not be made from within sub-expressions", Justification = "Auto-generated code")]
				get 
				{
					var tableInfo = (PaymentTermsTableInfo)TableInfo;
					return tableInfo.PaymentTermsId.Equal(S.Parameter(_paymentTermsId));
				}
			}

		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxName : PaymentTermsRowIdx
		{
			private string _name;

			public IdxName(string name)
			{
				_name = name;
			}

			/// <summary>
			/// Writes the searched name into the row's current Name; the persisted name is
			/// untouched until a load fills it.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (PaymentTermsRow)baseRow;
				row._currentName = _name;
			}

			/// <summary>
			/// Selects records whose Name equals the stored string exactly, as passed to the
			/// constructor.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1121:Assignments should not be made from within sub-expressions", Justification = "Auto-generated code")]
				get 
				{
					var tableInfo = (PaymentTermsTableInfo)TableInfo;
					return tableInfo.Name.Equal(S.Parameter(_name));
				}
			}

		}

		/// <summary>
		/// Caller-built query: the restriction and sort order are assembled by hand before the
		/// object is turned into a row or collection.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PaymentTermsRowIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or one of the combine methods is called.
			/// </summary>
			private Restriction? _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The sort order is created once here, and the OrderBy property returns this same
				// instance, so callers add sort terms to it in place rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a free-form search has no single key or name to copy into the
			/// resulting row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction? InnerRestriction 
			{ 
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy? InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public Restriction? Restriction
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
			/// On the first call, the given restriction simply becomes the whole filter; after
			/// that, the existing filter is the left side of an And. Example: RestrictionAnd(a)
			/// then RestrictionAnd(b) leaves a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Works like RestrictionAnd but joins with Or. Mixing the two builds left to right:
			/// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c).
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}


		}

		/// <summary>
		/// Table description used for every column lookup; the constructor sets it, and OnLoad
		/// replaces it with the table info the reader was read against.
		/// </summary>
		private PaymentTermsTableInfo _tableInfo;

		/// <summary>
		/// The persisted fields hold the values last loaded or saved, and the matching current
		/// fields hold edits. Every dirty check and every column chosen for an update comes from
		/// comparing these pairs, so a new column needs both fields and an entry in each
		/// comparison.
		/// </summary>
		protected int _persistedPaymentTermsId;
		protected string _persistedName = string.Empty;
		protected short _persistedRank;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedDeleted;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _currentPaymentTermsId;
		protected string _currentName = string.Empty;
		protected short _currentRank;
		protected string _currentTooltip = string.Empty;
		protected short _currentDeleted;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		/// <summary>
		/// List element kind used by Key; it is set only through ElementType.
		/// </summary>
		protected MDOListElementType _nodeType;

		/// <summary>
		/// Use this to access values by name. This is useful for dynamic code only, well-written typesafe code should not use it.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Lookup ignores case and underscores, so "Payment_Terms_Id", "PAYMENTTERMSID" and
				// "paymentTermsId" all reach the first case, while any other name throws
				// ArgumentException.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttermsid": return PaymentTermsId;
					case "name": return Name;
					case "rank": return Rank;
					case "tooltip": return Tooltip;
					case "deleted": return Deleted;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Values are unboxed with exact casts, so the boxed type must match: a boxed int
				// given for "rank" throws InvalidCastException even when it fits in a short, and
				// null given for a value-type field fails too.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key can be set only through SetPrimaryKey or SetRowAsNew, never by name.
					case "paymenttermsid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name": Name = (string)value; break;
					case "rank": Rank = (short)value; break;
					case "tooltip": Tooltip = (string)value; break;
					case "deleted": Deleted = (short)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "updatedcount": UpdatedCount = (short)value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name matching and casting rules as the indexer setter, including the refusal to set
		/// the key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "paymenttermsid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name": Name = (string)value; break;
				case "rank": Rank = (short)value; break;
				case "tooltip": Tooltip = (string)value; break;
				case "deleted": Deleted = (short)value; break;
				case "registered": Registered = (DateTime)value; break;
				case "registeredassociateid": RegisteredAssociateId = (int)value; break;
				case "updated": Updated = (DateTime)value; break;
				case "updatedassociateid": UpdatedAssociateId = (int)value; break;
				case "updatedcount": UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S2259:Null pointers should not be dereferenced", Justification = "Auto-generated code")]
		public override object? GetPersistedFieldValue(FieldInfo field)
		{
			// Only fields of this table are answered. For a loaded row the field must belong to
			// this exact TableInfo instance; for a new row a field from any equivalent instance of
			// the same table is accepted. Fields of other tables give null.
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)){
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Each value is returned only when the field grants Read on _sentries; without
					// it, the caller gets the type's empty value (0, empty string or
					// DateTime.MinValue) instead of the stored one.
					case "paymenttermsid": return (_sentries.FieldRight(_tableInfo.PaymentTermsId).CanDo(EFieldRight.Read) ? _persistedPaymentTermsId : 0);
					case "name": return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty);
					case "rank": return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0);
					case "tooltip": return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty);
					case "deleted": return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0);
					case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
					case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
					case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
					case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
					case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0);
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			// Return null if the field was not found.
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue, but an unknown field name falls
		/// through to false instead of throwing, and the result is just the Read right for that
		/// field.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)){
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "paymenttermsid": return _sentries.FieldRight(_tableInfo.PaymentTermsId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			// Return false if the field was not found.
			return false;
		}

		protected internal PaymentTermsRow(PaymentTermsRowIdxBase idx) : base(idx)
		{
			// A null index is allowed, and the table info then comes straight from TablesInfo, so
			// the row always has table info even when it is not tied to a lookup.
			_tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetPaymentTermsTableInfo();
		}

		public static PaymentTermsRow CreateNew()
		{
			return (PaymentTermsRow)ClassFactory.Create(typeof(PaymentTermsRow));
		}

		public static PaymentTermsRow GetFromReader(SoDataReader reader, PaymentTermsTableInfo tableInfo)
		{
			// Builds an empty row and loads it only when the reader holds a key value. With a null
			// key the row keeps its defaults, including a persisted key of 0, so it reports IsNew.
			PaymentTermsRow row = CreateNew();	// Row
			if(reader[tableInfo.PaymentTermsId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		[global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
        public static async global::System.Threading.Tasks.Task<PaymentTermsRow> GetFromCustomSearchAsync(CustomSearch query, global::System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToPaymentTermsRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds a key index and loads through it, for example GetFromIdxPaymentTermsIdAsync(7)
		/// queries with PaymentTermsId = 7.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<PaymentTermsRow> GetFromIdxPaymentTermsIdAsync(int paymentTermsId, global::System.Threading.CancellationToken cancellationToken = default)
		{
			var idx = new IdxPaymentTermsId(paymentTermsId);
			return await idx.ToPaymentTermsRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds a name index and loads through it; matching is equality on Name.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<PaymentTermsRow> GetFromIdxNameAsync(string name, global::System.Threading.CancellationToken cancellationToken = default)
		{
			var idx = new IdxName(name);
			return await idx.ToPaymentTermsRowAsync(cancellationToken);
		}


		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Typed view of the same table info that TableInfo returns, so callers can reach the
		/// payment terms columns without casting.
		/// </summary>
		public PaymentTermsTableInfo PaymentTermsTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Hands the whole row to RowDefaulter, which applies defaults according to the given
		/// strategy.
		/// </summary>
		public override async global::System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, global::System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a short label from the flags, key, name and tooltip; empty name or tooltip is
		/// skipped, and the trailing comma and space are kept. A new edited row with key -1 and
		/// name "Net 30" gives "PaymentTerms [New] [Dirty] (-1) Net 30, ".
		/// </summary>
		public override string ToString()
		{
			string ret = "PaymentTerms ";
			if (IsNew)
				ret = ret + "[New] ";
			if (IsDirty)
				ret = ret + "[Dirty] ";
			ret += "(" + PaymentTermsId.ToString() + ") ";
			if (_currentName != string.Empty)
				ret = ret + _currentName + ", ";
			if (_currentTooltip != string.Empty)
				ret = ret + _currentTooltip + ", ";
			return ret;
		}

		public MDOListElementType ElementType
		{
			get
			{
				return _nodeType;
			}
			set
			{
				_nodeType = value;
			}
		}

		/// <summary>
		/// Returns the key only for Item, Heading and HeadingLink elements; any other ElementType
		/// value makes the getter throw, so ElementType must be set to one of these first.
		/// </summary>
		public int Key
		{
			get
			{
                
				switch (_nodeType)
				{
					case (MDOListElementType.Item):
					case (MDOListElementType.Heading):
					case (MDOListElementType.HeadingLink):
						return PaymentTermsId;
					default:
						throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
				}
			}
		}

		/// <summary>
		/// Returns the row itself as the list element value.
		/// </summary>
		public object Value
		{
			get
			{
				return this;
			}
		}
			
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
			    // Convert.ToInt32 on an int field returns it unchanged; the current key, not the
			    // persisted one, is what identifies the row here.
			    return S.Parameter(Convert.ToInt32(_currentPaymentTermsId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
		    get { return _tableInfo.PaymentTermsId; }
		}

		public override bool IsNew
		{
            // A persisted key of 0 is the only marker of an unsaved row, so a row loaded with key
            // 0 would also count as new.
            get { return _persistedPaymentTermsId == 0; }
		}

        public override void SetRowAsNew()
		{
            // Clearing the persisted key makes IsNew true. Setting the current key to -1 makes the
            // two keys differ, so IsDirty is also true right away.
            _persistedPaymentTermsId = 0;
            _currentPaymentTermsId = -1;
		}
		
		// Internal represents fact here that various data access objects can determine whether row is dirty or not (even network communication objects).
		// But the fact that instance is dirty or new doesn't mean data access objects will actually do anything with it.
		public override bool IsDirty
		{
			get
			{
				// Compares each current value with its persisted value. Setting a field back to
				// its original value makes the row clean again, because no separate dirty flag is
				// kept.
				return 
					_currentPaymentTermsId != _persistedPaymentTermsId ||
					_currentName != _persistedName ||
					_currentRank != _persistedRank ||
					_currentTooltip != _persistedTooltip ||
					_currentDeleted != _persistedDeleted ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount ||
					false;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
        {
			get 
			{
				var paramCollection = new ArgumentParameterCollection();
				
				// A new row sends all ten columns, including the current key (for example -1 after
				// SetRowAsNew), whether or not they were edited.
				if (IsNew)
				{
					paramCollection[_tableInfo.PaymentTermsId] = S.Parameter(_currentPaymentTermsId);
					paramCollection[_tableInfo.Name] = S.Parameter(_currentName);
					paramCollection[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					paramCollection[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					paramCollection[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					paramCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					paramCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					paramCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					paramCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					paramCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update must keep the key it was loaded with; a changed current key would
					// point the update at a different record, so it throws instead.
					if (_currentPaymentTermsId != _persistedPaymentTermsId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PaymentTerms.PaymentTermsId) should be the same for an SQL UPDATE command!", true);

					// An update sends only changed columns. Example: a row loaded with Rank 1 and
					// Name "Net 30", where only Rank is set to 2, yields a collection holding just
					// Rank.
					if (_currentName != _persistedName)
						paramCollection[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)
						paramCollection[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if (_currentTooltip != _persistedTooltip)
						paramCollection[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)
						paramCollection[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentRegistered != _persistedRegistered)
						paramCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						paramCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						paramCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						paramCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						paramCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}

				return paramCollection;
			}
		}

		/// <summary>
		/// Read-only from outside; the key changes only through SetPrimaryKey, SetRowAsNew, Reset,
		/// the key index or OnLoad.
		/// </summary>
		public virtual int PaymentTermsId
		{
			get
			{
				return _currentPaymentTermsId;
			}
		}

		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			// The assignment happens only when the value differs. No other state is touched, so
			// dirtiness is always worked out later from the field pair, and the same pattern holds
			// for every setter below.
			set
			{
				if(_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		public virtual short Rank
		{
			get
			{
				return _currentRank;
			}
			set
			{
				if(_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}

		public virtual string Tooltip
		{
			get
			{
				return _currentTooltip;
			}
			set
			{
				if(_currentTooltip != value)
				{
					_currentTooltip = value;
				}
			}
		}

		public virtual short Deleted
		{
			get
			{
				return _currentDeleted;
			}
			set
			{
				if(_currentDeleted != value)
				{
					_currentDeleted = value;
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
				if(_currentRegistered != value)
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
				if(_currentRegisteredAssociateId != value)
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
				if(_currentUpdated != value)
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
				if(_currentUpdatedAssociateId != value)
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
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Discards edits by copying every persisted value into its current field, so IsDirty
		/// becomes false.
		/// </summary>
		protected override void Reset()
		{
			_currentPaymentTermsId = _persistedPaymentTermsId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		
		/// <summary>
		/// Fills only the persisted fields from the reader with exact casts, then calls Reset so
		/// the current fields match and the freshly loaded row is clean. The table info is swapped
		/// first so the column lookups use the table the reader was read against.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (PaymentTermsTableInfo)tableInfo;
			_persistedPaymentTermsId = (int)reader[_tableInfo.PaymentTermsId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			Reset();
		}

		/// <summary>
		/// Changes only the current key; the persisted key catches up in OnSavedAsync after a
		/// successful insert, which is when IsNew turns false.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentPaymentTermsId = primaryKey;
		}

		/// <summary>
		/// Adds nothing to the base save.
		/// </summary>
		protected override async global::System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
	
		}

		protected override async global::System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// On failure nothing is copied, so the row keeps its edits and the same column set
			// would be sent again on a retry.
			if (bSucceeded)
			{
				// Only inserts and updates copy current into persisted; after an insert that set a
				// non-zero key, IsNew and IsDirty are both false. Any other SQL type leaves the
				// persisted copy untouched.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedPaymentTermsId = _currentPaymentTermsId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base class is notified after the persisted copy is brought up to date, so any
			// work it does sees the saved values as persisted.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Every current field, including the key, is passed by reference so the validator can
			// check it against the column definition and may change it in place.
			rowValidator.ValidateField(ref _currentPaymentTermsId, _tableInfo.PaymentTermsId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Blocking counterpart of GetFromCustomSearchAsync; it loads through the search object's
		/// ToPaymentTermsRow.
		/// </summary>
		public static PaymentTermsRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToPaymentTermsRow();
		}
	}


	#region RecordData

	/// <summary>
	/// Plain carrier for one record's ten column values as public fields, with the same
	/// empty-string and DateTime.MinValue defaults as the row's fields.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PaymentTermsRecordData
	{
		public int PaymentTermsId;
		public string Name = string.Empty;
		public short Rank;
		public string Tooltip = string.Empty;
		public short Deleted;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

		public PaymentTermsRecordData()
		{
			
		}
	}

	#endregion

}
