/*
 * Holds a typed list of SLinkCustomerStaticalRow objects and the nested index classes used to load
 * such lists by key or by a custom query. Each GetFrom…Async method builds one index object, and
 * that object's InnerRestriction (a parameterized equality or LIKE test) drives
 * ToSLinkCustomerStaticalRowsAsync. When the list carries an index in _idx, CreateChild lets that
 * index copy its key values into each new row, so AddNew produces rows that match the list's
 * query. GetFromReaderAsync instead fills a fresh list from an open reader, one row per record.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    using System.Text;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SLinkCustomerStaticalRows : TableRowsBase
	{
		/// <summary>
		/// The index goes to the base class; outside callers get empty lists through CreateNew,
		/// which goes through ClassFactory.
		/// </summary>
		internal SLinkCustomerStaticalRows(SLinkCustomerStaticalRow.SLinkCustomerStaticalRowIdxBase idx) : base(idx) {}

		public void ForEach(Action<SLinkCustomerStaticalRow> whatToDo)
		{
			foreach (SLinkCustomerStaticalRow row in _innerList)
			{
				whatToDo(row);
			}
		}


		/// <summary>
		/// Scans in list order and returns the first match, or null when nothing matches or the
		/// list is empty.
		/// </summary>
		public SLinkCustomerStaticalRow Find(Predicate<SLinkCustomerStaticalRow> condition)
		{
			foreach (SLinkCustomerStaticalRow row in _innerList)
			{
				if (condition(row)) return row;
			}
			return null;
		}

		/// <summary>
		/// The same row objects are added to the new list, so a row found here still belongs to
		/// this list as well.
		/// </summary>
		public SLinkCustomerStaticalRows FindAll(Predicate<SLinkCustomerStaticalRow> condition)
		{
			SLinkCustomerStaticalRows result = CreateNew();
			foreach (SLinkCustomerStaticalRow row in _innerList)
			{
				if (condition(row))
					result.Add(row);
			}
			return result;
		}

		public static SLinkCustomerStaticalRows CreateNew()
		{
			return (SLinkCustomerStaticalRows) ClassFactory.Create(typeof(SLinkCustomerStaticalRows));
		}

        public static async Task<SLinkCustomerStaticalRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
			return await query.ToSLinkCustomerStaticalRowsAsync(cancellationToken);
        }

        /// <summary>
        /// The one-argument IdxEmail constructor leaves the search type at its default value;
        /// unless that value is BeginsWith, EndsWith or Contains, the query is a LIKE on the email
        /// as given, so any % or _ in it still acts as a wildcard.
        /// </summary>
        public static async Task<SLinkCustomerStaticalRows> GetFromIdxEmailAsync(string email, CancellationToken cancellationToken = default)
        {
			return await new IdxEmail (email).ToSLinkCustomerStaticalRowsAsync(cancellationToken);
		}

        public static async Task<SLinkCustomerStaticalRows> GetFromIdxLinkIdAsync(int linkId, CancellationToken cancellationToken = default)
        {
			return await new IdxLinkId (linkId).ToSLinkCustomerStaticalRowsAsync(cancellationToken);
		}

        public static async Task<SLinkCustomerStaticalRows> GetFromIdxShipmentIdAsync(int shipmentId, CancellationToken cancellationToken = default)
        {
			return await new IdxShipmentId (shipmentId).ToSLinkCustomerStaticalRowsAsync(cancellationToken);
		}

        public static async Task<SLinkCustomerStaticalRows> GetFromIdxLinkTypeAsync(ShipmentLinkType linkType, CancellationToken cancellationToken = default)
        {
			return await new IdxLinkType (linkType).ToSLinkCustomerStaticalRowsAsync(cancellationToken);
		}

        public static async Task<SLinkCustomerStaticalRows> GetFromIdxShipmentIdEmailAsync(int shipmentId, string email, CancellationToken cancellationToken = default)
        {
			return await new IdxShipmentIdEmail (shipmentId, email).ToSLinkCustomerStaticalRowsAsync(cancellationToken);
		}

        public static async Task<SLinkCustomerStaticalRows> GetFromIdxLinkTypeShipmentIdAsync(ShipmentLinkType linkType, int shipmentId, CancellationToken cancellationToken = default)
        {
			return await new IdxLinkTypeShipmentId (linkType, shipmentId).ToSLinkCustomerStaticalRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until ReadAsync returns false and maps each record through tableInfo; the reader
		/// is left at its end and is not closed here, and the token is passed to every read.
		/// </summary>
		public static async Task<SLinkCustomerStaticalRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.SLinkCustomerStaticalTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
			SLinkCustomerStaticalRows result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(SLinkCustomerStaticalRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		public SLinkCustomerStaticalRow this[int index]
		{
			get { return (SLinkCustomerStaticalRow) _innerList[index]; }
		}

		/// <summary>
		/// Returns whatever base.Add returns.
		/// </summary>
		public int Add( SLinkCustomerStaticalRow row )
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this so calls can be chained; a null rows argument makes the foreach throw a
		/// NullReferenceException.
		/// </summary>
		public SLinkCustomerStaticalRows AddRange(IEnumerable<SLinkCustomerStaticalRow> rows)
		{
			foreach (SLinkCustomerStaticalRow row in rows)
			{
				Add(row);
			}
			return this;
		}

		public SLinkCustomerStaticalRow AddNew()
		{
			// This cast succeeds because CreateChild() is overloaded to return the correct row type for this table
			SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow) CreateChild();
			// The row is added to this list right after CreateChild has filled in the index's key
			// values.
			Add(row);
			return row;
		}

		public void Remove(SLinkCustomerStaticalRow row)
		{
			base.Remove(row);
		}

		// This method is intended for use by this file only.
		protected override TableRowBase CreateChild()
		{
			// Sentries are taken off the row while the index writes its key values and added back
			// afterwards, so they stay out of that prefill; for example, with an IdxShipmentId of
			// 42 in _idx, a new row starts with ShipmentId 42.
			SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow) ClassFactory.Create(typeof(SLinkCustomerStaticalRow));
			if ( _idx != null )
			{
				SentryCollection keep = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(keep);
			}
			return row;
		}

		/// <summary>
		/// The array holds the same row references as the list.
		/// </summary>
		public SLinkCustomerStaticalRow[] ToArray()
		{
			return (SLinkCustomerStaticalRow[]) _innerList.ToArray(typeof(SLinkCustomerStaticalRow));
		}

		public override string ToString()
		{
		    StringBuilder builder = new StringBuilder();
			// For a list of 7 rows this gives "7 :", then the first five rows, each on its own
			// line, then a line with "..."; an empty list gives just "0 :".
			builder.AppendFormat("{0} :" , Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i] );
			if (Count > 5)
				builder.AppendFormat("{0}...", Environment.NewLine);
			return builder.ToString();
		}


			#region SLinkCustomerStaticalRowsIdx

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SLinkCustomerStaticalRowsIdx : SLinkCustomerStaticalRow.SLinkCustomerStaticalRowIdxBase
		{
			/// <summary>
			/// Common base for the nested indexes; each one supplies UpdateRow for prefilling rows
			/// and InnerRestriction for querying.
			/// </summary>
			protected SLinkCustomerStaticalRowsIdx () {}
		}

		#endregion SLinkCustomerStaticalRowsIdx
		#region IdxEmail 

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxEmail : SLinkCustomerStaticalRowsIdx 
		{
			private string _email;
			private StringSearchType _emailSearchType;

			public IdxEmail(string email)
			{
				_email = email;
			}

			public IdxEmail(string email, StringSearchType emailSearchType)
			{
				_email = email;
				_emailSearchType = emailSearchType;
			}

			public string Email
			{
				get { return _email; }
				set
				{
					_email = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// The email is copied only for Exact searches, because a pattern such as a prefix does
			/// not fix a single value for the row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow) baseRow;

				if (_emailSearchType == StringSearchType.Exact)
					row.Email = _email;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;
					
					// With _email "abc", BeginsWith gives the LIKE pattern "abc%", EndsWith gives
					// "%abc" and Contains gives "%abc%"; every other search type uses "abc"
					// unchanged.
					switch (_emailSearchType)
					{
						case StringSearchType.BeginsWith:
							result = TableInfo.Email.Like(S.Parameter(_email + "%"));
							break;
						case StringSearchType.EndsWith:
							result = TableInfo.Email.Like(S.Parameter("%" + _email));
							break;
						case StringSearchType.Contains:
							result = TableInfo.Email.Like(S.Parameter("%" + _email + "%"));
							break;
						default:
							result = TableInfo.Email.Like(S.Parameter(_email));
							break;
					}

					return result;
				}
			}
		}

		#endregion IdxEmail 
		#region IdxLinkId 

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxLinkId : SLinkCustomerStaticalRowsIdx 
		{
			private int _linkId;

			public IdxLinkId(int linkId)
			{
				_linkId = linkId;
			}

			public int LinkId
			{
				get { return _linkId; }
				set
				{
					_linkId = value;
					// Each key setter calls OnIndexChanged after storing the new value.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow) baseRow;

				row.LinkId = _linkId;
			}
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.LinkId.Equal(S.Parameter(_linkId)); }
			}
		}

		#endregion IdxLinkId 
		#region IdxShipmentId 

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxShipmentId : SLinkCustomerStaticalRowsIdx 
		{
			private int _shipmentId;

			public IdxShipmentId(int shipmentId)
			{
				_shipmentId = shipmentId;
			}

			public int ShipmentId
			{
				get { return _shipmentId; }
				set
				{
					_shipmentId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow) baseRow;

				row.ShipmentId = _shipmentId;
			}
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.ShipmentId.Equal(S.Parameter(_shipmentId)); }
			}
		}

		#endregion IdxShipmentId 
		#region IdxLinkType 

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxLinkType : SLinkCustomerStaticalRowsIdx 
		{
			private ShipmentLinkType _linkType;

			public IdxLinkType(ShipmentLinkType linkType)
			{
				_linkType = linkType;
			}

			public ShipmentLinkType LinkType
			{
				get { return _linkType; }
				set
				{
					_linkType = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow) baseRow;

				row.LinkType = _linkType;
			}
			protected override Restriction InnerRestriction
			{
				// The column is cast to Argument and the enum value is boxed to object so that
				// Equal and S.Parameter accept them.
				get { return ((Argument)TableInfo.LinkType).Equal(S.Parameter((object)_linkType)); }
			}
		}

		#endregion IdxLinkType 
		#region IdxShipmentIdEmail 

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxShipmentIdEmail : SLinkCustomerStaticalRowsIdx 
		{
			private int _shipmentId;
			private string _email;
			private StringSearchType _emailSearchType;

			public IdxShipmentIdEmail(int shipmentId, string email)
			{
				_shipmentId = shipmentId;
				_email = email;
			}

			public IdxShipmentIdEmail(int shipmentId, string email, StringSearchType emailSearchType)
			{
				_shipmentId = shipmentId;
				_email = email;
				_emailSearchType = emailSearchType;
			}

			public int ShipmentId
			{
				get { return _shipmentId; }
				set
				{
					_shipmentId = value;
					OnIndexChanged();
				}
			}

			public string Email
			{
				get { return _email; }
				set
				{
					_email = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow) baseRow;

				row.ShipmentId = _shipmentId;
				// ShipmentId is always copied, but the email only for Exact searches, matching the
				// rule in IdxEmail.
				if (_emailSearchType == StringSearchType.Exact)
					row.Email = _email;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;

					// Shipment equality is always part of the filter, and the email test from the
					// switch below is ANDed onto it.
					result = TableInfo.ShipmentId.Equal(S.Parameter(_shipmentId));

					switch (_emailSearchType)
					{
						case StringSearchType.BeginsWith:
							result = result.And(TableInfo.Email.Like(S.Parameter(_email + "%")));
							break;
						case StringSearchType.EndsWith:
							result = result.And(TableInfo.Email.Like(S.Parameter("%" + _email)));
							break;
						case StringSearchType.Contains:
							result = result.And(TableInfo.Email.Like(S.Parameter("%" + _email + "%")));
							break;
						default:
							result = result.And(TableInfo.Email.Like(S.Parameter(_email)));
							break;
					}
					return result;
				}
			}
		}

		#endregion IdxShipmentIdEmail 
		#region IdxLinkTypeShipmentId 

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxLinkTypeShipmentId : SLinkCustomerStaticalRowsIdx 
		{
			private ShipmentLinkType _linkType;
			private int _shipmentId;

			public IdxLinkTypeShipmentId(ShipmentLinkType linkType, int shipmentId)
			{
				_linkType = linkType;
				_shipmentId = shipmentId;
			}

			public ShipmentLinkType LinkType
			{
				get { return _linkType; }
				set
				{
					_linkType = value;
					OnIndexChanged();
				}
			}

			public int ShipmentId
			{
				get { return _shipmentId; }
				set
				{
					_shipmentId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SLinkCustomerStaticalRow row = (SLinkCustomerStaticalRow) baseRow;

				row.LinkType = _linkType;
				row.ShipmentId = _shipmentId;
			}
			protected override Restriction InnerRestriction
			{
				// Both conditions must hold: link type equal and shipment id equal.
				get { return ((Argument)TableInfo.LinkType).Equal(S.Parameter((object)_linkType)).And(TableInfo.ShipmentId.Equal(S.Parameter(_shipmentId))); }
			}
		}

		#endregion IdxLinkTypeShipmentId 
		#region CustomSearch 

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SLinkCustomerStaticalRowsIdx 
		{
			public CustomSearch()
			{
				// OrderBy has only a getter, so callers add their sort terms to this object
				// created here.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Rows added to a custom-search list through AddNew therefore start without any
			/// prefilled values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// No updates will be done for this index
			}

			protected override Restriction InnerRestriction
			{
				// Stays null until Restriction is set or one of the helpers below is called.
				get { return _restriction; }
			}
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			private Restriction _restriction;
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			private OrderBy _orderBy;
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Helper function for adding restrictions together.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call has nothing to combine with, so it simply stores the argument.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Calls combine in the order they are made: RestrictionAnd(a), then
				// RestrictionOr(b), then RestrictionAnd(c) builds a.Or(b).And(c).
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Helper function for adding restrictions together.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As in RestrictionAnd, the first restriction is stored as it is.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion CustomSearch 

	}
}
