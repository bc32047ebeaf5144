namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Defines a collection for survey plan.<br />
	/// 
	/// </summary>		
	public class OptPlanRows : Rows.TableRowsBase 
	{
		internal OptPlanRows(OptPlanRow.OptPlanRowIdxBase idx) : base(idx) {}
		/// <summary>
		/// Runs the load straight after the base constructor has stored the index, so the
		/// collection comes back already filled, or empty when nothing matches.
		/// </summary>
		internal OptPlanRows(OptPlanRow.OptPlanRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) {RowsLoad(tableRowHandlerFactory);}
		
		/// <summary>Creates a new instance of the <see cref="OptPlanRows"/> collection.</summary>
		public static OptPlanRows CreateNew()
		{
			// Goes through the class factory rather than "new", so a registered replacement type
			// is returned; the cast fails if that factory hands back something that is not an
			// OptPlanRows.
			return (OptPlanRows) Factory.ClassFactory.Create(typeof(OptPlanRows));
		}
		
		/// <summary>
		/// Finds rows depending on the given custom search object.<br />
		/// The custom search object is developer defined using the CustomSearch class to
		/// allow arbitrary complex searches in the Optima system.
		/// </summary>
		/// <param name="query"></param>
		public static OptPlanRows GetFromCustomSearch(OptPlanRows.CustomSearch query)
		{
			// The implicit conversion from the index to OptPlanRows runs the query here, so every
			// call to this method goes to the database again.
			OptPlanRows rows = (OptPlanRow.OptPlanRowIdxBase) query;
			return rows;
		}
		
		/// <summary>Finds rows depending one the given <paramref name="reader" /> object.</summary>
		/// <param name="reader">The <see cref="SoDataReader" /> object.</param>
		/// <param name="tableInfo">The current table definition of the <see cref="SoDataReader" />.</param>
		/// <returns>A collection of type <see cref="OptPlanRows" />.</returns>
		/// <remarks>This routine is used internally for <see cref="ShellObject" />s.</remarks>
		public static OptPlanRows GetFromReader(ZenreTix.Data.SoDataReader reader, Data.OptPlanTableInfo tableInfo)
		{
			// Built through the factory with no arguments, which gives a collection with no index;
			// rows are only added from the reader, never loaded by restriction.
			OptPlanRows rows = CreateNew();
			
			// Reads until the reader is exhausted, and the reader is left at its end; an empty
			// result gives an empty collection, never null.
			while (reader.Read())
				rows.Add(OptPlanRow.GetFromReader(reader, tableInfo));
				
			return rows;
		}


		/// <summary>Creates an instance of <see cref="OptPlanRow" />.</summary>
		/// <returns>An instance of <see cref="OptPlanRow" />.</returns>
		protected override TableRowBase CreateChild()
		{
			// A child made for an indexed collection takes the index key, for example the plan id,
			// so a row added through AddNew already carries it.
			OptPlanRow o = (OptPlanRow) Factory.ClassFactory.Create(typeof(OptPlanRow));
			
			if (_idx!=null)
			{
				// The sentries are taken off before the index writes into the row and are put back
				// afterwards, so UpdateRow works on a row without them and the row keeps its
				// rights.
				Security.SentryCollection sentries = RemoveSentriesFrom(o);
				_idx.UpdateRow(o);
				o.Sentries.Add(sentries);
			}

			return o;
		}
				
		/// <summary>Gets a specific <see cref="OptPlanRow" /> in the collection.</summary>
		/// <param name="index">The instance index to return.</param>
		/// <value>Gets an <see cref="OptPlanRow" />.</value>
		public new OptPlanRow this[int index]
		{
			// There is no range check here; an index outside 0..Count-1 throws from the inner
			// list.
			get{ return (OptPlanRow) _innerList[index]; }
		}

		/// <summary>
		/// Add an instance of <see cref="OptPlanRow" /> to the collection.
		/// </summary>
		/// <param name="row">The object to add to the collection.</param>
		/// <returns>The index of the newly added object.</returns>
		public int Add(OptPlanRow row)
		{		
			return base.Add(row);
		}

		/// <summary>
		/// Creates an instance of <see cref="OptPlanRow" />, and adds it to the collection.
		/// </summary>
		/// <returns>The instance of the newly added object.</returns>		
		public OptPlanRow AddNew()
		{
			// CreateChild already applies the index key, so the row is added with it set; a row
			// passed to Add does not get this.
			OptPlanRow row = (OptPlanRow) CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Returns an array of objects.
		/// </summary>
		/// <returns>Returns an array of objects.</returns>
		public OptPlanRow[] ToArray()
		{
			// Gives a typed copy of the list; adding or removing rows later does not change the
			// array.
			return (OptPlanRow[]) _innerList.ToArray(typeof(OptPlanRow));
		}

		/// <summary>
		/// Removes an instance of <see cref="OptPlanRow" /> from the collection.
		/// </summary>
		/// <param name="row">The object to remove from the collection.</param>
		public void Remove(OptPlanRow row)
		{
			base.Remove(row);
		}

		// Classes

        /// <summary>
        /// <see cref="OptPlanRow" /> Indexing class.
        /// </summary>
        public abstract class OptPlanRowsIdx : OptPlanRow.OptPlanRowIdxBase
		{
			/// <summary>Foundation constructor.</summary>
			protected OptPlanRowsIdx() : base() {}
		}

        /// <summary>
        /// <see cref="OptPlanRow" /> Custom search defining class.
        /// </summary>
        public sealed class CustomSearch : OptPlanRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy     _orderBy;

			/// <summary>Creates an instance of <see cref="OptPlanRows.CustomSearch" />.</summary>
			public CustomSearch() : base() {_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();}
			/// <summary>
			/// A custom search has no single key to copy into a new row, so rows created under it
			/// get no field preset.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { /*Do nothing, son!*/ }
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get{return _restriction;}
			}
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get{return _orderBy;}
			}
			
			/// <summary>Gets or sets the <see cref="ZenreTix.Data.SQL.Restriction" /> for the <see cref="OptPlanRows.CustomSearch" />.</summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get{ return _restriction;}
				set{ _restriction = value;}
			}

			/// <summary>Gets the <see cref="ZenreTix.Data.SQL.OrderBy" /> for the <see cref="OptPlanRows.CustomSearch" />.</summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get{ return _orderBy;}
			}

			/// <summary>
			/// Adds the restriction <paramref name="rightHandSide" /> to the <see cref="Restriction" />, using the 'AND' operator.
			/// <code>this.Restriction = this.Restriction AND rightHandSide;</code>
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction. Later ones are joined
				// left to right, so A then B then C becomes ((A AND B) AND C).
				if (_restriction == null) 
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Adds the restriction <paramref name="rightHandSide" /> to the <see cref="Restriction" />, using the 'OR' operator.
			/// <code>this.Restriction = this.Restriction OR rightHandSide;</code>
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Same joining as RestrictionAnd but with OR. Mixing the two calls nests by call
				// order: And(A), Or(B), And(C) gives ((A OR B) AND C).
				if (_restriction == null) 
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
