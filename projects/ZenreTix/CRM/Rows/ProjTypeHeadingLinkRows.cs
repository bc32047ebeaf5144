using System;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Use this for type definition and iteration.
	/// 
	/// For creation of new instance do use the CreateChild() method se below.
	/// 
	/// For GetWhere use the ProjTypeHeadingLinkRow.Getxxx(idx) pattern to get only rows, 
	/// or use the GetRowsxxx to get table (also GetWhere for conditions not defined ie. UserGet(filter))
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ProjTypeHeadingLinkRows: TableRowsBase
	{
        /// <summary>
        /// use ProjTypeHeadingLinkRow.GetWhere(Idx...)
        /// </summary>
        internal ProjTypeHeadingLinkRows(ProjTypeHeadingLinkRow.ProjTypeHeadingLinkRowIdxBase idx)
			: base(idx)
		{
            
        }

		/// <summary>
		/// Iterate a collection.
		/// </summary>
		/// <example>
		///<code> 
		/// baseRows.ForEach(delegate(BaseRow row) { AddToContactForm(row); } );
		///   
		/// public void AddToContactForm(BaseRow row)
		/// {
		///     comboBoxSource.Items.Add(row = (BaseRow).ColumnGet(BaseColumns.BaseDescri));
		/// }
		///</code>
		/// </example>
		public void ForEach(Action<ProjTypeHeadingLinkRow> whatToDo)
		{
			foreach (ProjTypeHeadingLinkRow row in _innerList)
			{
                whatToDo(row);
			}
		}

        /// <summary>
        /// Find the first matching row using the given condition.
        /// </summary>
        public ProjTypeHeadingLinkRow Find(Predicate<ProjTypeHeadingLinkRow> condition)
        {
            foreach (ProjTypeHeadingLinkRow row in _innerList)
            {
                // The condition is checked in list order, so the first match by position wins.
                if (condition(row))
                    return row;
            }

            // Null is returned when nothing matches, and also when the collection is empty.
            return null;
        }

        /// <summary>
        /// Returns a table with the rows matching the condition. Returns an empty table if no rows match the condition.
        /// Notice that the index and the filter of the table will be lost. 
        /// </summary>
        public ProjTypeHeadingLinkRows FindAll(Predicate<ProjTypeHeadingLinkRow> condition)
        {
            // The result comes from CreateNew, so it has no index. AddNew on it will not preset
            // any key field.
            ProjTypeHeadingLinkRows rows = CreateNew();
            foreach (ProjTypeHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }

    	/// <summary>
		/// Create a new collection.
		/// </summary>
		public static ProjTypeHeadingLinkRows CreateNew()
		{
			return (ProjTypeHeadingLinkRows)ClassFactory.Create(typeof(ProjTypeHeadingLinkRows));
		}

				/// <summary>
		/// Get Rows from a custom defined search, see ProjTypeHeadingLinkRows.CustomSearch
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ProjTypeHeadingLinkRows> GetFromCustomSearchAsync(ProjTypeHeadingLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
		{
						return await query.ToProjTypeHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get Rows matching the given project type id.
		/// </summary>
		public static async Task<ProjTypeHeadingLinkRows> GetFromIdxProjTypeIdAsync(int projTypeId, CancellationToken cancellationToken = default)
		{
			return await new ProjTypeHeadingLinkRows.IdxProjTypeId(projTypeId).ToProjTypeHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get Rows matching the given heading id.
		/// </summary>
		public static async Task<ProjTypeHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
		{
			return await new ProjTypeHeadingLinkRows.IdxHeadingId(headingId).ToProjTypeHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// probably only for ZenreTix core use
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		public static async Task<ProjTypeHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, ProjTypeHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{	
			ProjTypeHeadingLinkRows result = CreateNew();
			// The reader is consumed until ReadAsync returns false. Disposing it is left to the
			// caller.
			while (await reader.ReadAsync(cancellationToken))
				result.Add((ProjTypeHeadingLinkRow)ProjTypeHeadingLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}
		

		/// <summary>
		/// Provides typed access to the elements in the collection. Indexes are zero-based. 
		/// </summary>
		public new ProjTypeHeadingLinkRow this[int index]
		{
            // The index runs from 0 to Count - 1. Anything outside that range throws from the
            // inner list.
            get { return (ProjTypeHeadingLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// use AddNew() instead!
		/// Adds a ProjTypeHeadingLinkRow row instance to the end of the collection
		/// </summary>
		public int Add(ProjTypeHeadingLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the rows from the IEnumerable to the end of the collection
		/// </summary>
		public ProjTypeHeadingLinkRows AddRange(IEnumerable<ProjTypeHeadingLinkRow> rows)
		{
			foreach(var row in rows)
			{
				// Rows are appended as given, without the index key being applied. Duplicates are
				// not checked.
				base.Add(row);
			}
			return this;
		}

        /// <summary>
        /// Create a new and only valid way of adding rows to the table
        /// </summary>
		public ProjTypeHeadingLinkRow AddNew()
		{
			// On a collection from GetFromIdxProjTypeIdAsync(7), every row added here starts with
			// ProjTypeId 7. Add and AddRange skip this step and keep whatever key the row already
			// has.
			ProjTypeHeadingLinkRow result = (ProjTypeHeadingLinkRow)CreateChild();
			base.Add(result);
			return result;
		}

        /// <summary>
        /// Removes a ProjTypeHeadingLinkRow row instance
        /// </summary>
        public void Remove(ProjTypeHeadingLinkRow row)
        {
            base.Remove(row);
        }

		/// <summary>
		/// Use this only internal!
		/// Always use AddNew or AddNewWith...() methods to create new rows
		/// That will ensure that new rows are properly initated and have their sentries correctly set
		/// 
		/// Protected to be visible to CRMEvaluators and childs!
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			ProjTypeHeadingLinkRow result = (ProjTypeHeadingLinkRow)ClassFactory.Create(typeof(ProjTypeHeadingLinkRow));

            // A collection fetched through an index presets that index's key field on new rows.
            // The row's sentries are taken off while the key is written and put back afterwards. A
            // collection with no index returns the row untouched.
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(sentries);
            }
			return result;
		}
		
		/// <summary>
		/// convert to individual rows
		/// </summary>
		public ProjTypeHeadingLinkRow[] ToArray()
		{
			// This returns a new typed array. Changing the array does not change the collection.
			return (ProjTypeHeadingLinkRow[])_innerList.ToArray(typeof(ProjTypeHeadingLinkRow));
		}

		/// <summary>
		/// Returns the row count followed by the first few rows.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are listed. For example, with Count 8 the output is "8 :", five
			// row lines, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

        /// <summary>
		/// This is only used internally in the ProjTypeHeadingLinkRows.GetWhere(...) functions.
		/// Please use the public ProjTypeHeadingLinkRow routines! Ie: contactRow.PersonGetOnOrgId(orgName)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ProjTypeHeadingLinkRowsIdx : ProjTypeHeadingLinkRow.ProjTypeHeadingLinkRowIdxBase
		{
		}

				/// <summary>
		/// This is only used internally in the ProjTypeHeadingLinkRows.GetWhere() function.
		/// Please use the public ProjTypeHeadingLinkRow routines! Ie: contactRow.PersonGetOnOrgId(orgName)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjTypeId : ProjTypeHeadingLinkRowsIdx
		{
			int _projTypeId;
				
			/// <summary>
			/// This is only used internally in the ProjTypeHeadingLinkRows.GetWhere() function.
			/// Please use the public ProjTypeHeadingLinkRow routines! Ie: contactRow.PersonGetOnOrgId(orgName)
			/// </summary>
			public IdxProjTypeId(int projTypeId)
			{
				_projTypeId = projTypeId;
				
			}

						
			public int ProjTypeId
			{
				get { return _projTypeId; }
				// Changing the key through this setter calls OnIndexChanged. The constructor
				// writes the field directly and does not.
				set { _projTypeId = value; OnIndexChanged(); }
			}
			

			
			/// <summary>
			/// Create a new row with the index set.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ProjTypeHeadingLinkRow)baseRow).ProjTypeId = _projTypeId;
			}
			
			
			/// <summary>
			/// return a new restriction for the index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{ 
					// The key is sent as a parameter rather than as literal SQL.
					return TableInfo.ProjTypeId.Equal(S.Parameter(_projTypeId));
				}
			}


		}

		/// <summary>
		/// This is only used internally in the ProjTypeHeadingLinkRows.GetWhere() function.
		/// Please use the public ProjTypeHeadingLinkRow routines! Ie: contactRow.PersonGetOnOrgId(orgName)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId : ProjTypeHeadingLinkRowsIdx
		{
			int _headingId;
				
			/// <summary>
			/// This is only used internally in the ProjTypeHeadingLinkRows.GetWhere() function.
			/// Please use the public ProjTypeHeadingLinkRow routines! Ie: contactRow.PersonGetOnOrgId(orgName)
			/// </summary>
			public IdxHeadingId(int headingId)
			{
				_headingId = headingId;
				
			}

						
			public int HeadingId
			{
				get { return _headingId; }
				// Changing the key through this setter calls OnIndexChanged. The constructor
				// writes the field directly and does not.
				set { _headingId = value; OnIndexChanged(); }
			}
			

			
			/// <summary>
			/// Create a new row with the index set.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ProjTypeHeadingLinkRow)baseRow).HeadingId = _headingId;
			}
			
			
			/// <summary>
			/// return a new restriction for the index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{ 
					return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
				}
			}


		}
        /// <summary>
		/// This is only used internally in the ProjTypeHeadingLinkRows.GetFromCustomSearch() function.
		/// This CustomSearch is if you don't want just 1 field for look up combinations of fields. 
		/// If you need to search for every Contact that is both a Person and that has an email address contains this or the telephone 1 equals that. 
		/// You would just build this with that restriction and a order by for like the name from the last address revision and implicit sort by createdate.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProjTypeHeadingLinkRowsIdx
		{
             Restriction _restriction;
             OrderBy _orderBy;
			/// <summary>
			/// This is only used internally in the ProjTypeHeadingLinkRows.GetFromCustomSearch() function.
			/// This CustomSearch is if you don't want just 1 field for look up combinations of fields. If you need to search for every Contact that is both a Person and that has an email address contains this or the telephone 1 equals that. You would just build this with that restriction and a order by for like the name from the last address revision and implicit sort by createdate.
			/// </summary>
			public CustomSearch()
			{
                // The OrderBy is created here and can only be read, so it is never null. Callers
                // add their sort columns to this same instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Create a new row
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				
			}
			
			
			/// <summary>
			/// return the set Restriction
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
				// called.
				get { return _restriction; }
			}

			
			/// <summary>
			/// return the set OrderBy
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
    		}
            
			/// <summary>
			/// ZenreTix.Data.SQL.Restriction
			/// Restriction = and' (or '(), or(), or()
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Setting this replaces any conditions built up with RestrictionAnd or
				// RestrictionOr.
				set { _restriction = value;}
				
			}

			
			/// <summary>
			/// ZenreTix.Data.SQL.OrderBy
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			
            /// <summary>
    		/// Adds new condition to Restriction with Restriction == null or Restriction.AND(rightHandSide) any other way
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction, and each later call wraps
                // everything so far. For example, A, then And B, then Or C gives (A and B) or C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
			
			
			/// <summary>
    		/// Adds new condition to Restriction with Restriction == null or Restriction.OR(rightHandSide) any other way
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The rule is the same as in RestrictionAnd. Calling this before any restriction
                // exists just stores rightHandSide with nothing to OR it against.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
			
			
   		}
    }
}
