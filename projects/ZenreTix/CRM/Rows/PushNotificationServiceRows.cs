using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// A strongly-typed collection of <see cref="PushNotificationServiceRow"/> objects.
/// </summary>
[ExcludeFromCodeCoverage]
[SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Due to historic reasons this class is not static")]
public partial class PushNotificationServiceRows : TableRowsBase {
   /// <summary>
   /// The table's field infos, for building restrictions.
   /// </summary>
   public static ZenreTix.CRM.Data.PushNotificationServiceTableInfo Meta { get { return ZenreTix.Data.TablesInfo.GetPushNotificationServiceTableInfo(); } }


   /// <summary>
   /// The indexer for the collection.
   /// </summary>
   public new PushNotificationServiceRow this[int index]
   {
      get { return (PushNotificationServiceRow)_innerList[index]; }
   }


   /// <summary>
   ///  The constructor
   /// </summary>
   /// <param name="idx">the index that is the base of all created children's idx</param>
   internal PushNotificationServiceRows(PushNotificationServiceRow.PushNotificationServiceRowIdxBase idx) : base(idx)
   {
   }


   /// <summary>
   /// Runs the 'whatToDo'-lambda on all elements of the collection. 
   /// </summary>
   /// <param name="whatToDo">The lambda that is run on each element</param>
   public void ForEach(System.Action<PushNotificationServiceRow> whatToDo)
   {
      foreach (PushNotificationServiceRow row in _innerList) {
         whatToDo(row);
      }
   }


   /// <summary>
   /// Finds the first element that satisfies the the 'condition'-lambda.
   /// </summary>
   /// <param name="condition">The lambda the element must satisfy</param>
   /// <returns>The found element or null</returns>
   public PushNotificationServiceRow Find(System.Predicate<PushNotificationServiceRow> condition)
   {
      // The scan runs in list order and stops at the first match, so the earliest matching row
      // wins. If nothing matches, null is returned.
      foreach (PushNotificationServiceRow row in _innerList) {
         if (condition(row)) {
            return row;
         }
      }
      return null;
   }


   /// <summary>
   /// Finds all elements that satisfies the the 'condition'-lambda.
   /// </summary>
   /// <param name="condition">The lambda the element must satisfy</param>
   /// <returns>The found elements</returns>
   public PushNotificationServiceRows FindAll(System.Predicate<PushNotificationServiceRow> condition)
   {
      // The result is built through CreateNew, so it comes from the class factory and has no
      // index. Rows added to it are the same instances held here, not copies.
      PushNotificationServiceRows retval = CreateNew();
      foreach (PushNotificationServiceRow row in _innerList) {
         if (condition(row)) {
            retval.Add(row);
         }
      }
      return retval;
   }


   /// <summary>
   /// Creates a new PushNotificationServiceRows instance.
   /// </summary>
   /// <returns>Returns the PushNotificationServiceRows instance created.</returns>
   public static PushNotificationServiceRows CreateNew()
   {
      // Creating the collection through the class factory lets a registered replacement type be
      // built instead. The double cast fails if the factory returns something that is not this
      // collection type.
      return (PushNotificationServiceRows)((TableRowsBase)ZenreTix.Factory.ClassFactory.Create(typeof(PushNotificationServiceRows)));
   }


   /// <summary>
   /// Get a PushNotificationServiceRows instance based on a query.
   /// </summary>
   /// <returns>Returns the result in a PushNotificationServiceRows instance</returns>
   /// <example>
   /// 
   /// <code>
   ///           PushNotificationServiceRows.CustomSearch query = new PushNotificationServiceRows.CustomSearch();
   ///           query.Restriction = PushNotificationService.Description.like("un");
   ///           query.RestrictionOr(PushNotificationService.CreatedAssociateId.like("un"));
   ///           PushNotificationServiceRows rows = PushNotificationServiceRows.GetFromCustomSearch(query);
   /// </code>
   /// </example>
   [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
   public static async System.Threading.Tasks.Task<PushNotificationServiceRows> GetFromCustomSearchAsync(PushNotificationServiceRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
   {
      return await query.ToPushNotificationServiceRowsAsync(cancellationToken);
   }

   /// <summary>
   /// Takes a ZenreTix.Data.SoDataReader and returns a PushNotificationServiceRows instance.
   /// </summary>
   /// <param name="reader">The SoDataReader. HasRows should be true.</param>
   /// <returns>Returns a PushNotificationServiceRows instance.</returns>
   public static async System.Threading.Tasks.Task<PushNotificationServiceRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, PushNotificationServiceTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
   {
      PushNotificationServiceRows result = PushNotificationServiceRows.CreateNew();

      // Rows are read until the reader is exhausted. A reader with no rows yields an empty
      // collection rather than null.
      while (await reader.ReadAsync(cancellationToken)) {
         result.Add(PushNotificationServiceRow.GetFromReader(reader, tableInfo));
      }
      return result;
   }


   /// <summary>
   /// Adds a PushNotificationServiceRow to the end of the collection.
   /// </summary>
   /// <param name="row">The row to be added.</param>
   /// <returns>The index which the PushNotificationServiceRow was added at.</returns>
   public new int Add(PushNotificationServiceRow row)
   {
      return base.Add(row);
   }


   /// <summary>
   /// Adds a collection of PushNotificationServiceRows after the last row in the IList.
   /// Syntax:
   /// /// <example>
   /// <code>
   ///   Project1.Rows rows1 = GetRows();
   ///   Project1.Rows rows2 = GetRows();
   ///   rows1.AddRange(rows2);
   ///   </code>
   ///           
   /// </example>
   /// </summary>
   public PushNotificationServiceRows AddRange(IEnumerable<PushNotificationServiceRow> rows)
   {
      // Rows are appended in enumeration order. Passing this same collection would modify
      // _innerList while it is being enumerated.
      foreach (PushNotificationServiceRow row in rows) {
         base.Add(row);
      }

      return this;
   }


   /// <summary>
   /// Adds a new PushNotificationServiceRow to the end of the collection.
   /// </summary>
   /// <returns> The newly add row</returns>
   public PushNotificationServiceRow AddNew()
   {
      // The row is created through CreateChild, so any index on this collection fills it before it
      // is appended.
      PushNotificationServiceRow tmp = (PushNotificationServiceRow)CreateChild();
      base.Add(tmp);
      return tmp;
   }


   /// <summary>
   /// Removes the specified PushNotificationServiceRow from this collection.
   /// </summary>
   /// <param name="row">The PushNotificationServiceRow to remove.</param>
   public void Remove(PushNotificationServiceRow row)
   {
      base.Remove(row);
   }


   /// <summary>
   /// Creates a plain instance of a PushNotificationServiceRow class. 
   /// You will have to remember to remove and sentries (it should be secure by default).
   /// Also, make sure to set the correct index on the object before you UpdateRow it.
   /// It is only safe to UpdateRows who's values and restrictions you fully trust.
   /// </summary>
   protected override TableRowBase CreateChild()
   {
      PushNotificationServiceRow retval = (PushNotificationServiceRow)ZenreTix.Factory.ClassFactory.Create(typeof(PushNotificationServiceRow));
      // If no index is present, the row is returned straight from the class factory with its
      // sentries untouched.
      if (_idx != null) {
         SentryCollection sentries = RemoveSentriesFrom(retval);
         _idx.UpdateRow(retval);
         retval.Sentries.Add(sentries);
      }
      return retval;
   }


   /// <summary>
   /// Creates a strongly-typed array of <see cref="PushNotificationServiceRow"/> containing copies of objects held in this collection.
   /// </summary>
   /// <returns>The created strongly-typed array.</returns>
   public new PushNotificationServiceRow[] ToArray()
   {
      // The new array holds the same row instances as the list. Only the array itself is new.
      return (PushNotificationServiceRow[])_innerList.ToArray(typeof(PushNotificationServiceRow));
   }


   /// <summary>
   /// Returns a string representation of this object
   /// </summary>
   public override String ToString()
   {
			StringBuilder sb = new StringBuilder();

      // The output lists the count followed by at most the first five rows, each on its own line.
      // An ellipsis line is added when more rows exist. For example, 7 rows print the count, five
      // rows and "...".
      sb.AppendFormat("{0} :", Count);
      for (int i = 0; i < Math.Min(5, Count); i++) {
	     sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      }

		if (Count > 5) {
			sb.AppendFormat("{0}...", Environment.NewLine);
		}

		return sb.ToString();
   }


   /// <summary>
   /// Represents a strongly-typed index.
   /// </summary>
   [ExcludeFromCodeCoverage]
   [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Due to historic reasons this class is not static")]
   public abstract class PushNotificationServiceRowsIdx : PushNotificationServiceRow.PushNotificationServiceRowIdxBase
   {
   }

   /// <summary>
   /// Represents a strongly-typed custom search.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public sealed class CustomSearch : PushNotificationServiceRows.PushNotificationServiceRowsIdx
   {
      private Restriction _restriction;
      private OrderBy _orderBy;


      /// <summary>
      /// The order-by starts out empty but is never null. _restriction starts as null, which means
      /// no restriction until one is set or combined.
      /// </summary>
      public CustomSearch()
      {
         _orderBy = PrivateSelect.CreateOrderBy();
      }


      /// <summary>
      /// Does nothing. It makes no sense to invoke the UpdateRow
      /// method on a CustomSearch index. 
      /// </summary>
      /// <param name="row"></param>
      public override void UpdateRow(TableRowBase row)
      {
         //intentionally left blank
      }


      protected override Restriction InnerRestriction
      {
         get { return _restriction; }
      }


      protected override OrderBy InnerOrderBy
      {
         get { return _orderBy; }
      }


      /// <summary>
      /// Setting this property replaces any restriction built up through RestrictionAnd or
      /// RestrictionOr.
      /// </summary>
      public Restriction Restriction
      {
         get { return _restriction; }
         set { _restriction = value; }
      }


      public OrderBy OrderBy
      {
         get { return _orderBy; }
      }


      /// <summary>
      /// When no restriction exists yet, the right-hand side becomes the restriction itself.
      /// Combining is always existing AND new, so the order of calls shapes the expression.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
         if (_restriction == null) {
            _restriction = rightHandSide;
         } else {
            _restriction = _restriction.And(rightHandSide);
         }
      }


      /// <summary>
      /// The first call just adopts the right-hand side. Later calls wrap everything combined so
      /// far in an OR with the new restriction. For example, A then And(B) then Or(C) yields (A AND
      /// B) OR C.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
         if (_restriction == null) {
            _restriction = rightHandSide;
         } else {
            _restriction = _restriction.Or(rightHandSide);
         }
      }
   }
}
