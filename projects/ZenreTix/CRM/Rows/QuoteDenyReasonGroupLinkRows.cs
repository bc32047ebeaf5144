using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.Extensions.Logging;
namespace ZenreTix.CRM.Rows
{
   /// <summary>
   ///   Strongly typed collection class for business objects related to the QuoteDenyReasonGroupLink table.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class QuoteDenyReasonGroupLinkRows : TableRowsBase
   {
      ///<summary>
      ///   Constructor, sets the index of the collection.
      ///</summary>
      internal QuoteDenyReasonGroupLinkRows(QuoteDenyReasonGroupLinkRow.QuoteDenyReasonGroupLinkRowIdxBase idx) : base(idx) { } 

      /// <summary>
      ///   Iterates all members in the collection and executes the provided action on them.
      /// </summary>
      /// <param name="whatToDo">A delegate to an Action that takes a QuoteDenyReasonGroupLinkRow parameter.</param>
      public void ForEach(Action<QuoteDenyReasonGroupLinkRow> whatToDo)
      {
        // The action runs on the live list; adding or removing rows in it while iterating is not
        // supported by the enumerator.
        foreach (QuoteDenyReasonGroupLinkRow c in _innerList)
        {
          whatToDo(c);
        }
        return;
	   }// ForEach

      /// <summary>
      ///   Returns the first item in the collection that matches the provided condition.
      /// </summary>
      /// <param name="condition">Provided by the caller. Must return true or false for all members in the collection</param>
      /// <returns>The first item in the collection that matches the condition. Null if there is no match.</returns>
      public QuoteDenyReasonGroupLinkRow Find(Predicate<QuoteDenyReasonGroupLinkRow> condition)
      {
        foreach (QuoteDenyReasonGroupLinkRow c in _innerList)
        {
          if (condition(c))
          {
            return c;
          }
        }
        // Null is the only sign of no match, so callers must check for it.
        return null;
	   }// Find

      /// <summary>
      ///   Returns all items in the collection that matches the provided condition.
      /// </summary>
      /// <param name="condition">Provided by the caller. Must return true or false for all members in the collection</param>
      /// <returns>The members in the collection that matches the condition. Never null, but may be empty</returns>
      public QuoteDenyReasonGroupLinkRows FindAll(Predicate<QuoteDenyReasonGroupLinkRow> condition)
      {
        // Built through the class factory so a registered subclass is returned, the same as
        // CreateNew gives.
        QuoteDenyReasonGroupLinkRows v = CreateNew();
        foreach (QuoteDenyReasonGroupLinkRow c in _innerList)
        {
          if (condition(c))
          {
            // Matching rows are shared with this collection, not copied; changes to them show in
            // both.
            v.Add(c);
          }
        }
        return v;
      } // FindAll
		
		/// <summary>
		/// Instantiate a QuoteDenyReasonGroupLinkRows, using the class factory.
		/// </summary>
      public static QuoteDenyReasonGroupLinkRows CreateNew()
      {
        // The factory may return a registered subclass, which is why the result is cast.
        return ((QuoteDenyReasonGroupLinkRows)ClassFactory.Create(typeof(QuoteDenyReasonGroupLinkRows)));
      } // CreateNew

		/// <summary>
		/// Creates a new QuoteDenyReasonGroupLinkRows populated by a reader and indexed by a custom defined index. Must contain a select of all fields in the table.
		/// </summary>
		public static async Task<QuoteDenyReasonGroupLinkRows> GetFromCustomSearchAsync(QuoteDenyReasonGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToQuoteDenyReasonGroupLinkRowsAsync(cancellationToken);
		} // GetFromCustomSearchAsync

		/// <summary>
		/// Creates a new QuoteDenyReasonGroupLinkRows populated by a reader and indexed by <see cref="IdxQuotedenyreasonId"/>. Must contain a select of all fields in the table.
		/// </summary>
		public static async Task<QuoteDenyReasonGroupLinkRows> GetFromIdxQuotedenyreasonIdAsync(int quotedenyreasonId, CancellationToken cancellationToken = default)
		{
			return await new QuoteDenyReasonGroupLinkRows.IdxQuotedenyreasonId(quotedenyreasonId).ToQuoteDenyReasonGroupLinkRowsAsync(cancellationToken);
		} // GetFromIdxQuotedenyreasonIdAsync

		/// <summary>
		/// Creates a new QuoteDenyReasonGroupLinkRows populated by a reader and indexed by <see cref="IdxGroupId"/>. Must contain a select of all fields in the table.
		/// </summary>
		public static async Task<QuoteDenyReasonGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
		{
			return await new QuoteDenyReasonGroupLinkRows.IdxGroupId(groupId).ToQuoteDenyReasonGroupLinkRowsAsync(cancellationToken);
		} // GetFromIdxGroupIdAsync

      /// <summary>
      /// Creates a new QuoteDenyReasonGroupLinkRows populated by all rows in a reader. Remember to close the reader.
      /// </summary>
      public static async Task<QuoteDenyReasonGroupLinkRows> GetFromReaderAsync(SoDataReader reader, QuoteDenyReasonGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
      {
         QuoteDenyReasonGroupLinkRows result = CreateNew();
         // Reads until the reader is exhausted; the reader stays open, so the caller must close
         // it.
         while(await reader.ReadAsync(cancellationToken))
         {
            // Each row maps the current record by the given table info, so the reader must hold
            // all columns of that table.
            result.Add(QuoteDenyReasonGroupLinkRow.GetFromReader(reader, tableInfo));
         }
         return result;
      } // GetFromReaderAsync

      public QuoteDenyReasonGroupLinkRow this[Int32 index] 
      {
         get
         {
           return ((QuoteDenyReasonGroupLinkRow)(_innerList[index]));
         }
      }

      /// <summary>
      /// Adds a QuoteDenyReasonGroupLinkRow to the collection.
      /// </summary>
      /// <param name="row">A QuoteDenyReasonGroupLinkRow instance.</param>
      /// <returns>The zero based position of the row in the collection</returns>
      public Int32 Add(QuoteDenyReasonGroupLinkRow row)
      {
         return base.Add(row);
      } // Add

		/// <summary>
		/// Adds all QuoteDenyReasonGroupLinkRow from a collection to this collection.
		/// </summary>
		/// <param name="rows">An IEnumerable of QuoteDenyReasonGroupLinkRow.</param>
		/// <returns>This collection</returns>
		public QuoteDenyReasonGroupLinkRows AddRange(IEnumerable<QuoteDenyReasonGroupLinkRow> rows)
		{
      foreach (QuoteDenyReasonGroupLinkRow row in rows)
      {
         // Goes straight to the base Add; a duplicate row is added again rather than skipped.
         base.Add(row);
      }
      return this;
		} // AddRange

      /// <summary>
      /// Add a new QuoteDenyReasonGroupLinkRow to the collection
      /// </summary>
      /// <returns>The new QuoteDenyReasonGroupLinkRow</returns>
      public QuoteDenyReasonGroupLinkRow AddNew()
      {
         QuoteDenyReasonGroupLinkRow child = (QuoteDenyReasonGroupLinkRow)CreateChild();
         Add(child);
         return child;
      } // AddNew

      /// <summary>
      /// Removes a QuoteDenyReasonGroupLinkRow from the collection
      /// </summary>
      public void Remove(QuoteDenyReasonGroupLinkRow row)
      {
         base.Remove(row);
      }

      ///<summary>
      /// Overridden from the base type, creates a new row, with the index values of this collection set.
      ///</summary>
      ///<returns>A QuoteDenyReasonGroupLinkRow</returns>
      protected override TableRowBase CreateChild()
      {
         QuoteDenyReasonGroupLinkRow row = (QuoteDenyReasonGroupLinkRow)ClassFactory.Create(typeof(QuoteDenyReasonGroupLinkRow));
         // Rows made by a collection that came from an index get that index's key values, so a new
         // link row already points at the reason or group the collection was loaded for.
         if (_idx != null)
         {
            // Sentries are detached while the index writes the key fields and put back afterwards,
            // so setting those fields does not pass through the row's sentries.
            SentryCollection origSentries = RemoveSentriesFrom(row);

            _idx.UpdateRow(row);
				row.Sentries.Add(origSentries);
         }
         return row;
      } // CreateChild

		/// <summary>
		/// Descendent type safe version of inherited ToArray
		/// </summary>
      public QuoteDenyReasonGroupLinkRow[] ToArray()
      {
        // The typed ToArray fails if any item in the list is not a QuoteDenyReasonGroupLinkRow.
        return (QuoteDenyReasonGroupLinkRow[])_innerList.ToArray(typeof(QuoteDenyReasonGroupLinkRow));
      }

		/// <summary>
		/// For diagnostics. Returns a string with the number of rows and the first 5 rows.
		/// </summary>
		/// <returns>A string with the number of rows and the first 5 rows.</returns>
      public override string ToString()
      {
        StringBuilder builder = new StringBuilder();

        builder.AppendFormat("{0} :", Count);
        // Caps the output at five rows so large collections give a short diagnostic string; a
        // trailing ellipsis marks that more exist.
        for(int i=0; i<Math.Min(5, Count); i++)
        {
          builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
        {
          builder.AppendFormat("{0}...", Environment.NewLine);
        }

        return builder.ToString();
      }

      //---------------------------------------------------------------
      // Index update
      //---------------------------------------------------------------
      ///<summary>
      /// Index base
      ///</summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public abstract class QuoteDenyReasonGroupLinkRowsIdx : QuoteDenyReasonGroupLinkRow.QuoteDenyReasonGroupLinkRowIdxBase
      {
         protected QuoteDenyReasonGroupLinkRowsIdx()
         {
         }
      } // QuoteDenyReasonGroupLinkRowsIdx

      ///<summary>
      /// Index
      ///</summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public sealed class IdxQuotedenyreasonId : QuoteDenyReasonGroupLinkRowsIdx
      {
	      private Int32 _quotedenyreasonId;

 	      ///<summary>
	      /// Constructor for IdxQuotedenyreasonId
	      ///</summary>
	      public IdxQuotedenyreasonId(Int32 quotedenyreasonId)
	      {
		      _quotedenyreasonId = quotedenyreasonId;
	      }

	      ///<summary>
	      /// Part of the index IdxQuotedenyreasonId. This value will be copied into a TableRow when what this index points to is accessed
	      ///</summary>
	      public Int32 QuotedenyreasonId
         {
            get {return _quotedenyreasonId;}
            set 
            {
		         _quotedenyreasonId = value;
			      // Changing the key tells the index it changed, so data loaded under the old
			      // value is no longer taken as matching it.
			      OnIndexChanged();
            }
         }

	      ///<summary>
	      /// Sets the index values on a TableRow.
	      ///</summary>
         public override void UpdateRow(TableRowBase baseRow)
         {
            ((QuoteDenyReasonGroupLinkRow)baseRow).QuotedenyreasonId = _quotedenyreasonId;
         } // UpdateRow

         /// <summary>The where-clause that implements the index</summary>
         protected override Restriction InnerRestriction
         {
            get 
            {
               // The key goes in as a query parameter rather than being spliced into the SQL text.
               return TableInfo.QuotedenyreasonId.Equal(S.Parameter(_quotedenyreasonId));
            }
         } // InnerRestriction

     } // IdxQuotedenyreasonId

      ///<summary>
      /// Index
      ///</summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public sealed class IdxGroupId : QuoteDenyReasonGroupLinkRowsIdx
      {
	      private Int32 _groupId;

 	      ///<summary>
	      /// Constructor for IdxGroupId
	      ///</summary>
	      public IdxGroupId(Int32 groupId)
	      {
		      _groupId = groupId;
	      }

	      ///<summary>
	      /// Part of the index IdxGroupId. This value will be copied into a TableRow when what this index points to is accessed
	      ///</summary>
	      public Int32 GroupId
         {
            get {return _groupId;}
            set 
            {
		         _groupId = value;
			      // Same notice as for the reason id, so a changed group id is not served from the
			      // old result.
			      OnIndexChanged();
            }
         }

	      ///<summary>
	      /// Sets the index values on a TableRow.
	      ///</summary>
         public override void UpdateRow(TableRowBase baseRow)
         {
            ((QuoteDenyReasonGroupLinkRow)baseRow).GroupId = _groupId;
         } // UpdateRow

         /// <summary>The where-clause that implements the index</summary>
         protected override Restriction InnerRestriction
         {
            get 
            {
               return TableInfo.GroupId.Equal(S.Parameter(_groupId));
            }
         } // InnerRestriction

     } // IdxGroupId

     /// <summary>
     /// Search class for three-tier layer
     /// </summary>
     [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
     public sealed class CustomSearch : QuoteDenyReasonGroupLinkRows.QuoteDenyReasonGroupLinkRowsIdx
     { 
      private Restriction _restriction = null;
      private OrderBy _orderBy = null;
      /// <summary>
      /// Constructor. Instantiates OrderBy.
      /// </summary>
      public CustomSearch()
      {
         // The order-by exists from construction, so callers add sort columns to it and never
         // replace it.
         _orderBy = PrivateSelect.CreateOrderBy(); 
      }

      /// <summary>
      /// part of index, but irrelevant here
      /// </summary>
      public override void UpdateRow(TableRowBase row) {}
 
      #region Overrides 

      /// <summary>Implements inner where-clause </summary>
      protected override Restriction InnerRestriction
      {
         get 
         {
            // A null restriction means no where-clause is added, so the search is unfiltered.
            return _restriction;
         }
      } // InnerRestriction

      /// <summary>Implements inner orderby-clause </summary>
      protected override OrderBy InnerOrderBy
      {
         get 
         {
            return _orderBy;
         }
      } // InnerOrderBy

      #endregion Overrides

      #region Public properties
      /// <summary>
      /// The where clause that will be used when this search is executed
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
      } // Restriction

      /// <summary>
      /// The orderby clause that will be used when this search is executed
      /// </summary>
      public OrderBy OrderBy
      {
         get
         {
            return _orderBy;
         }
      } // OrderBy
      #endregion

      /// <summary>
      /// Adds a where-clause to the Restriction. Using S.And.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
         // The first clause becomes the whole restriction; later ones are joined onto it.
         if (_restriction == null)
         {
            _restriction = rightHandSide;
         }
         else
         {
            // Clauses join left to right, so mixing And and Or nests by call order: A, then And B,
            // then Or C gives (A and B) or C.
            _restriction = _restriction.And(rightHandSide);
         }
      } // RestrictionAnd

      /// <summary>
      /// Adds a where-clause to the Restriction. Using S.Or.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
         if (_restriction == null)
         {
            _restriction = rightHandSide;
         }
         else
         {
            // Or widens the existing restriction as a whole, not just the last clause added.
            _restriction = _restriction.Or(rightHandSide);
         }
      } // RestrictionOr

    } // CustomSearch
   }// QuoteDenyReasonGroupLinkRows
}// ZenreTix.CRM.Rows
