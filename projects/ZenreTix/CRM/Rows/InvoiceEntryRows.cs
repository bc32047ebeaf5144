namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Collections.Generic;
	using ZenreTix.CRM.Accounting;
	using ZenreTix.CRM.CriterionSearch;
	using ZenreTix.CRM.CriterionSearch.Criterions;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.FinancialPeriods;
	using ZenreTix.CRM.Logic;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Util;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// A strongly typed list containing <code>InvoiceEntryRow</code> objects.
    ///
    /// You can issue specific queries on the list by using the indices. Use
    /// the Idx-subclass of the concrete subclass of <code>InvoiceEntryRows</code>
    /// to see which indices are supported. Simple indices are fields in the
    /// database (e.g. EmployeeID), complex indices are calculated fields extracted
    /// from the complex logic in the database (e.g. Age). We also support custom queries
    /// defined at the DSL.
    ///
    /// Each index concrete subclass of <code>InvoiceEntryRows</code> can also
    /// be used to filter the rows returned from a query. This is useful in
    /// combination with the Fill(-methods when the same query needs to be 
    /// issued more than one with a subset of the results is interesting.
    ///
    /// <b>Note:</b><br />
    /// We support backend view specific queries in
    /// the subclass. Stuff like "ForEach()" using a lambda function. This greatly reduces the number of 
    /// temporary objects created.<br />
    ///
    /// <b>PS:</b><br />
    /// We are not using ADO.NET objects like <code>DataSet</code> or <code>DataTable</code>
    /// for several reasons. The guiding principle has been performance out of the box when doing a query.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InvoiceEntryRows : TableRowsBase 
    {
		internal InvoiceEntryRows(InvoiceEntryRow.InvoiceEntryRowIdxBase idx):base(idx)
		{
		}

        /// <summary>Performs the specified <see cref="Action<InvoiceEntryRow>"/> delegate on each element of the  collection.</summary>
		public void ForEach(Action<InvoiceEntryRow> whatToDo) {
			// The cast in the loop assumes the inner list only ever holds InvoiceEntryRow objects,
			// which the typed Add, AddRange and AddNew methods keep true.
			foreach (InvoiceEntryRow t in this._innerList)
				whatToDo(t);
		}

        /// <summary>Returns the first element that matches the conditions  defined by the specified <see cref="Predicate<InvoiceEntryRow>"/> delegate,  or <code>null</code> if no such element exists.</summary>
        public InvoiceEntryRow Find(Predicate<InvoiceEntryRow> condition) {
			// This is a linear scan in list order, so the earliest match wins.
			foreach (InvoiceEntryRow t in this._innerList)
				if (condition(t))
					return t;
			return null;
		}

        /// <summary>
        /// Returns a collection with the elements that matches the condition defined
        ///  by the specified <see cref="Predicate<InvoiceEntryRow>"/> delegate.
        /// </summary>
        public InvoiceEntryRows FindAll(Predicate<InvoiceEntryRow> condition) {
			// The new collection comes from the class factory and is not tied to this list's
			// index, so rows added to it later are not pre-filled from _idx.
			InvoiceEntryRows rows = CreateNew();

			// The matching rows are the same instances, not copies, so changing one of them
			// affects both collections.
			foreach (InvoiceEntryRow t in this._innerList)
				if (condition(t))
					rows.Add(t);

			return rows;
		}

        /// <summary>Use this method to create new collections of <b>InvoiceEntryRows</b>.</summary>
        public static InvoiceEntryRows CreateNew()
        {
            // Creation goes through ClassFactory so that a registered subclass can be returned in
            // place of this type. The cast fails if the registered type does not derive from
            // InvoiceEntryRows.
            return (InvoiceEntryRows) ClassFactory.Create(typeof(InvoiceEntryRows));
        }

        /// <summary>Issues a custom DSL query and fills the collection.</summary>
        /// <param name="query">The <b>InvoiceEntryRows.CustomSearch</b> query to use in the search.</param>
        /// <returns>
        /// <b>InvoiceEntryRows</b> instance with the results. Note that this method also can be called from <b>InvoiceEntryRow</b> and through polymorphism from <b>TableRowBase</b>.
        /// </returns>
        public static async Task<InvoiceEntryRows> GetFromCustomSearchAsync(InvoiceEntryRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToInvoiceEntryRowsAsync(cancellationToken); 
        }            
        
        /// <summary>Issues a DSL query based on <see cref="InvoiceEntryRows.IdxMessageId"/> and fills the collection.</summary>
        /// <returns>
        /// <b>InvoiceEntryRows</b> instance with the results. Note that this method also can be called from <b>InvoiceEntryRow</b> and through polymorphism from <b>TableRowBase</b>.
        /// </returns>
        public static async Task<InvoiceEntryRows> GetFromIdxMessageIdAsync(System.Int32 messageId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await (new InvoiceEntryRows.IdxMessageId(messageId).ToInvoiceEntryRowsAsync(cancellationToken)); 
        }            
        
        /// <summary>Issues a DSL query based on <see cref="InvoiceEntryRows.IdxType"/> and fills the collection.</summary>
        /// <returns>
        /// <b>InvoiceEntryRows</b> instance with the results. Note that this method also can be called from <b>InvoiceEntryRow</b> and through polymorphism from <b>TableRowBase</b>.
        /// </returns>
        public static async Task<InvoiceEntryRows> GetFromIdxTypeAsync(System.Int32 type, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await (new InvoiceEntryRows.IdxType(type).ToInvoiceEntryRowsAsync(cancellationToken)); 
        }            
        
        /// <summary>Issues a DSL query based on <see cref="InvoiceEntryRows.IdxDateInvoiced"/> and fills the collection.</summary>
        /// <returns>
        /// <b>InvoiceEntryRows</b> instance with the results. Note that this method also can be called from <b>InvoiceEntryRow</b> and through polymorphism from <b>TableRowBase</b>.
        /// </returns>
        public static async Task<InvoiceEntryRows> GetFromIdxDateInvoicedAsync(System.DateTime dateInvoiced, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await (new InvoiceEntryRows.IdxDateInvoiced(dateInvoiced).ToInvoiceEntryRowsAsync(cancellationToken)); 
        }            
        
        /// <summary>Reads all rows from the reader and fills a new collection.</summary>
        /// <param name="reader">The reader to read the rows from.</param>
        /// <param name="tableInfo">Table info describing the columns of the reader.</param>
        /// <returns><b>InvoiceEntryRows</b> instance with the rows read.</returns>
        public static async Task<InvoiceEntryRows> GetFromReaderAsync(SoDataReader reader, InvoiceEntryTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            InvoiceEntryRows result = CreateNew();
            // The reader is consumed up to its end, so the caller owns the reader and gets it back
            // exhausted.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(InvoiceEntryRow.GetFromReader(reader, tableInfo));

            return result;
        }

		/// <summary>Gets the  <see cref="InvoiceEntryRow"/> with different list index.</summary>
		public InvoiceEntryRow this[int index] {
			get {
				// An index out of range throws from the inner list, and this method performs no
				// bounds check of its own.
				return (InvoiceEntryRow) this._innerList[index];
			}
		}
		

        /// <summary>Adds a row to the collection.</summary>
        public new int Add(InvoiceEntryRow row) 
        {
			// The base Add is hidden with new so that only InvoiceEntryRow can be added through
			// this typed API.
			return base.Add(row);
        }

        /// <summary>
        /// Adds rather then the concrete subclass.
        /// </summary>
        /// <param name="rows">Rows to add to this row collection.</param>
        /// <returns>The given row collection.</returns>
        public InvoiceEntryRows AddRange(IEnumerable<InvoiceEntryRow> rows) 
        {
            // Rows are added one at a time through the base Add, and this instance is returned so
            // that calls can be chained.
            foreach(InvoiceEntryRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>Creates a new row and adds it to the collection.</summary>
		public InvoiceEntryRow AddNew() {
            // CreateChild pre-fills the new row from the index, so rows added here match the
            // filter this collection was built with.
            InvoiceEntryRow newRow = (InvoiceEntryRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }
        /// <summary>Removes a row from the collection.</summary>
        public new void Remove(InvoiceEntryRow row) 
        {
			base.Remove(row);
        }

		/// <summary>Called by base class when a new concrete row is created.</summary>
		protected override TableRowBase CreateChild()
		{
			// The factory allows a registered subclass of InvoiceEntryRow to be created here.
			InvoiceEntryRow result = (InvoiceEntryRow) ClassFactory.Create(typeof(InvoiceEntryRow));

			// Indexfield case
			if (this._idx != null)
			{
				// Store sentries otherwise they are erased...
				SentryCollection sentries = this.RemoveSentriesFrom(result);
				// Update the row with the values stored in the idx
				this._idx.UpdateRow(result);
				// add back the sentires
				result.Sentries.Add(sentries);
			}
			// When _idx is null, the row is returned with its factory defaults only.
			return result;
		}
        
        /// <summary>Returns all the rows in the collection as an array.</summary>
		public InvoiceEntryRow[] ToArray() {
			// This copies the inner list into a new typed array, so later changes to the
			// collection do not affect it.
			return (InvoiceEntryRow[]) this._innerList.ToArray(typeof(InvoiceEntryRow));
		}

        /// <summary>Useful for debugging.</summary>
		public override System.String ToString() {
			StringBuilder sb = new StringBuilder();
			// The output starts with the total count. For example, 7 rows print "7 :", then the
			// first 5 rows, then "...".
			sb.AppendFormat("{0} :", this.Count);
			// The output is capped at 5 rows so that large collections stay readable in a
			// debugger.
			for (int i = 0; i < Math.Min(5, this.Count); i++) {
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (this.Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
			return sb.ToString();
		}


        /// <summary>Abstract base class for all index classes.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class InvoiceEntryRowsIdx  : InvoiceEntryRow.InvoiceEntryRowIdxBase
        {
            /// <summary>Protected constructor.</summary>
            protected InvoiceEntryRowsIdx()
            {
            }
        }

        /// <summary>DSL query based on the ID of a unique index in the database.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxMessageId : InvoiceEntryRows.InvoiceEntryRowsIdx
        {
            /// <summary>Constructs index used for searching.</summary>
            public IdxMessageId(int messageId)
            {
                // The value is assigned to the field directly, so OnIndexChanged does not fire
                // during construction.
                this._messageId = messageId;
            }
            private int _messageId;
            /// <summary>Filter on the index for MessageId column.</summary>
            public int MessageId
            {
                get {
                    return this._messageId;
                }

                set {
                    this._messageId = value;
                    // The setter notifies the base index so that it can react to the new filter
                    // value.
                    this.OnIndexChanged();
                }
            }

            /// <summary>From IdxBase, internal.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InvoiceEntryRow) baseRow).MessageId = this._messageId;
            }

            /// <summary>Returns restriction for DSL query.</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is bound as a parameter, not inlined into the SQL text.
                    return TableInfo.MessageId.Equal(S.Parameter(_messageId));
                }
            }
        }

        /// <summary><b>None</b>.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxType : InvoiceEntryRows.InvoiceEntryRowsIdx
        {
            /// <summary>Constructs index used for searching.</summary>
            public IdxType(int type)
            {
                // As with IdxMessageId, construction does not raise OnIndexChanged.
                this._type = type;
            }
            private int _type;
            /// <summary>Filter on the index for Type column.</summary>
            public int Type
            {
                get {
                    return this._type;
                }

                set {
                    this._type = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>From IdxBase, internal.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InvoiceEntryRow) baseRow).Type = this._type;
            }

            /// <summary>Returns restriction for DSL query.</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Type.Equal(S.Parameter(_type));
                }
            }
        }

        /// <summary><b>None</b>.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDateInvoiced : InvoiceEntryRows.InvoiceEntryRowsIdx
        {
            /// <summary>
            /// Exact is the default search type, and it is what the single-argument constructor
            /// uses.
            /// </summary>
            private DateTimeSearchType _dateInvoicedSearchType = DateTimeSearchType.Exact;

            /// <summary>Constructs index used for searching.</summary>
            public IdxDateInvoiced(System.DateTime dateInvoiced)
            {
                this._dateInvoiced = dateInvoiced;
            }

            /// <summary>Constructs index used for searching.</summary>
            public IdxDateInvoiced(System.DateTime dateInvoiced, DateTimeSearchType dateInvoicedSearchType)
            {
                // None is rejected here because InnerRestriction treats every non-Exact type as a
                // range; only this constructor can set the search type.
                if (dateInvoicedSearchType == DateTimeSearchType.None)
                {
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dateInvoicedSearchType'.", typeof(DateTimeSearchType), dateInvoicedSearchType, true);
                }
                this._dateInvoiced = dateInvoiced;
                this._dateInvoicedSearchType = dateInvoicedSearchType;
            }

            private System.DateTime _dateInvoiced;
            /// <summary>Filter on the index for DateInvoiced column.</summary>
            public System.DateTime DateInvoiced
            {
                get {
                    return this._dateInvoiced;
                }

                set {
                    this._dateInvoiced = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>From IdxBase, internal.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                InvoiceEntryRow rb = ((InvoiceEntryRow)baseRow);
                // A range search gives no single date to copy, so new rows get DateInvoiced only
                // for Exact searches.
                if (this._dateInvoicedSearchType == DateTimeSearchType.Exact)
                {
                    rb.DateInvoiced = this._dateInvoiced;
                }
            }

            /// <summary>Returns restriction for DSL query.</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction result = null;

                    if (this._dateInvoicedSearchType == DateTimeSearchType.Exact)
                    {
                        result = TableInfo.DateInvoiced.Equal(S.Parameter(_dateInvoiced));
                    }
                    else
                    {
                        // A non-Exact type becomes a BETWEEN over the start and end times that
                        // DateTimeUtil derives from the given date and the search type.
                        result = TableInfo.DateInvoiced.Between(S.Parameter(DateTimeUtil.GetStartTime(_dateInvoiced, _dateInvoicedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dateInvoiced, _dateInvoicedSearchType)));
                    }
                    return result;
                }
            }
        }

        /// <summary>Constructs custom restriction built by the user.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch  : InvoiceEntryRows.InvoiceEntryRowsIdx
        {
            /// <summary>Constructs custom restriction built by the user.</summary>
            public CustomSearch()
            {
                // The OrderBy is created once and exposed read-only, so callers add sort terms to
                // this instance instead of replacing it.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>From IdxBase, internal.</summary>
            public override void UpdateRow(TableRowBase row)
            {}
            
            /// <summary>Overriding method from IdxBase, do not use.</summary>
            protected override Restriction InnerRestriction
            {
                get {
                    // This can be null when no restriction was set; the handling of a null
                    // restriction belongs to the base index.
                    return this._restriction;
                }
            }
            
            /// <summary>Overriding method from IdxBase, do not use.</summary>
            protected override OrderBy InnerOrderBy 
            {
                get {
                    return this._orderBy;
                }
            }
            
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Set the restriction on the search object.
            /// </summary>
            public Restriction Restriction
            {
                get 
                {
                    return this._restriction;
                }

                set 
                {
                    this._restriction = value;
                }
            }
            
            /// <summary>
            /// Get the OrderBy on the search object.
            /// </summary>
            public OrderBy OrderBy
            {
                get 
                {
                    return this._orderBy;
                }
            }
            
            /// <summary>
            /// Merge another expression with an AND.
            /// </summary>
            /// <param name="rightHandSide">The expression to merge by AND.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // If you want SQL-92 behavior, you should check for this._restriction == null
                // and not do anything in that case.
                if (null == this._restriction)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Merge another expression with an OR.
            /// </summary>
            /// <param name="rightHandSide">The expression to merge by OR.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // As with RestrictionAnd, the first merged expression becomes the whole
                // restriction. Later terms are combined left to right, so mixing And and Or calls
                // nests the expressions by call order.
                if (null == this._restriction)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }
    }
}
