namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
    using System.Diagnostics.CodeAnalysis;
	using System.Threading.Tasks;
	using System.Threading;

	/********************************************************************
	* Class:	EntityCountsRows
	*
	* Each instance represents a row in the database. 
	* The instance can only write to the database once (when saving it)
	* so when a SaveChanges() is done the instance becomes invalid.
	********************************************************************/
	[ExcludeFromCodeCoverage]
	public  class EntityCountsRows : TableRowsBase
    {
        /// <summary>
        /// Collections are built only from an index object, whose restriction decides which rows a
        /// load returns.
        /// </summary>
        internal EntityCountsRows(EntityCountsRow.EntityCountsRowIdxBase idx) : base(idx)
        {
        }

        #region EntityCountsRows Static query

        //---------------------------------------------------------------------
		// EntityCountsRows Static query
		//---------------------------------------------------------------------
		
		/// <summary>
		/// Iterator for each instance in the collection
		/// </summary>
		public void ForEach(Action<EntityCountsRow> whatToDo)
		{
			// The callback runs once per row in list order; changing the collection inside it
			// breaks the enumeration.
			foreach (EntityCountsRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Find an instance in the collection.
		/// </summary>
		public EntityCountsRow Find(Predicate<EntityCountsRow> condition)
		{
			// Returns the first match in list order, so with several matching rows the earlier
			// added one wins.
			foreach (EntityCountsRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}

			// Null means no row matched, including when the collection is empty.
			return null;
		}

		/// <summary>
		/// Apply a condition to the collection and return all that match.
		/// </summary>
		public EntityCountsRows FindAll(Predicate<EntityCountsRow> condition)
		{
			// Built through the class factory so the result has the same registered type as other
			// collections; the rows are shared, not copied.
			EntityCountsRows rows = CreateNew();
			
			foreach (EntityCountsRow row in _innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}
			}

			return rows;
		}

		#endregion

		/// <summary>
		/// Create a new empty list of EntityCountsRows. To be able to use dependency injection.
		/// </summary>
		public static EntityCountsRows CreateNew()
        {
            // The cast fails if the factory is configured to return a type that does not derive
            // from EntityCountsRows.
            return (EntityCountsRows)ClassFactory.Create(typeof(EntityCountsRows));
        }

		public static async Task<EntityCountsRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToEntityCountsRowsAsync(cancellationToken);
		}


		//---------------------------------------------------------------------
		/// <summary>
		/// Create an instance from an Idx. e.g.: Idx.ContactName.ToContactRows().
		/// </summary>
		public static async Task<EntityCountsRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default)
		{
			// Loads every row whose AssociateId equals the given value; an id with no rows yields
			// an empty collection.
			return await new IdxAssociateId(associateId).ToEntityCountsRowsAsync(cancellationToken);
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Create an instance from a DataReader.
		/// </summary>
		public static async Task<EntityCountsRows> GetFromReaderAsync(SoDataReader reader, EntityCountsTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			// The reader is consumed to its end, so it cannot be read again afterwards.
			EntityCountsRows rows = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				// Each row takes its values from the current reader position, so it must be built
				// before the next ReadAsync.
				rows.Add(EntityCountsRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}

		#region Overrides and extensions

		//---------------------------------------------------------------------
		/// <summary>
		/// A strongly typed version of base[]
		/// </summary>
		public new EntityCountsRow this[int index]
		{
			// Throws an invalid cast if a row of another type was added through the untyped base
			// methods.
			get { return (EntityCountsRow)_innerList[index]; }
		}

		/// <summary>
		/// Add an instance to the collection
		/// </summary>
		public new int Add(EntityCountsRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add a collection of rows
		/// </summary>
		public EntityCountsRows AddRange(IEnumerable<EntityCountsRow> rows)
		{
			foreach (EntityCountsRow row in rows)
			{
				// The rows are added one by one, and the collection itself is returned so calls
				// can be chained.
				base.Add(row);
			}
			return this;
		}


		/// <summary>
		/// AddNew will create a new instance and add it. If you want
		/// you can get the reference to the created instance and add
		/// data to it, prior to inserting it into the database.
		/// </summary>
		public EntityCountsRow AddNew()
		{
			// CreateChild already applies the index values, so a row added here starts with the
			// same key fields as the rows that were loaded.
			EntityCountsRow row = (EntityCountsRow) CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Remove an instance from the collection
		/// </summary>
		public new void Remove(EntityCountsRow row)
		{
			base.Remove(row);
		}

        /// <summary>
        /// Create a child, e.g. when calling AddNew()
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // A collection built without an index gives plain new rows with no values preset.
            EntityCountsRow child = (EntityCountsRow)ClassFactory.Create(typeof(EntityCountsRow));

            if (_idx != null)
            {
                // The sentries are taken off while the index writes its fields, then put back, so
                // the field-right checks do not act on these preset values.
                SentryCollection newChildsOriginalSentries = RemoveSentriesFrom(child);
                // For IdxAssociateId this sets the row's AssociateId to the indexed value.
                _idx.UpdateRow(child);

                // restore the sentries
                child.Sentries.Add(newChildsOriginalSentries);
            }
            return child;
        }


		/// <summary>
		/// Cast the rows to an array
		/// </summary>
		public EntityCountsRow[] ToArray()
		{
		    // Copies the references into a new typed array; changing the array does not change the
		    // collection.
		    return (EntityCountsRow[])_innerList.ToArray(typeof(EntityCountsRow));
		}

		//---------------------------------------------------------------------
		/// <summary>
		/// Return a string representation of the collection
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			StringBuilder strbuff = new StringBuilder();
			strbuff.AppendFormat("{0} :", Count);
			// At most five rows are listed, so the text stays short for large collections; for
			// example, 12 rows print the count, five rows and then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				strbuff.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				strbuff.AppendFormat("{0}...", Environment.NewLine);
			}
			return strbuff.ToString();
		}
		
		#endregion

		#region Index classes

                /// <summary>
		/// Base class for all Idx classes for this row
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class EntityCountsRowsIdx : EntityCountsRow.EntityCountsRowIdxBase
		{
			protected EntityCountsRowsIdx()
			{
			}
		}

		/// <summary>
		/// An index on AssociateId 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateId : EntityCountsRowsIdx 
		{
			/// <summary>
			/// The value is used both as the query parameter and as the value preset on rows
			/// created through AddNew.
			/// </summary>
			int _associateId;

			public IdxAssociateId(int associateId)
			{
				_associateId = associateId;
			}

			public int AssociateId
			{
				get { return _associateId; }
				// Changing the id after a load notifies the base class that the index has changed.
				set { _associateId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				EntityCountsRow row = (EntityCountsRow) baseRow;
				row.AssociateId = _associateId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Parameterised, so the id is sent as a value and never spliced into the SQL
					// text.
					return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
				}
			}
		}  

		#endregion

		#region Custom search

		/// <summary>
		/// EntityCountsRows custom search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EntityCountsRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			public CustomSearch() 
			{
				// An order-by always exists, so callers can add sort columns without a null check.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty on purpose: a free-form restriction gives no single value to copy into
			/// new rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				// Null means no restriction, so every row in the table is loaded.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy;  }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call sets the restriction as it is; later calls combine with whatever
				// has been set so far.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// OR joins with the whole restriction built so far, so A and B then Or C gives (A AND
			/// B) OR C.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}

        #endregion

    }
}
