using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// The business data structure to access the SLinkCustomer table
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SLinkCustomerRows : TableRowsBase
	{
		internal SLinkCustomerRows(SLinkCustomerRow.SLinkCustomerRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Runs an action for each SLinkCustomerRow
		/// </summary>
		/// <param name="whatToDo">The action to run for each SLinkCustomerRow</param>
		public void ForEach(Action<SLinkCustomerRow> whatToDo)
		{
			// The action must not add or remove rows from this list while the loop runs.
			foreach (SLinkCustomerRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Finds the first SLinkCustomerRow matching the condition
		/// </summary>
		/// <param name="condition">The condition to match</param>
		/// <returns>The first SLinkCustomerRow matching the condition, null if not found</returns>
		public SLinkCustomerRow Find(Predicate<SLinkCustomerRow> condition)
		{
			foreach (SLinkCustomerRow row in _innerList)
			{
				// Rows are tested in list order, so the earliest match wins when several rows
				// match.
				if (condition(row))
					return row;
			}

			// Null means no match, including when the list is empty.
			return null;
		}

		/// <summary>
		/// Finds all SLinkCustomerRow object matching the condition
		/// </summary>
		/// <returns>A collection of SLinkCustomerRow objects matching the condition</returns>
		public SLinkCustomerRows FindAll(Predicate<SLinkCustomerRow> condition)
		{
			// The result is unattached, so AddNew on it does not preset any key columns, and the
			// rows are shared with this list rather than copied.
			SLinkCustomerRows result = CreateNew();

			foreach (SLinkCustomerRow row in _innerList)
			{
				if (condition(row))
					result.Add(row);
			}

			return result;
		}

		#region Construction static methods

		/// <summary>
		/// Create a new instance of SLinkCustomerRows unattached from database
		/// </summary>
		public static SLinkCustomerRows CreateNew()
		{
			return (SLinkCustomerRows)ClassFactory.Create(typeof(SLinkCustomerRows));
		}

		/// <summary>
		/// Gets rows from a custom search query
		/// </summary>
		public static async Task<SLinkCustomerRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToSLinkCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a sorted list of SLinkCustomerRows based on the IdxCustomerId index
		/// </summary>
		/// <returns>An instance of SLinkCustomerRows</returns>
		public static async Task<SLinkCustomerRows> GetFromIdxCustomerIdAsync(Int32 customerId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new IdxCustomerId(customerId)).ToSLinkCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a sorted list of SLinkCustomerRows based on the IdxLinkId index
		/// </summary>
		/// <returns>An instance of SLinkCustomerRows</returns>
		public static async Task<SLinkCustomerRows> GetFromIdxLinkIdAsync(Int32 linkId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new IdxLinkId(linkId)).ToSLinkCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a sorted list of SLinkCustomerRows based on the IdxShipmentId index
		/// </summary>
		/// <returns>An instance of SLinkCustomerRows</returns>
		public static async Task<SLinkCustomerRows> GetFromIdxShipmentIdAsync(Int32 shipmentId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new IdxShipmentId(shipmentId)).ToSLinkCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a sorted list of SLinkCustomerRows based on the IdxShipmentIdCustomerId index
		/// </summary>
		/// <returns>An instance of SLinkCustomerRows</returns>
		public static async Task<SLinkCustomerRows> GetFromIdxShipmentIdCustomerIdAsync(Int32 shipmentId, Int32 customerId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new IdxShipmentIdCustomerId(shipmentId, customerId)).ToSLinkCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a sorted list of SLinkCustomerRows based on the IdxLinkType index
		/// </summary>
		/// <returns>An instance of SLinkCustomerRows</returns>
		public static async Task<SLinkCustomerRows> GetFromIdxLinkTypeAsync(ZenreTix.Data.ShipmentLinkType linkType, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new IdxLinkType(linkType)).ToSLinkCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a sorted list of SLinkCustomerRows based on the IdxLinkTypeShipmentId index
		/// </summary>
		/// <returns>An instance of SLinkCustomerRows</returns>
		public static async Task<SLinkCustomerRows> GetFromIdxLinkTypeShipmentIdAsync(ZenreTix.Data.ShipmentLinkType linkType, Int32 shipmentId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new IdxLinkTypeShipmentId(linkType, shipmentId)).ToSLinkCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads every remaining record from the reader into a new list; the reader is not closed
		/// here, and an empty reader yields an empty list.
		/// </summary>
		public static async Task<SLinkCustomerRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.SLinkCustomerTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			SLinkCustomerRows result = CreateNew();
			// Stops either at the end of the reader or when the token is cancelled, in which case
			// the rows read so far are discarded with the exception.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(SLinkCustomerRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}

		#endregion

		/// <summary>
		/// Indexer to get a SLinkCustomerRow row by position
		/// </summary>
		public new SLinkCustomerRow this[int index]
		{
			get
			{
				// An index outside 0 to Count - 1 throws from the inner list.
				return (SLinkCustomerRow)_innerList[index];
			}
		}


		/// <summary>
		/// Adds a SLinkCustomerRow row to the list
		/// </summary>
		/// <param name="row">The row to add</param>
		public int Add(SLinkCustomerRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the values of a enumarion of SLinkCustomerRow to the list
		/// </summary>
		/// <param name="rows">The rows to add</param>
		public SLinkCustomerRows AddRange(IEnumerable<SLinkCustomerRow> rows)
		{
			foreach (SLinkCustomerRow row in rows)
			{
				// Rows are added one by one, so a failure part way leaves the earlier rows in the
				// list; returning this lets calls be chained.
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// Adds a new SLinkCustomerRow row
		/// </summary>
		/// <returns>The new  SLinkCustomerRow row</returns>
		public new SLinkCustomerRow AddNew()
		{
			// CreateChild is called before adding so the row already carries the index values when
			// it joins the list.
			SLinkCustomerRow result = (SLinkCustomerRow)CreateChild();
			base.Add(result);

			return result;
		}

		/// <summary>
		/// Removes a row from the list
		/// </summary>
		/// <param name="row">The row to remove</param>
		public void Remove(SLinkCustomerRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new child in the list
		/// </summary>
		/// <returns>The new child row</returns>
		/// <remarks>Used internally, called by TableRowsBase.AddNew</remarks>
		protected override TableRowBase CreateChild()
		{
			SLinkCustomerRow result = (SLinkCustomerRow)ClassFactory.Create(typeof(SLinkCustomerRow));

			// A list with no index, such as one made by CreateNew, hands out rows with default
			// values and sentries left in place.
			if (_idx != null)
			{
				// The new row carries sentries that would react to the key values written next;
				// they are detached first so UpdateRow can preset the index columns silently, then
				// re-attached.
				SentryCollection sentries = RemoveSentriesFrom(result);
				// Presets the index columns on the new row, so a row added to a list loaded by
				// customer, shipment or link type already matches that list's search.
				_idx.UpdateRow(result);
				result.Sentries.Add(sentries);
			}

			return result;
		}

		/// <summary>
		/// Returns the list as an array
		/// </summary>
		/// <returns>An array containing the SLinkCustomerRow objects of the list</returns>
		public SLinkCustomerRow[] ToArray()
		{
			// Copies the row references into a typed array; later changes to the list do not
			// change the array.
			return (SLinkCustomerRow[])_innerList.ToArray(typeof(SLinkCustomerRow));
		}

		/// <summary>
		/// Returns a string representation of the list
		/// </summary>
		/// <returns>A string representation of the list</returns>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			// Shows the count followed by at most five rows; with 8 rows the text is "8 :", five
			// row lines and a final "...".
			result.AppendFormat("{0} :", Count);

			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			// The trailing marker signals that rows beyond the first five were left out.
			if (Count > 5)
			{
				result.AppendFormat("{0}...", Environment.NewLine);
			}

			return result.ToString();
		}

		#region Index classes

		/// <summary>
		/// Look-up index for SLinkCustomer rows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SLinkCustomerRowsIdx : SLinkCustomerRow.SLinkCustomerRowIdxBase
		{
			protected SLinkCustomerRowsIdx()
				: base()
			{

			}
		}

		/// <summary>
		/// Search by customerId (non key)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxCustomerId : SLinkCustomerRowsIdx
		{
			private Int32 _customerId;

			public IdxCustomerId(Int32 customerId)
				: base()
			{
				_customerId = customerId;
			}

			public Int32 CustomerId
			{
				get { return _customerId; }
				set
				{
					_customerId = value;
					// Changing the key value tells the index that its query is no longer the one
					// that produced any loaded rows.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((SLinkCustomerRow)baseRow).CustomerId = _customerId;
			}

			#region SQL-based properties
			protected override Restriction InnerRestriction
			{
				get
				{
					// The value is sent as a query parameter rather than inlined into the SQL
					// text.
					return TableInfo.CustomerId.Equal(S.Parameter(_customerId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Search by linkId (non key)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxLinkId : SLinkCustomerRowsIdx
		{
			private Int32 _linkId;

			public IdxLinkId(Int32 linkId)
				: base()
			{
				_linkId = linkId;
			}

			public Int32 LinkId
			{
				get { return _linkId; }
				set
				{
					_linkId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((SLinkCustomerRow)baseRow).LinkId = _linkId;
			}

			#region SQL-based properties
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.LinkId.Equal(S.Parameter(_linkId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Search by shipmentId (non key)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxShipmentId : SLinkCustomerRowsIdx
		{
			private Int32 _shipmentId;

			public IdxShipmentId(Int32 shipmentId)
				: base()
			{
				_shipmentId = shipmentId;
			}

			public Int32 ShipmentId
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
				((SLinkCustomerRow)baseRow).ShipmentId = _shipmentId;
			}

			#region SQL-based properties
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ShipmentId.Equal(S.Parameter(_shipmentId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Search by shipmentId and customerId (non key)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxShipmentIdCustomerId : SLinkCustomerRowsIdx
		{
			private Int32 _shipmentId;
			private Int32 _customerId;

			public IdxShipmentIdCustomerId(Int32 shipmentId, Int32 customerId)
				: base()
			{
				_shipmentId = shipmentId;
				_customerId = customerId;
			}

			public Int32 ShipmentId
			{
				get { return _shipmentId; }
				set
				{
					_shipmentId = value;
					OnIndexChanged();
				}
			}

			public Int32 CustomerId
			{
				get { return _customerId; }
				set
				{
					_customerId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				SLinkCustomerRow row = (SLinkCustomerRow)baseRow;
				// Both key columns are written so a new row fits the combined search.
				row.ShipmentId = _shipmentId;
				row.CustomerId = _customerId;
			}

			#region SQL-based properties
			protected override Restriction InnerRestriction
			{
				get
				{
					// Both columns must match; a row with only one of the two values is not
					// returned.
					return TableInfo.ShipmentId.Equal(S.Parameter(_shipmentId))
						.And(TableInfo.CustomerId.Equal(S.Parameter(_customerId)));
				}
			}
			#endregion
		}

		/// <summary>
		/// Search by linkType (non key)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxLinkType : SLinkCustomerRowsIdx
		{
			private ZenreTix.Data.ShipmentLinkType _linkType;

			public IdxLinkType(ZenreTix.Data.ShipmentLinkType linkType)
				: base()
			{
				_linkType = linkType;
			}

			public ZenreTix.Data.ShipmentLinkType LinkType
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
				((SLinkCustomerRow)baseRow).LinkType = _linkType;
			}

			#region SQL-based properties
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.LinkType.Equal(S.Parameter(_linkType));
				}
			}
			#endregion
		}

		/// <summary>
		/// Search by linkType and shipmentId (non key)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxLinkTypeShipmentId : SLinkCustomerRowsIdx
		{
			private ZenreTix.Data.ShipmentLinkType _linkType;
			private Int32 _shipmentId;

			public IdxLinkTypeShipmentId(ZenreTix.Data.ShipmentLinkType linkType, Int32 shipmentId)
				: base()
			{
				_linkType = linkType;
				_shipmentId = shipmentId;
			}

			public ZenreTix.Data.ShipmentLinkType LinkType
			{
				get { return _linkType; }
				set
				{
					_linkType = value;
					OnIndexChanged();
				}
			}

			public Int32 ShipmentId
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
				SLinkCustomerRow row = (SLinkCustomerRow)baseRow;
				// Sets both the link type and the shipment so a new row matches this combined
				// search.
				row.LinkType = _linkType;
				row.ShipmentId = _shipmentId;
			}

			#region SQL-based properties
			protected override Restriction InnerRestriction
			{
				get
				{
					// Both the link type and the shipment must match for a row to be returned.
					return TableInfo.LinkType.Equal(S.Parameter(_linkType))
						.And(TableInfo.ShipmentId.Equal(S.Parameter(_shipmentId)));
				}
			}
			#endregion
		}

		/// <summary>
		/// Custom search object
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SLinkCustomerRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order by starts empty and is only exposed through the getter, so callers add
				// sort terms to this instance rather than replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no fixed key values, so new rows created through it are left
			/// untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				// Null until Restriction is set or RestrictionAnd/RestrictionOr is called.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The restriction used for the query
			/// </summary>
			/// <remarks>
			/// <para>The SLinkCustomerRow names and properties are available in the SLinkCustomerTableInfo object as for instance SLinkCustomerRow.TableInfo.Name</para>
			/// </remarks>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// The order by for the query result
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Appends a restriction for the query
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the AND</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction becomes the whole condition; later ones are combined with
				// the existing condition, so the order of calls decides the grouping.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Appends a restriction for the query
			/// </summary>
			/// <param name="rightHandSide">The right hand side of the OR</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Each OR wraps everything added so far, so RestrictionAnd(a) then
				// RestrictionOr(b) gives (a AND b) OR b-style left grouping, not a AND (b OR c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}

		#endregion
	}
}
