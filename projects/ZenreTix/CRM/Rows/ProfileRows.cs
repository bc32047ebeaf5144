/*
 * Holds a typed list of ProfileRow objects on top of TableRowsBase, with index classes that
 * describe which profile rows to load. A caller builds an IdxUserId or a CustomSearch and passes
 * it to a static loader, which returns the filled collection. When a collection is tied to an
 * index, AddNew asks that index to write its key values into each new row, so new rows match the
 * index. Instances come from ClassFactory rather than the constructor.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

#nullable disable

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ProfileRows: TableRowsBase
	{
		internal ProfileRows(ProfileRow.ProfileRowIdxBase idx)
			: base(idx) { }

		/// <summary>
		/// Iterates the inner list directly, so the action must not add or remove rows from this
		/// collection.
		/// </summary>
		public void ForEach(Action<ProfileRow> whatToDo)
		{
			foreach (ProfileRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Returns the first matching row in list order, or null when none match.
		/// </summary>
		public ProfileRow Find(Predicate<ProfileRow> condition)
		{
			foreach (ProfileRow row in _innerList)
				if (condition(row))
					return row;
			return null;
		}

		/// <summary>
		/// The result holds the same row objects, not copies, in a new collection created without
		/// an index.
		/// </summary>
		public ProfileRows FindAll(Predicate<ProfileRow> condition)
		{
			ProfileRows returnRows = ProfileRows.CreateNew();
			foreach (ProfileRow row in _innerList)
				if (condition(row))
					returnRows.Add(row);
			return returnRows;
		}

		public static ProfileRows CreateNew()
		{
			return (ProfileRows)ZenreTix.Factory.ClassFactory.Create(typeof(ProfileRows));
		}

		public static async Task<ProfileRows> GetFromCustomSearchAsync(CustomSearch query,  CancellationToken cancellationToken = default)
		{
			return await query. ToProfileRowsAsync(cancellationToken);
		}

		public static async Task<ProfileRows> GetFromIdxUserIdAsync(Int32 userId,  CancellationToken cancellationToken = default)
		{
			var idx = new IdxUserId(userId);
			return await idx. ToProfileRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Consumes the reader up to its end. The caller keeps ownership of the reader and its
		/// position.
		/// </summary>
		public static async Task<ProfileRows> GetFromReaderAsync(SoDataReader reader, ProfileTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var retVal = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				retVal.Add(ProfileRow.GetFromReader(reader, tableInfo));
			}
			return retVal;
		}

		public ProfileRow this[Int32 index]
		{
			get { return (ProfileRow)_innerList[index]; }
		}

		public int Add(ProfileRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this collection so calls can be chained.
		/// </summary>
		public ProfileRows AddRange(IEnumerable<ProfileRow> rows)
		{
			foreach (var row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// The row is created through CreateChild, so any index values are already set before it is
		/// added.
		/// </summary>
		public ProfileRow AddNew()
		{
			var retVal = (ProfileRow)this.CreateChild();
			Add(retVal);
			return retVal;
		}

		public void Remove(ProfileRow row)
		{
			base.Remove(row);
		}

		protected override ZenreTix.CRM.Rows.TableRowBase CreateChild()
		{
			var retVal = (ProfileRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProfileRow));
			// Without an index, the new row keeps the values the factory gave it.
			if (_idx != null)
			{
				// The row's sentries are detached while the index writes into the row, then
				// attached again.
				var sentries = RemoveSentriesFrom(retVal);
				_idx.UpdateRow(retVal);
				retVal.Sentries.Add(sentries);
			}
			return retVal;
		}

		public ProfileRow[] ToArray()
		{
			return (ProfileRow[])_innerList.ToArray(typeof(ProfileRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", this.Count);
			// Lists at most five rows. For seven rows the text is "7 :", then five row lines, then
			// "...".
			for (int i = 0; i < Math.Min(5, this.Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (this.Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		#region indexes

		[ExcludeFromCodeCoverage]
		public abstract class ProfileRowsIdx: ProfileRow.ProfileRowIdxBase
		{
			protected ProfileRowsIdx() { }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxUserId : ProfileRows.ProfileRowsIdx
		{
			private int _userId;

			public IdxUserId(int userId)
			{
				_userId = userId;
			}
			public int UserId
			{
				get { return this._userId; }
				// Only the setter raises OnIndexChanged. The constructor sets the field without
				// any notification.
				set { this._userId = value; OnIndexChanged();}
			}

			/// <summary>
			/// Stamps the index's user ID onto rows created through AddNew.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ProfileRow)baseRow).UserId = _userId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.UserId.Equal(S.Parameter(_userId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ProfileRows.ProfileRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, so rows added under a custom search get no preset values.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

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
			/// The first call just stores the restriction. Later calls wrap it, so calling with A
			/// and then B gives A.And(B).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines the same way as RestrictionAnd, using Or, so calling with A and then B
			/// gives A.Or(B).
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
