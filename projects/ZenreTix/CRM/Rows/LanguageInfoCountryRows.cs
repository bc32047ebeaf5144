/*
 * Holds a typed list of LanguageInfoCountryRow objects on top of TableRowsBase, with list helpers
 * and a nested CustomSearch query object. New instances of both the collection and its rows come
 * from ClassFactory. When the collection has an index object, each child made by CreateChild is
 * passed through that index's UpdateRow before it is returned. Rows are loaded either by handing a
 * CustomSearch to its ToLanguageInfoCountryRowsAsync or by draining a SoDataReader one record per
 * row.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Search;
using ZenreTix.CRM.Security;
using ZenreTix.Sql.Model;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;

namespace ZenreTix.CRM.Rows
{
   [ExcludeFromCodeCoverage]
	public class LanguageInfoCountryRows : TableRowsBase
	{
      internal  LanguageInfoCountryRows(LanguageInfoCountryRow.LanguageInfoCountryRowIdxBase idx) : base(idx) { }

      /// <summary>
      /// Invokes the action on each row in list order; an empty collection invokes nothing.
      /// </summary>
      public void ForEach(Action<LanguageInfoCountryRow> whatToDo)
      {
         foreach (LanguageInfoCountryRow row in _innerList)
            whatToDo.Invoke(row);
      }

      /// <summary>
      /// Linear scan that returns the first matching row, or null when nothing matches or the list
      /// is empty.
      /// </summary>
      public LanguageInfoCountryRow Find(Predicate<LanguageInfoCountryRow> condition)
      {
         foreach (LanguageInfoCountryRow row in _innerList)
            if (condition.Invoke(row))
               return row;

         return null;
      }

      /// <summary>
      /// Matches go in original order into a fresh collection from CreateNew, and this collection
      /// is left unchanged.
      /// </summary>
      public LanguageInfoCountryRows FindAll(Predicate<LanguageInfoCountryRow> condition)
      {
			LanguageInfoCountryRows result   = LanguageInfoCountryRows.CreateNew();
			foreach (LanguageInfoCountryRow row in _innerList)
				if (condition.Invoke(row))
               result.Add(row);

         return result;
      }

		/// <summary>
		/// Builds instances through ClassFactory rather than the internal constructor, then casts
		/// the result back to this type.
		/// </summary>
		public static LanguageInfoCountryRows CreateNew ()
		{
			return (LanguageInfoCountryRows)ClassFactory.Create(typeof(LanguageInfoCountryRows));
		}

      [ExcludeFromCodeCoverage]
      public abstract class LanguageInfoCountryRowsIdx : LanguageInfoCountryRow.LanguageInfoCountryRowIdxBase
      {
         protected LanguageInfoCountryRowsIdx() : base() {}
      }

      [ExcludeFromCodeCoverage]
      public sealed class CustomSearch : LanguageInfoCountryRowsIdx
      {

         /// <summary>
         /// Stays null until assigned or combined; RestrictionAnd and RestrictionOr treat null as
         /// "no restriction yet".
         /// </summary>
         ZenreTix.Data.SQL.Restriction _restriction;

         /// <summary>
         /// Created once with the search and exposed only through a getter, so callers add ordering
         /// to this object rather than replacing it.
         /// </summary>
         ZenreTix.Data.SQL.OrderBy _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
         public CustomSearch ()
         {
         }

         /// <summary>
         /// Empty, so a row created with this search as the index is left as the factory built it.
         /// </summary>
         public override void UpdateRow(TableRowBase  row)
         {
         }

         protected override ZenreTix.Data.SQL.Restriction InnerRestriction
         {
            get { return _restriction; }
         }

         protected override  ZenreTix.Data.SQL.OrderBy InnerOrderBy
         {
            get { return _orderBy; }
         }

         public ZenreTix.Data.SQL.Restriction Restriction
         {
            get { return _restriction; }
            set { _restriction = value; }
         }

         public ZenreTix.Data.SQL.OrderBy OrderBy
         {
            get { return _orderBy; }
         }

         /// <summary>
         /// The first call adopts rightHandSide unchanged, and later calls wrap the current
         /// restriction: A then B gives A.And(B).
         /// </summary>
         public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
         {
            if (_restriction == null)
               _restriction = rightHandSide;
            else
               _restriction = _restriction.And(rightHandSide);
         }


         /// <summary>
         /// Grouping follows call order when mixed with RestrictionAnd: And(A), Or(B), And(C)
         /// yields A.Or(B).And(C).
         /// </summary>
         public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
         {
            if (_restriction == null)
               _restriction = rightHandSide;
            else
               _restriction = _restriction.Or(rightHandSide);
         }

      }

      public static async System.Threading.Tasks.Task<LanguageInfoCountryRows> GetFromCustomSearchAsync(LanguageInfoCountryRows.CustomSearch query, CancellationToken cancellationToken = default)
      {
         return await query.ToLanguageInfoCountryRowsAsync(cancellationToken);
      }

      /// <summary>
      /// Calls ReadAsync until it returns false and maps each record with GetFromReader, so the
      /// reader ends exhausted; an empty reader gives an empty collection.
      /// </summary>
      public static async System.Threading.Tasks.Task<LanguageInfoCountryRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.LanguageInfoCountryTableInfo tableInfo, CancellationToken cancellationToken = default)
      {
         var result = CreateNew();
         while (await reader.ReadAsync(cancellationToken))
            result.Add(LanguageInfoCountryRow.GetFromReader(reader, tableInfo));
         return result;
      }

      public LanguageInfoCountryRow this[int index]
		{
		    get{ return (LanguageInfoCountryRow)_innerList[index]; }
		}

		public int Add(LanguageInfoCountryRow row)
		{
			return base.Add((TableRowBase) row);
		}

		public LanguageInfoCountryRows AddRange(IEnumerable<LanguageInfoCountryRow> rows)
		{
			foreach (LanguageInfoCountryRow row in rows)
				 base.Add((TableRowBase)row);

			return this;
		}

		/// <summary>
		/// Goes through CreateChild so the index object can fill the row before it is added; the
		/// row is returned so the caller can set its fields.
		/// </summary>
		public LanguageInfoCountryRow AddNew ()
		{
			LanguageInfoCountryRow row = (LanguageInfoCountryRow)this.CreateChild();
			base.Add((TableRowBase) row);
			return row;
		}

		public void Remove(LanguageInfoCountryRow row) 
		{
			base.Remove((TableRowBase) row);
		}

		protected override TableRowBase CreateChild()
		{
   		LanguageInfoCountryRow row = (LanguageInfoCountryRow)ClassFactory.Create(typeof(LanguageInfoCountryRow));
         if (_idx != null)
         {
            // Sentries are taken off before UpdateRow and added back after it, so UpdateRow works
            // on the row without them and the row keeps the ones it started with.
            SentryCollection existingSentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(existingSentries);
         }
			return row;
		}

      public LanguageInfoCountryRow[] ToArray()
      {
         return (LanguageInfoCountryRow[])_innerList.ToArray(typeof(LanguageInfoCountryRow));
      }

		/// <summary>
		/// Prints the count, then at most five rows each on its own line, then "..." if there are
		/// more; 7 rows gives "7 :", five row lines and "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat("{0} :",Count);
			for(int i=0; i < Math.Min(5,Count); i++)
				sb.AppendFormat("{0}{1}",Environment.NewLine, this[i].ToString());
			if(Count>5)
				sb.AppendFormat("{0}...",Environment.NewLine);
			return sb.ToString();
		}

	}
}
