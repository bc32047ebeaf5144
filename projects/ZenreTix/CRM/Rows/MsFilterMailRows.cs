/*
 * Holds a list of MsFilterMailRow objects in the base's _innerList, with typed find, add, remove
 * and array helpers. Rows come from an index loaded by RowsLoadAsync, from a SoDataReader, or are
 * added by hand. AddNew builds a child through CreateChild, where the collection's index copies
 * its field value into the new row, so the row matches the query it came from. Three nested
 * indexes select rows by MailSorterId, by MailInFilterId, or by any restriction a caller builds.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using Zomp.SyncMethodGenerator;
	using System.IO;
	using System.Text;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Util;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.Schema.Tools;
	using ZenreTix.Misc;
	using ZenreTix.Globalization;
	using ZenreTix.Security;
	using ZenreTix.CRM.Database;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.LogicValidators;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	[ExcludeFromCodeCoverage]
	public class MsFilterMailRows : TableRowsBase
	{
		/// <summary>
		/// Do not use the constructor directly: use an index's ToMsFilterMailRows() or CreateNew() instead.
		/// </summary>
		internal MsFilterMailRows(MsFilterMailRow.MsFilterMailRowIdxBase idx)
            : base(idx)
        {
        }
        
		/// <summary>
		/// Performs the given action on each row in the collection.
		/// </summary>
		public void ForEach(Action<MsFilterMailRow> whatToDo)
		{
			// Enumerates _innerList itself, so the action must not add rows to this collection or
			// remove rows from it.
			foreach (MsFilterMailRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first matching row in list order, or null when none matches or the list is
		/// empty.
		/// </summary>
		public MsFilterMailRow Find(Predicate<MsFilterMailRow> condition)
		{
			foreach (MsFilterMailRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			
			return null;
		}

		public MsFilterMailRows FindAll(Predicate<MsFilterMailRow> condition)
		{
            // The result is a separate collection from CreateNew; matching rows are added in their
            // original order.
            MsFilterMailRows resultRows = CreateNew();

			foreach (MsFilterMailRow row in _innerList)
			{
				if (condition(row))
				{
					resultRows.Add(row);
				}
			}

			return resultRows;
		}

		/// <summary>
		/// Creates a MsFilterMailRows object without any rows in it.
		/// </summary>
		public static MsFilterMailRows CreateNew() 
		{
            return (MsFilterMailRows)ZenreTix.Factory.ClassFactory.Create(typeof(MsFilterMailRows));
		}

        public static async Task<MsFilterMailRows> GetFromCustomSearchAsync(MsFilterMailRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
			return await query.ToMsFilterMailRowsAsync(cancellationToken);
        }

        public static async Task<MsFilterMailRows> GetFromIdxMailSorterIdAsync(int mailSorterId, CancellationToken cancellationToken = default)
        {
			// Loads every row whose MailSorterId equals the given value.
			MsFilterMailRows.IdxMailSorterId idx = new MsFilterMailRows.IdxMailSorterId(mailSorterId);
            return await idx.ToMsFilterMailRowsAsync(cancellationToken);
        }

        public static async Task<MsFilterMailRows> GetFromIdxMailInFilterIdAsync(int mailInFilterId, CancellationToken cancellationToken = default)
        {
			MsFilterMailRows.IdxMailInFilterId idx = new MsFilterMailRows.IdxMailInFilterId(mailInFilterId);
            return await idx.ToMsFilterMailRowsAsync(cancellationToken);
        }

		/// <summary>
		/// Reads all remaining rows from the reader into a new collection.
		/// </summary>
        public static async Task<MsFilterMailRows> GetFromReaderAsync(SoDataReader reader, MsFilterMailTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // Reading starts at the reader's current position, and rows already read before the
            // call are skipped. Each row goes through GetFromReader, so a row with a null key
            // column is added as an unloaded new row.
            MsFilterMailRows resultRows = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                resultRows.Add(MsFilterMailRow.GetFromReader(reader, tableInfo));
            }

            return resultRows;
        }

		public MsFilterMailRow this[int index]
		{
			// The cast assumes the list holds only MsFilterMailRow objects; a bad index throws
			// from the list.
			get { return (MsFilterMailRow)_innerList[index]; }
		}

		public int Add(MsFilterMailRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this so calls can be chained; rows are added one by one in enumeration order.
		/// </summary>
		public MsFilterMailRows AddRange(IEnumerable<MsFilterMailRow> rows)
		{
			foreach (MsFilterMailRow row in rows)
			{
				base.Add(row);
			}

			return this;
		}

		public MsFilterMailRow AddNew()
		{
			// CreateChild is used instead of the factory directly so that the index can fill the
			// new row before it is added.
			MsFilterMailRow row = (MsFilterMailRow)CreateChild();
			base.Add(row);

			return row;
		}

		public void Remove(MsFilterMailRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			MsFilterMailRow row = (MsFilterMailRow)ZenreTix.Factory.ClassFactory.Create(typeof(MsFilterMailRow));

			// Keep this order: the sentries are detached before UpdateRow writes the index value
			// and added back afterwards. Example: in a collection loaded by IdxMailSorterId(12),
			// AddNew returns a row with MailSorterId 12.
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}

			return row;
		}

		public MsFilterMailRow[] ToArray()
		{
			// Gives a typed array copy of the list in its current order.
			return (MsFilterMailRow[])_innerList.ToArray(typeof(MsFilterMailRow));
		}

		public override string ToString()
		{
			StringBuilder tempString = new StringBuilder();
			tempString.AppendFormat("{0} :", Count);

			// Shows the count, then at most five rows, one per line. Example: with 7 rows the text
			// is "7 :", five row lines, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				tempString.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				tempString.AppendFormat("{0}...", Environment.NewLine);
			}

			return tempString.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class MsFilterMailRowsIdx : MsFilterMailRow.MsFilterMailRowIdxBase 
		{ 
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxMailSorterId : MsFilterMailRowsIdx
		{
			private int _mailSorterId;

            public IdxMailSorterId(int mailSorterId)
            {
                _mailSorterId = mailSorterId;
            }

			/// <summary>
			/// The setter calls OnIndexChanged, but the constructor sets the field directly without
			/// that call.
			/// </summary>
			public int MailSorterId
            {
				get { return _mailSorterId; }
                set 
				{
					_mailSorterId = value;
					OnIndexChanged();
				}
            }

            /// <summary>
            /// Goes through the row's MailSorterId setter, so new children get the indexed value as
            /// a pending, dirty edit.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((MsFilterMailRow)baseRow).MailSorterId = _mailSorterId;
            }

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction 
            { 
                get 
                { 
                    // Selects the rows whose MailSorterId equals the stored value, passed as a
                    // parameter.
                    return base.TableInfo.MailSorterId.Equal(S.Parameter(_mailSorterId));
                }
            }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxMailInFilterId : MsFilterMailRowsIdx
		{
			private int _mailInFilterId;

            public IdxMailInFilterId(int mailInFilterId)
            {
                _mailInFilterId = mailInFilterId;
            }

			public int MailInFilterId
            {
				get { return _mailInFilterId; }
                set 
				{
					_mailInFilterId = value;
					// Same as IdxMailSorterId: only the setter, not the constructor, calls
					// OnIndexChanged.
					OnIndexChanged();
				}
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((MsFilterMailRow)baseRow).MailInFilterId = _mailInFilterId;
            }

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction 
            { 
                get 
                { 
                    return base.TableInfo.MailInFilterId.Equal(S.Parameter(_mailInFilterId));
                }
            }
		}

		/// <summary>
		/// Works like the row-level CustomSearch but loads a collection; because UpdateRow does
		/// nothing, AddNew rows get no field values from the search.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MsFilterMailRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            // Normally, the overridden Index-classes' UpdateRow is the tartget of the delegate for
            // TableEvents.  Data integrity cannot be guaranteed for a CustomSearch Index
            // though, so simply set this delegate to 'do nothing'
            public override void UpdateRow(TableRowBase row)
            { }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return  _orderBy; }
            }
            
            /// <summary>
            /// Please note that setting the restriction will reset all earlier constraints on the query.
            /// </summary>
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
            /// Equivalent to SELECT * FROM MsFilterMail WHERE ([EXISTING CONSTRAINTS]) AND (rightHandSide)
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first term is taken as it is, and later calls wrap the whole earlier
                // expression in AND or OR, as in the row-level CustomSearch.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Equivalent to SELECT * FROM MsFilterMail WHERE ([EXISTING CONSTRAINTS]) OR (rightHandSide)
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
				if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
	}
}
