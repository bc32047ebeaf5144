/*
 * DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
 * Created: 10.11.2025 17:35:55
 * Do not modify this file directly. Place modifications in a separate file:
 * "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
 */
#nullable enable
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows {

	public partial class MailInUidlRows {

		/// <summary>
		/// Base for all indexes defined for this table.
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MailInUidlRowsIdx : MailInUidlRow.MailInUidlRowIdxBase {

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			protected MailInUidlRowsIdx () {}
		}

		/// <summary>
		/// Unique index consisting of FilterId.
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxFilterId : MailInUidlRowsIdx {
			/// <summary>
			/// This key is used both to restrict the query and to stamp new rows, so a query and
			/// the rows added to its collection share the same filter id.
			/// </summary>
			private int _filterId;

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public IdxFilterId(int filterId) {
				_filterId = filterId;
			}

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public int FilterId {
				get {
					return _filterId;
				}
				set {
					_filterId = value;
					// Changing the key notifies the base index so that its restriction is rebuilt
					// from the new value.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
			    // The cast throws for any row that is not a MailInUidlRow, because this index is
			    // only valid for that table.
			    var row = (MailInUidlRow)baseRow;
				row.FilterId = _filterId;
			}

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction => TableInfo.FilterId.Equal(ZenreTix.Data.S.Parameter(_filterId));
		}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MailInUidlRowsIdx {
			/// <summary>
			/// A null restriction means nothing has been added yet, and InnerRestriction then
			/// returns null rather than an empty condition.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction? _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public CustomSearch() {
				// The order-by is created once and never replaced, so callers change the ordering
				// by editing the OrderBy instance in place.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction? InnerRestriction => _restriction;

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy => _orderBy;

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public ZenreTix.Data.SQL.Restriction? Restriction { get {return _restriction;} set {_restriction = value;} }

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
				// The first restriction is stored as it is; each later one wraps the existing
				// restriction, so mixed calls nest from left to right, for example A, then AND B,
				// then OR C gives (A AND B) OR C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And( rightHandSide );
			}

			/// <summary>
			/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
			/// Created: 10.11.2025 17:35:55
			/// Do not modify this file directly. Place modifications in a separate file:
			/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
				// RestrictionOr follows the same rule as RestrictionAnd: the first call only
				// stores its argument, and each later call combines it with the accumulated
				// restriction using OR.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or( rightHandSide );
			}
		}
	}
}
