using System;
using System.Xml.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {
	/// <summary>
	/// Represents a single database row from the default view on the QuoteApprReason table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class QuoteApprReasonRow : TableRowBase, IMDOListElement {
		#region Reflections

        /// <summary>
        /// Abstract IDX class containing ToRowRow and ToRows methods for constructing and loading QuoteApprReasonRow instances.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteApprReasonRowIdxBase : IdxBase<QuoteApprReasonTableInfo> {
            public static implicit operator QuoteApprReasonRow(QuoteApprReasonRowIdxBase pThis)
            {
                return pThis.ToQuoteApprReasonRow();
            }

            public static implicit operator QuoteApprReasonRows(QuoteApprReasonRowIdxBase pThis)
            {
                return pThis.ToQuoteApprReasonRows();
            }

            /// <summary>
            /// Initializes members of the QuoteApprReasonRowIdxBase class.
            /// </summary>
            protected QuoteApprReasonRowIdxBase()
                : base(TablesInfo.GetQuoteApprReasonTableInfo()) {
            }

            /// <summary>
            /// <para>
            /// The table information for the table accessed by this IDX.
            /// </para>
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public QuoteApprReasonTableInfo QuoteApprReasonTableInfo {
                get {
                    return TableInfo;
                }
            }

			/// <summary>
        	/// Produces a QuoteApprReasonRow instance loaded with data from the IDX.
			/// </summary>
			/// <returns>
			/// A fully loaded QuoteApprReasonRow instance.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteApprReasonRow> ToQuoteApprReasonRowAsync(CancellationToken cancellationToken = default) {
                // The cast to the handler interface picks this overload and not the one taking a
                // handler factory.
                return await ToQuoteApprReasonRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
        	/// Produces a QuoteApprReasonRow instance loaded with data from the IDX into the given event handler.
			/// </summary>
			/// <param name="handler">The event handler to pass into the row's RowLoad call.</param>
			/// <returns>
			/// A fully loaded QuoteApprReasonRow instance.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteApprReasonRow> ToQuoteApprReasonRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
				// The row is created through ClassFactory rather than new, so a registered
				// subclass of this row can be returned in its place.
				QuoteApprReasonRow row = (QuoteApprReasonRow)ClassFactory.Create(typeof(QuoteApprReasonRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
		    /// Loads a collection of QuoteApprReasonRow instance with data from the IDX.
			/// </summary>
			/// <returns>
			/// A QuoteApprReasonRows instance containing QuoteApprReasonRow instances fully loaded with data from the IDX.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteApprReasonRows> ToQuoteApprReasonRowsAsync(CancellationToken cancellationToken = default) {
                // The cast to the factory interface picks this overload and not the one taking a
                // single row handler.
                return await ToQuoteApprReasonRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
        	/// Loads a collection of QuoteApprReasonRow instances with data from the IDX into handler from a handler factory.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Provides table row loading event handlers for each row that is loaded from the IDX.</param>
        	/// <returns>
			/// A QuoteApprReasonRows instance containing QuoteApprReasonRow instances fully loaded with data from the IDX.
			/// </returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteApprReasonRows> ToQuoteApprReasonRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
				QuoteApprReasonRows rows = new QuoteApprReasonRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
        	/// Produces a QuoteApprReasonRow instance loaded with data from the IDX.
			/// </summary>
        	/// <returns>
			/// A fully loaded QuoteApprReasonRow instance.
			/// </returns>
			public QuoteApprReasonRow ToQuoteApprReasonRow() {
				return ToQuoteApprReasonRow(null);
			}

			/// <summary>
        	/// Produces a QuoteApprReasonRow instance loaded with data from the IDX into the given event handler.
			/// </summary>
			/// <param name="handler">The event handler to pass into the row's RowLoad call.</param>
        	/// <returns>
			/// A fully loaded QuoteApprReasonRow instance.
			/// </returns>
			public QuoteApprReasonRow ToQuoteApprReasonRow(ITableRowLoadHandler handler) {
				QuoteApprReasonRow row = (QuoteApprReasonRow)ClassFactory.Create(typeof(QuoteApprReasonRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
        	/// Loads a collection of QuoteApprReasonRow instances with data from the IDX.
			/// </summary>
        	/// <returns>
			/// A QuoteApprReasonRows instance containing QuoteApprReasonRow instances fully loaded with data from the IDX.
			/// </returns>
			public QuoteApprReasonRows ToQuoteApprReasonRows() {
				return ToQuoteApprReasonRows(null);
			}

			/// <summary>
        	/// Loads a collection of QuoteApprReasonRow instances with data from the IDX into handler from a handler factory.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Provides table row loading event handlers for each row that is loaded from the IDX.</param>
        	/// <returns>
			/// A QuoteApprReasonRows instance containing QuoteApprReasonRow instances fully loaded with data from the IDX.
			/// </returns>
			public QuoteApprReasonRows ToQuoteApprReasonRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				QuoteApprReasonRows rows = new QuoteApprReasonRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
        }

        /// <summary>
        /// Concrete implementation of <see cref="QuoteApprReasonRowIdxBase"/> base class. Used for
        /// extension implementations where it is not appropriate use a constant value and
        /// therefore an indexable property cannot be defined.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteApprReasonRowIdx : QuoteApprReasonRowIdxBase {
        }

        /// <summary>
        /// <para>
        /// Idx being used for retrieving a QuoteApprReasonRow instance using QuoteApprReasonId.
        /// </para>
        /// <para>
        /// ID of user defined quote reason for LOST or WIN.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxQuoteApprReasonId : QuoteApprReasonRowIdx {
            /// <summary>
            /// Initializes a new instance of the <see cref="IdxQuoteApprReasonId"/> class.
            /// </summary>
            /// <param name="quoteApprReasonId">
            /// <para>Value to use for querying based on QuoteApprReasonId.</para>
            /// <para>ID of user defined quote reason for LOST or WIN.</para>
            /// </param>
            public IdxQuoteApprReasonId(System.Int32 quoteApprReasonId) {
                _quoteApprReasonId = quoteApprReasonId;
            }

            private System.Int32 _quoteApprReasonId;

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow) {
                QuoteApprReasonRow row = (QuoteApprReasonRow)baseRow;
                // Only the current key is set here and the persisted key stays 0, so the row
                // remains new until a load fills in the persisted values.
                row._currentQuoteApprReasonId = _quoteApprReasonId;
            }

            /// <inheritdoc />
            protected sealed override Restriction InnerRestriction {
                get { return TableInfo.QuoteApprReasonId.Equal(S.Parameter(_quoteApprReasonId)); }
            }
        }

        /// <summary>
        /// <para>
        /// Idx being used for retrieving a QuoteApprReasonRow instance using Name.
        /// </para>
        /// <para>
        /// The quote reason for LOST or WIN.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName : QuoteApprReasonRowIdx {
            /// <summary>
            /// Initializes a new instance of the <see cref="IdxName"/> class.
            /// </summary>
            /// <param name="name">
            /// <para>Value to use for querying based on Name.</para>
            /// <para>The quote reason for LOST or WIN.</para>
            /// </param>
            public IdxName(System.String name) {
                _name = name;
            }

            private System.String _name;

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow) {
                QuoteApprReasonRow row = (QuoteApprReasonRow)baseRow;
                // Only the current name is set here, so a row whose lookup found nothing still
                // carries the requested name.
                row._currentName = _name;
            }

            /// <inheritdoc />
            protected sealed override Restriction InnerRestriction {
                get { return TableInfo.Name.Equal(S.Parameter(_name)); }
            }
        }

        /// <summary>
        /// Implementation of <see cref="QuoteApprReasonRowIdxBase"/>, which allows for a dynamically
        /// built Restriction and OrderBy instances.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteApprReasonRowIdx {
            /// <summary>
            /// Initializes a new instance of the <see cref="CustomSearch"/> class.
            /// </summary>
            public CustomSearch() {
                // The OrderBy starts empty instead of null, so callers can add sort columns at
                // once through the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase row) {
            }

            /// <inheritdoc />
            protected override Restriction InnerRestriction {
                // A null restriction adds no WHERE condition to the query.
                get { return _restriction; }
            }

            /// <inheritdoc />
            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// Restriction instance that is used to generate the SQL Where clause.
            /// <para>This property is normally set using RestrictionAnd/RestrictionOr.</para>
            /// </summary>
            public Restriction Restriction {
                get {
                    return _restriction;
                }

                set {
                    _restriction = value;
                }
            }

            /// <summary>
            /// OrderBy instance to use when generating the SQL command.
            /// </summary>
            public OrderBy OrderBy {
                get { return _orderBy; }
            }

            /// <summary>
            /// <para>Append a Restriction instance using an And statement.</para>
            /// <para>Calls "<see cref="Restriction" />=<see cref="Restriction" />.And(rightHandSide)".</para>
            /// </summary>
            /// <param name="rightHandSide">Restriction instance to append using an And statement.</param>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first restriction is stored as given; later ones are combined with the
                // existing restriction, so the order of calls decides how the And and Or terms
                // group.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// <para>Append a Restriction instance using an Or statement.</para>
            /// <para>Calls "<see cref="Restriction" />=<see cref="Restriction" />.Or(rightHandSide)".</para>
            /// </summary>
            /// <param name="rightHandSide">Restriction instance to append using an Or statement.</param>
            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
		#endregion

		/// <summary>
		/// Field value indexer that provides access to fields by name.
		/// </summary>
		/// <param name="fieldName">Name of the field to read from or assign</param>
		[ExcludeFromCodeCoverage]
		public override object this[string fieldName] {
			get {
				// Names are matched without regard to case or underscores, so
				// "Quote_Appr_Reason_Id" and "quoteapprreasonid" select the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "quoteapprreasonid":
						return QuoteApprReasonId;
					case "name":
						return Name;
					case "rank":
						return Rank;
					case "tooltip":
						return Tooltip;
					case "deleted":
						return Deleted;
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
			set {
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "quoteapprreasonid":
						// The key can be assigned only through SetPrimaryKey or an IDX UpdateRow,
						// never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name":
						Name = (System.String)value;
						break;
					case "rank":
						// The casts need the exact boxed type, so an int boxed value given for
						// Rank throws InvalidCastException instead of converting.
						Rank = (System.Int16)value;
						break;
					case "tooltip":
						Tooltip = (System.String)value;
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
				}
			}
		}

		/// <summary>
		/// <para>Assignment of a field given it's name, the value to be assigned, and whether or not the event will fire.</para>
		/// </summary>
		/// <param name="fieldName">Name of the field to assign.</param>
		/// <param name="value">Field value to be assigned.</param>
		protected override void InternalSetValue(string fieldName, object value) {
			// This mirrors the indexer setter and must keep the same cases whenever a field is
			// added or renamed.
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "quoteapprreasonid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name":
					Name = (System.String)value;
					break;
				case "rank":
					Rank = (System.Int16)value;
					break;
				case "tooltip":
					Tooltip = (System.String)value;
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
			}
		}

		/// <summary>
		/// Returns field value represented by the field info.
		/// </summary>
		/// <param name="field">Field whose value is to be returned, null if there is no such field.</param>
		/// <returns>Value of the field to get.</returns>
		[ExcludeFromCodeCoverage]
		public override object GetPersistedFieldValue(FieldInfo field) {
			// A row loaded from the database must come from this exact TableInfo instance, while a
			// new row only needs the same table; fields from any other table yield null rather
			// than an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "quoteapprreasonid":
						// Without read rights the type's zero value is returned instead of the
						// stored value, such as 0, an empty string or DateTime.MinValue; callers
						// must check IsPersistedFieldValueKnown to tell this apart from real data.
						return (_sentries.FieldRight(_tableInfo.QuoteApprReasonId).CanDo(EFieldRight.Read) ? _persistedQuoteApprReasonId : 0); 
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty); 
					case "rank":
						return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (System.Int16)0); 
					case "tooltip":
						return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty); 
					case "deleted":
						return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (System.Int16)0); 
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue); 
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0); 
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue); 
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0); 
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (System.Int16)0); 
                     default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			
			return null;
		}

		/// <summary>
		/// <para>Determines whether or not the persisted value of a field may be retrieved with GetPersistedFieldValue.</para>
		/// <para>Value may be unknown if it is from a table that was joined and the Sentry permission filter was specified.</para>
		/// <para>If false is returned, the value returned by GetPersistedFieldValue will be regarded as not valid.</para>
		/// </summary>
		/// <param name="field">Field whose persisted value is in question.</param>
		/// <returns>True, if the persisted value is known</returns>
		[ExcludeFromCodeCoverage]
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			// This applies the same table match as GetPersistedFieldValue, so both methods agree
			// on which fields they cover; unknown names give false here where
			// GetPersistedFieldValue throws.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
					case "quoteapprreasonid":
						return _sentries.FieldRight(_tableInfo.QuoteApprReasonId).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip":
						return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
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
					default:
						break;
				}
			}
			return false;
		}
			
		/// <summary>
		/// Persisted value of the QuoteApprReasonId field, use QuoteApprReasonId to reference the current value.
		/// </summary>
		protected int _persistedQuoteApprReasonId;
		/// <summary>
		/// Persisted value of the Name field, use Name to reference the current value.
		/// </summary>
		protected string _persistedName = string.Empty;
		/// <summary>
		/// Persisted value of the Rank field, use Rank to reference the current value.
		/// </summary>
		protected short _persistedRank;
		/// <summary>
		/// Persisted value of the Tooltip field, use Tooltip to reference the current value.
		/// </summary>
		protected string _persistedTooltip = string.Empty;
		/// <summary>
		/// Persisted value of the Deleted field, use Deleted to reference the current value.
		/// </summary>
		protected short _persistedDeleted;
		/// <summary>
		/// Persisted value of the Registered field, use Registered to reference the current value.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		/// <summary>
		/// Persisted value of the RegisteredAssociateId field, use RegisteredAssociateId to reference the current value.
		/// </summary>
		protected int _persistedRegisteredAssociateId;
		/// <summary>
		/// Persisted value of the Updated field, use Updated to reference the current value.
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;
		/// <summary>
		/// Persisted value of the UpdatedAssociateId field, use UpdatedAssociateId to reference the current value.
		/// </summary>
		protected int _persistedUpdatedAssociateId;
		/// <summary>
		/// Persisted value of the UpdatedCount field, use UpdatedCount to reference the current value.
		/// </summary>
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Current value of the QuoteApprReasonId field.
		/// </summary>
		protected int _currentQuoteApprReasonId;
		/// <summary>
		/// Current value of the Name field.
		/// </summary>
		protected string _currentName = string.Empty;
		/// <summary>
		/// Current value of the Rank field.
		/// </summary>
		protected short _currentRank;
		/// <summary>
		/// Current value of the Tooltip field.
		/// </summary>
		protected string _currentTooltip = string.Empty;
		/// <summary>
		/// Current value of the Deleted field.
		/// </summary>
		protected short _currentDeleted;
		/// <summary>
		/// Current value of the Registered field.
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;
		/// <summary>
		/// Current value of the RegisteredAssociateId field.
		/// </summary>
		protected int _currentRegisteredAssociateId;
		/// <summary>
		/// Current value of the Updated field.
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;
		/// <summary>
		/// Current value of the UpdatedAssociateId field.
		/// </summary>
		protected int _currentUpdatedAssociateId;
		/// <summary>
		/// Current value of the UpdatedCount field.
		/// </summary>
		protected short _currentUpdatedCount;
		#region Constructors
        /// <summary>
        /// Please use <see cref="QuoteApprReasonRow.CreateNew" /> instead.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected internal QuoteApprReasonRow(QuoteApprReasonRowIdxBase? idx)
            : base(idx) {
            // A null idx is what CreateNew produces, and the default table info is used so field
            // lookups still work before any load.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetQuoteApprReasonTableInfo();
        }

		/// <summary>
		/// Manufactures a new QuoteApprReasonRow instance.
		/// </summary>
		/// <returns>
		/// A QuoteApprReasonRow instance.
		/// </returns>
		public static QuoteApprReasonRow CreateNew() {
			return (QuoteApprReasonRow)ClassFactory.Create(typeof(QuoteApprReasonRow));
		}
		#endregion

		#region Row Loading

        /// <summary>
        /// Loads a QuoteApprReasonRow instance from a reader.
        /// <para>If the reader returns null for the primary key the new row is returned without being loaded.</para>
        /// </summary>
        /// <param name="reader">Reader to load from.</param>
        /// <param name="tableInfo">Table information, specifying the table associated with the reader.</param>
        /// <returns>
        /// A QuoteApprReasonRow instance loaded with data from the reader.
        /// </returns>
        public static QuoteApprReasonRow? GetFromReader(SoDataReader reader, QuoteApprReasonTableInfo tableInfo) {
            QuoteApprReasonRow row = CreateNew();
            // When the primary key column reads null, for example from an outer join with no
            // match, an empty new row is returned rather than null, so callers test IsNew rather
            // than testing for null.
            if (reader[tableInfo.QuoteApprReasonId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

		/// <summary>
        /// Produces a QuoteApprReasonRow instance loaded with data from the given custom search.
		/// </summary>
		/// <param name="query">The custom search producing the QuoteApprReasonRow instance.</param>
        /// <returns>
        /// A QuoteApprReasonRow instance, loaded with the data matching the search criteria.
        /// </returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteApprReasonRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
			return await query.ToQuoteApprReasonRowAsync(cancellationToken);
		}

		/// <summary>
        /// Produces a QuoteApprReasonRow instance loaded with data from a IDX on QuoteApprReasonId.
		/// </summary>
		/// <param name="quoteApprReasonId"><para>Value to use for querying based on QuoteApprReasonId.</para><para>ID of user defined quote reason for LOST or WIN.</para></param>
        /// <returns>
        /// A QuoteApprReasonRow instance, loaded with the data matching the search criteria.
        /// </returns>
        public static async Task<QuoteApprReasonRow?> GetFromIdxQuoteApprReasonIdAsync(int quoteApprReasonId, CancellationToken cancellationToken = default) {
			var idx = new QuoteApprReasonRow.IdxQuoteApprReasonId(quoteApprReasonId);
			return await idx.ToQuoteApprReasonRowAsync(cancellationToken);
		}

		/// <summary>
        /// Produces a QuoteApprReasonRow instance loaded with data from a IDX on Name.
		/// </summary>
		/// <param name="name"><para>Value to use for querying based on Name.</para><para>The quote reason for LOST or WIN.</para></param>
        /// <returns>
        /// A QuoteApprReasonRow instance, loaded with the data matching the search criteria.
        /// </returns>
        public static async Task<QuoteApprReasonRow?> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default) {
			var idx = new QuoteApprReasonRow.IdxName(name);
			return await idx.ToQuoteApprReasonRowAsync(cancellationToken);
		}

		#endregion
		
		/// <summary>
		/// <para>Returns the TableInfo instance which contains information about which table this row represents.</para>
		/// <para>Provided as a service to extenders of this class - if extender doesn't provide a specialized table info.</para>
		/// </summary>
		public override TableInfo TableInfo {
			get { return _tableInfo; }
		}
		
		/// <summary>
        /// The table information for the table accessed by this row.
		/// </summary>
        public QuoteApprReasonTableInfo QuoteApprReasonTableInfo {
			get { return _tableInfo; }
		}
		private QuoteApprReasonTableInfo _tableInfo;
		
		/// <summary>
		/// <para>Sets defaults for fields in this row with a DefaultValue in the database.</para>
		/// <para>The rows fields will be set to their default value if they are not already set.</para>
		/// <para>Generally the defaulter will set all fields, with the exception of IDENTITY and timestamp fields, since these will be set by the database itself.</para>
		/// <para>Only fields with a DefaultValue on the SQL Server side will be set.</para>
		/// </summary>
		/// <param name="strategy">Strategy for assigning default values.</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// <para>Returns a pseudo human readable version of the state of the row.</para>
		/// </summary>
		/// <returns>String describing the row.</returns>
		public override string ToString() {
			string res = "QuoteApprReason ";
			if (IsNew)
				res = res + "[New] ";
			if (IsDirty)
				res = res + "[Dirty] ";

			res = res + "(" + QuoteApprReasonId + ") ";
			// Empty fields are left out of the text; note the trailing ", " is kept after the last
			// part shown.
			if (_currentName != string.Empty)
				res = res + _currentName + ", ";
			if (_currentTooltip != string.Empty)
				res = res + _currentTooltip + ", ";

			return res;
		}

		/// <summary>
        /// The element type of this MDO node.
		/// </summary>
		public MDOListElementType ElementType {
			get { return _nodeType; }
			set { _nodeType = value; }
		}
		/// <summary>
        /// The 32 bit integer value, representing element Type and element ID.
		/// </summary>
		public int Key {			
			get {
				// The key is the row id only for these three element types; any other element type
				// throws.
				switch (_nodeType) {
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
						return QuoteApprReasonId;
				}
				throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
			}
		}
		/// <summary>
        /// The value referenced by this node.
		/// </summary>
		public object Value {
			get { return this; }
		}

		/// <summary>
		/// <para>Value of the primary key as a SQL Parameter.</para>
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue {
			// The parameter is built from the current key, which is what SetPrimaryKey writes
			// before an INSERT.
			get { return S.Parameter(Convert.ToInt32(_currentQuoteApprReasonId)); }
		}
		/// <summary>
		/// <para>Primary key field info instance.</para>
		/// </summary>
		protected override FieldInfo InnerPrimaryKey {
			get { return _tableInfo.QuoteApprReasonId; }
		}

		/// <summary>
		/// <para>Determine whether the row is persisted or not.</para>
		/// <para>The row becomes persisted when it has been saved to the database.</para>
		/// </summary>
		/// <returns>True if the row never has been saved or loaded, false if it has been saved or loaded.</returns>
		[ExcludeFromCodeCoverage]
		public override bool IsNew {
			// A row counts as new while the persisted key is still 0, so a loaded or saved row
			// with key 0 would be treated as new and written with an INSERT.
			get { return _persistedQuoteApprReasonId == default(int); }
		}

		/// <summary>
        /// Sets the row to be new.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override void SetRowAsNew() {
			_persistedQuoteApprReasonId=default(int);
			// The current key is set to -1 and not 0 so that it differs from the persisted 0 and
			// IsDirty reports true for a row reset to new.
			_currentQuoteApprReasonId = -1;
		}

		/// <summary>
		/// <para>Indicates whether the persistent and current values differ.</para>
		/// <para>True if the values differ, false if they don't differ.</para>
		/// </summary>
		public override bool IsDirty {
			get {
				// The key is compared first, so a row marked new by SetRowAsNew is always dirty
				// even when every other field is unchanged.
				if (_currentQuoteApprReasonId != _persistedQuoteApprReasonId) return true;
				if (_currentName != _persistedName) return true;
				if (_currentRank != _persistedRank) return true;
				if (_currentTooltip != _persistedTooltip) return true;
				if (_currentDeleted != _persistedDeleted) return true;
				if (_currentRegistered != _persistedRegistered) return true;
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) return true;
				if (_currentUpdated != _persistedUpdated) return true;
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) return true;
				if (_currentUpdatedCount != _persistedUpdatedCount) return true;
				return false;
			}
		}

		/// <summary>
		/// Gets the values that are to persist.
		/// <para>Only fields that have been assigned a new value, are added to this collection.</para>
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// A new row sends every field, including the current key, so an INSERT never
				// relies on the persisted values; an existing row sends only the changed fields.
				if (IsNew) {
					fieldValuePairs[_tableInfo.QuoteApprReasonId] = S.Parameter(_currentQuoteApprReasonId);
					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					// The extra true argument is passed for every short field and for no other
					// type.
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else {
					// An UPDATE is keyed on the persisted id, so a changed current key would
					// target a different record; this throws instead of building the command.
					if (_currentQuoteApprReasonId != _persistedQuoteApprReasonId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteApprReason.QuoteApprReasonId) should be the same for an SQL UPDATE command!", true);

					if (_currentName != _persistedName)
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if (_currentTooltip != _persistedTooltip)
						fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)
						fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return fieldValuePairs;
			}
		}
		#region Field Properties
		/// <summary>
		/// <para>ID of user defined quote reason for LOST or WIN.</para>
		/// </summary>
		public virtual int QuoteApprReasonId {
			get { return _currentQuoteApprReasonId; }
		}

		/// <summary>
		/// <para>The quote reason for LOST or WIN.</para>
		/// <para>Maximum length is 40 characters.</para>
		/// </summary>
		public virtual string Name {
			get { return _currentName; }
			set {
				// The setters assign only when the value changes; dirtiness is always computed
				// from current against persisted values, so setting a value back to its persisted
				// value makes the field clean again.
				if (_currentName != value) {
					_currentName = value;
				}
			}
		}

		/// <summary>
		/// <para>Number in list.</para>
		/// </summary>
		public virtual short Rank {
			get { return _currentRank; }
			set {
				if (_currentRank != value) {
					_currentRank = value;
				}
			}
		}

		/// <summary>
		/// <para>The quote reason for LOST or WIN.</para>
		/// <para>Maximum length is 254 characters.</para>
		/// </summary>
		public virtual string Tooltip {
			get { return _currentTooltip; }
			set {
				if (_currentTooltip != value) {
					_currentTooltip = value;
				}
			}
		}

		/// <summary>
		/// <para>Is it deleted?.</para>
		/// </summary>
		public virtual short Deleted {
			get { return _currentDeleted; }
			set {
				if (_currentDeleted != value) {
					_currentDeleted = value;
				}
			}
		}

		/// <summary>
		/// <para>Time stamp for creation.</para>
		/// </summary>
		public virtual DateTime Registered {
			get { return _currentRegistered; }
			set {
				if (_currentRegistered != value) {
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// <para>Associate who created this quote reason.</para>
		/// </summary>
		public virtual int RegisteredAssociateId {
			get { return _currentRegisteredAssociateId; }
			set {
				if (_currentRegisteredAssociateId != value) {
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// <para>Time stamp for update.</para>
		/// </summary>
		public virtual DateTime Updated {
			get { return _currentUpdated; }
			set {
				if (_currentUpdated != value) {
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// <para>Associate who changed this quote reason.</para>
		/// </summary>
		public virtual int UpdatedAssociateId {
			get { return _currentUpdatedAssociateId; }
			set {
				if (_currentUpdatedAssociateId != value) {
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// <para>How many times this activity been updated.</para>
		/// </summary>
		public virtual short UpdatedCount {
			get { return _currentUpdatedCount; }
			set {
				if (_currentUpdatedCount != value) {
					_currentUpdatedCount = value;
				}
			}
		}
		
		#endregion Field Properties

		/// <summary>
		/// Resets this row to it's state before any changes were made.
		/// </summary>
		protected override void Reset() {
			// This copies every persisted value back, including the key, so after SetRowAsNew a
			// Reset restores the key to 0.
			_currentQuoteApprReasonId = _persistedQuoteApprReasonId;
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
		/// <para>Loads the QuoteApprReasonRow from the given SoDataReader using the loadInfo instance provided.</para>
		/// </summary>
		/// <param name="reader">SoDataReader instance to read from.</param>
		/// <param name="tableInfo">Table information for reading.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			// The table info from the reader replaces the one from construction, so later field
			// lookups use the same alias the row was read with.
			_tableInfo = (QuoteApprReasonTableInfo)tableInfo;
			_persistedQuoteApprReasonId = (System.Int32)reader[_tableInfo.QuoteApprReasonId];
			_persistedName = (System.String)reader[_tableInfo.Name];
			_persistedRank = (System.Int16)reader[_tableInfo.Rank];
			_persistedTooltip = (System.String)reader[_tableInfo.Tooltip];
			_persistedDeleted = (System.Int16)reader[_tableInfo.Deleted];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
			// Reset copies the persisted values just read into the current values, so a freshly
			// loaded row is never dirty.
			Reset();
		}

		/// <summary>
        /// Sets the data structure's primary key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey) {
			_currentQuoteApprReasonId = primaryKey;
		}

		/// <summary>
		///   <para>Event wrapping the save of this row.</para>
		///   <para> This method is executed while, the row not being locked and the transaction containing the current SaveRecord call has been committed.</para>
		///   <para> Use this point to manipulate the row in an independent transaction, since the current transaction is done (and is not time critical).</para>
		/// </summary>
		/// <param name="batchSave">Contains save information for applying multiple SQL commands.</param>
		protected override async Task OnSaveAsync(BatchSave batchSave) {			
			await base.OnSaveAsync(batchSave);
		}		
		
		/// <summary>
		/// <para>Called from RowCommit().</para>
		/// <para>Lets the implementor of object to react on successful and no-error cominitted changes (well sort of).</para>
		/// <para>Before SetCommitted is called inside RowCommit before this method is called, to set the current values to the "original".</para>
		/// </summary>
		/// <param name="bSucceeded">A flag that indicates wether the save succeeded or not.</param>
		protected override async Task OnSavedAsync(bool bSucceeded) {
			if (bSucceeded) {
				// Persisted values are updated only after a successful insert or update; on
				// failure the current values stay different, so the row remains dirty and can be
				// saved again.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
					// Copying the current key here makes IsNew false after an INSERT, assuming the
					// key was set beforehand through SetPrimaryKey.
					_persistedQuoteApprReasonId = _currentQuoteApprReasonId;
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
			
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// <para>Validates the row state.</para>
		/// <para>An invalid row state will lead to the save being aborted.</para>
		/// <para>Override this method to implement row validation.</para>
		/// </summary>
		/// <param name="rowValidator">Information to use when validating.</param>		
		public override void Validate(RowValidator rowValidator) {
			// Values are passed by ref, so the validator can change the current values before
			// save, and those changes affect IsDirty and the saved data.
			rowValidator.ValidateField(ref _currentQuoteApprReasonId, _tableInfo.QuoteApprReasonId);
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
		/// The element type of this row when used as an MDO list element.
		/// </summary>
		protected MDOListElementType _nodeType;

        #region SyncVersion
		#region CreateSyncVersion

		/// <summary>
		/// Produces a QuoteApprReasonRow instance loaded with data from the given custom search.
		/// </summary>
		/// <param name="query">The custom search producing the QuoteApprReasonRow instance.</param>
		public static QuoteApprReasonRow? GetFromCustomSearch(QuoteApprReasonRow.CustomSearch query) {
			// This calls the synchronous load path directly, without going through the async
			// version.
			return query.ToQuoteApprReasonRow();
		}


		#endregion
		#endregion
    }
}
