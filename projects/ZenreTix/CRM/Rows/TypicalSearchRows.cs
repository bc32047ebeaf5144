/*
 * A typed collection of TypicalSearchRow objects built on TableRowsBase, together with the index
 * classes that describe which rows to load. A caller builds an index (an entity name, an entity
 * name plus a source, or a free-form CustomSearch), and the static Get methods pass it to
 * ToTypicalSearchRowsAsync to fill a collection. Each index turns its fields into a SQL
 * Restriction of LIKE patterns. Its UpdateRow writes exact-match values onto rows created through
 * AddNew, so new rows carry the values the index searched for. Collections and rows are created
 * through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Analyzers.DAL;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class TypicalSearchRows : TableRowsBase
	{
        /// <summary>
        /// The index given here is kept by the base class and later used by CreateChild to fill in
        /// new rows.
        /// </summary>
        internal TypicalSearchRows(TypicalSearchRow.TypicalSearchRowIdxBase idx) : base(idx) { }

        public void ForEach(Action<TypicalSearchRow> whatToDo)
        {
            foreach (TypicalSearchRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first match, or null when no row matches or the list
        /// is empty.
        /// </summary>
        public TypicalSearchRow Find(Predicate<TypicalSearchRow> condition)
        {
            foreach (TypicalSearchRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// The result holds the same row objects, not copies, so changes made through either
        /// collection are seen in both.
        /// </summary>
        public TypicalSearchRows FindAll(Predicate<TypicalSearchRow> condition)
        {
            TypicalSearchRows rows = TypicalSearchRows.CreateNew();
            
            foreach (TypicalSearchRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }



        public static TypicalSearchRows CreateNew()
		{
			// The factory result is cast, so whatever ClassFactory is set to create for this type
			// must be a TypicalSearchRows.
			return (TypicalSearchRows)ClassFactory.Create(typeof(ZenreTix.CRM.Rows.TypicalSearchRows));
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<TypicalSearchRows> GetFromCustomSearchAsync(TypicalSearchRows.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTypicalSearchRowsAsync(cancellationToken);
		}

		/// <summary>
		/// The one-argument index constructor leaves the search type at the enum's default value,
		/// which decides both the LIKE pattern used and whether UpdateRow copies the name onto new
		/// rows.
		/// </summary>
		public static async System.Threading.Tasks.Task<TypicalSearchRows> GetFromIdxEntityNameAsync(string entityName, CancellationToken cancellationToken = default)
		{
			var idx = new TypicalSearchRows.IdxEntityName(entityName);
			return await idx.ToTypicalSearchRowsAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<TypicalSearchRows> GetFromIdxEntityNameSourceAsync(string entityName, string source, CancellationToken cancellationToken = default)
		{
			var idx = new TypicalSearchRows.IdxEntityNameSource(entityName, source);
			return await idx.ToTypicalSearchRowsAsync(cancellationToken);
		}

		
		/// <summary>
		/// Reads until the reader reports no more rows and appends the rows in reader order; an
		/// empty reader gives an empty collection.
		/// </summary>
		public static async System.Threading.Tasks.Task<TypicalSearchRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TypicalSearchTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = TypicalSearchRows.CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(TypicalSearchRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		
		public TypicalSearchRow this[int index] { get { return (TypicalSearchRow)_innerList[index]; } }

		public int Add(TypicalSearchRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this, so calls can be chained.
		/// </summary>
		public TypicalSearchRows AddRange(IEnumerable<TypicalSearchRow> rows)
		{
			foreach (TypicalSearchRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Goes through CreateChild so that the index values are applied to the row before it joins
		/// the list.
		/// </summary>
		public TypicalSearchRow AddNew()
		{
			TypicalSearchRow row = (TypicalSearchRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(TypicalSearchRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// The row's sentries are detached while UpdateRow assigns the index values and are
		/// reattached afterwards, so those assignments happen with no sentries on the row. Without
		/// an index, the row is returned untouched.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var row = (TypicalSearchRow)ClassFactory.Create(typeof(ZenreTix.CRM.Rows.TypicalSearchRow));
			if (_idx != null)
			{
				SentryCollection recieveSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(recieveSentries);
			}
			return row;
		}

        public TypicalSearchRow[] ToArray()
        {
            return (TypicalSearchRow[])_innerList.ToArray(typeof(TypicalSearchRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With a Count of 7, this prints "7 :", then the first five rows on separate lines,
            // then a line with "...".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }




        [ExcludeFromCodeCoverage]
        public abstract class TypicalSearchRowsIdx : TypicalSearchRow.TypicalSearchRowIdxBase
		{
			protected TypicalSearchRowsIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxEntityName : TypicalSearchRowsIdx
		{
			private string _entityName;
			private ZenreTix.Data.StringSearchType _entityNameSearchType;

			public IdxEntityName(string entityName)
			{
				_entityName = entityName;
			}

			public IdxEntityName(string entityName, StringSearchType entityNameSearchType)
			{
				_entityName = entityName;
				_entityNameSearchType = entityNameSearchType;
			}


			
			/// <summary>
			/// Setting the name calls OnIndexChanged so that the base class learns that the query
			/// has changed.
			/// </summary>
			public string EntityName { get { return _entityName; } set { _entityName = value; OnIndexChanged(); } }

			
			/// <summary>
			/// Only an Exact search names a single value, so only that case writes the name onto
			/// the row; pattern searches leave it unset.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (TypicalSearchRow)baseRow;
				if (_entityNameSearchType == StringSearchType.Exact)
					row.EntityName = _entityName;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
                    // Builds the LIKE pattern: "Cont" gives "Cont%" for BeginsWith, "%Cont" for
                    // EndsWith and "%Cont%" for Contains. The default case passes the value
                    // unchanged, so any % or _ inside it still act as wildcards.
                    Restriction restriction = null;
                    switch (_entityNameSearchType)
					{
						case StringSearchType.BeginsWith:
							{
								restriction = TableInfo.EntityName.Like(S.Parameter((_entityName) + ("%")));
								break;
							}
						case StringSearchType.EndsWith:
							{
								restriction = TableInfo.EntityName.Like(S.Parameter(("%") + (_entityName)));
								break;
							}
						case StringSearchType.Contains:
							{
								restriction = TableInfo.EntityName.Like(S.Parameter(("%") + ((_entityName) + ("%"))));
								break;
							}
						default:
							{
								restriction = TableInfo.EntityName.Like(S.Parameter(_entityName));
								break;
							}
					}
                    return restriction;
				}
			}
		}



		[ExcludeFromCodeCoverage]
		public sealed class IdxEntityNameSource : TypicalSearchRowsIdx
		{
			private string _entityName;
			private ZenreTix.Data.StringSearchType _entityNameSearchType;
			private string _source;
			private ZenreTix.Data.StringSearchType _sourceSearchType;

			public IdxEntityNameSource(string entityName, string source)
			{
				_entityName = entityName;
				_source = source;
			}

			public IdxEntityNameSource(string entityName, StringSearchType entityNameSearchType, string source, StringSearchType sourceSearchType)
			{
				_entityName = entityName;
				_entityNameSearchType = entityNameSearchType;
				_source = source;
				_sourceSearchType = sourceSearchType;
			}


			
			public string EntityName { get { return _entityName; } set { _entityName = value; OnIndexChanged(); } }

			
			public string Source { get { return _source; } set { _source = value; OnIndexChanged(); } }

			
			/// <summary>
			/// Each field is written only when its own search type is Exact, so one field may be
			/// set while the other is not.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (TypicalSearchRow)baseRow;
				if (_entityNameSearchType == StringSearchType.Exact)
					row.EntityName = _entityName;
				if (_sourceSearchType == StringSearchType.Exact)
					row.Source = _source;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
                    Restriction restriction = null;
                    switch (_entityNameSearchType)
					{
						case StringSearchType.BeginsWith:
							{
								restriction = TableInfo.EntityName.Like(S.Parameter((_entityName) + ("%")));
								break;
							}
						case StringSearchType.EndsWith:
							{
								restriction = TableInfo.EntityName.Like(S.Parameter(("%") + (_entityName)));
								break;
							}
						case StringSearchType.Contains:
							{
								restriction = TableInfo.EntityName.Like(S.Parameter(("%") + ((_entityName) + ("%"))));
								break;
							}
						default:
							{
								restriction = TableInfo.EntityName.Like(S.Parameter(_entityName));
								break;
							}
					}
					// The source condition is joined to the entity-name condition with AND, so a
					// row must satisfy both.
					switch (_sourceSearchType)
					{
						case StringSearchType.BeginsWith:
							{
								restriction = restriction.And(TableInfo.Source.Like(S.Parameter((_source) + ("%"))));
								break;
							}
						case StringSearchType.EndsWith:
							{
								restriction = restriction.And(TableInfo.Source.Like(S.Parameter(("%") + (_source))));
								break;
							}
						case StringSearchType.Contains:
							{
								restriction = restriction.And(TableInfo.Source.Like(S.Parameter(("%") + ((_source) + ("%")))));
								break;
							}
						default:
							{
								restriction = restriction.And(TableInfo.Source.Like(S.Parameter(_source)));
								break;
							}
					}
                    return restriction;
				}
			}

		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TypicalSearchRowsIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is first
			/// called.
			/// </summary>
			private Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created once here and exposed read-only; callers add sort terms
				// to this same object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			
			/// <summary>
			/// An arbitrary restriction names no single field values, so new rows are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction { get { return _restriction; } }

			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// The first call simply stores the restriction, and each later call wraps the whole
			/// current expression. RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
			/// gives (a OR b) AND c.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			
			/// <summary>
			/// Uses the same first-call rule as RestrictionAnd but joins with OR, so the new
			/// condition applies against everything combined so far.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}

		}


    }
}
