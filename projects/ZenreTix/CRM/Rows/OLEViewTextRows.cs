/*
 * Holds a list of OLEViewTextRow objects from the OLE view text table, and defines the index
 * classes that say which rows a collection stands for. Each index builds a Restriction on one or
 * more columns. Through UpdateRow it also writes its key values into rows created by AddNew, so
 * new rows already match the index. The static GetFrom methods turn an index or a CustomSearch
 * into a collection by a cast, and how and when rows are then loaded is left to that conversion.
 * Find, FindAll and ForEach work only on rows already held in the list.
 */
using System;
using System.Text;
using System.Collections;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Collections.Generic;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	public class OLEViewTextRows : TableRowsBase
	{
		internal OLEViewTextRows(OLEViewTextRow.OLEViewTextRowIdxBase idx) : base(idx)
		{
		}

		/// <summary>
		/// Loads at once through RowsLoad, using the given handler factory.
		/// </summary>
		internal OLEViewTextRows(OLEViewTextRow.OLEViewTextRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

        public void ForEach(Action<OLEViewTextRow> whatToDo)
		{
			foreach (OLEViewTextRow oleviewtextrow in _innerList)
			{
				whatToDo(oleviewtextrow);
			}
		}

        /// <summary>
        /// Returns the first matching row in list order, or null when no row matches.
        /// </summary>
        public OLEViewTextRow Find(Predicate<OLEViewTextRow> condition)
		{
			foreach (OLEViewTextRow oleviewtextrow in _innerList)
			{
				if (condition(oleviewtextrow))
				{
					return oleviewtextrow;
				}
			}
			return null;
		}

		/// <summary>
		/// The collection made by CreateNew holds the same row objects as this one, not copies.
		/// </summary>
		public OLEViewTextRows FindAll(Predicate<OLEViewTextRow> condition)
		{
			OLEViewTextRows oleviewtextrows = CreateNew();
			foreach (OLEViewTextRow oleviewtextrow in _innerList)
			{
				if (condition(oleviewtextrow))
				{
					oleviewtextrows.Add(oleviewtextrow);
				}
			}
			return oleviewtextrows;
		}

		/// <summary>
		/// Common base for this collection's indexes: each subclass pairs a Restriction with
		/// UpdateRow, which writes the matching key values into a row.
		/// </summary>
		public abstract class OLEViewTextRowsIdx : OLEViewTextRow.OLEViewTextRowIdxBase
		{
			protected OLEViewTextRowsIdx()
			{
			}
		}

		public sealed class IdxOLEViewId : OLEViewTextRows.OLEViewTextRowsIdx
		{
			public IdxOLEViewId(int oLEViewId)
			{
				this._oLEViewId = oLEViewId;
			}

			public int OLEViewId
			{
				get
				{
					return this._oLEViewId;
				}
				set
				{
					this._oLEViewId = value;
					base.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((OLEViewTextRow)baseRow).OLEViewId = this._oLEViewId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.OLEViewId.Equal(ZenreTix.Data.S.Parameter(this._oLEViewId));
				}
			}

			private int _oLEViewId;
		}

		public sealed class IdxLanguageId : OLEViewTextRows.OLEViewTextRowsIdx
		{
			public IdxLanguageId(int languageId)
			{
				this._languageId = languageId;
			}

			public int LanguageId
			{
				get
				{
					return this._languageId;
				}
				set
				{
					this._languageId = value;
					base.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((OLEViewTextRow)baseRow).LanguageId = this._languageId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.LanguageId.Equal(ZenreTix.Data.S.Parameter(this._languageId));
				}
			}

			private int _languageId;
		}

		/// <summary>
		/// Matches rows on Name with a LIKE pattern that depends on the search type.
		/// </summary>
		public sealed class IdxName : OLEViewTextRows.OLEViewTextRowsIdx
		{
			public IdxName(string name)
			{
				this._name = name;
			}

			public IdxName(string name, StringSearchType nameSearchType)
			{
				this._name = name;
				this._nameSearchType = nameSearchType;
			}

			public string Name
			{
				get
				{
					return this._name;
				}
				set
				{
					this._name = value;
					base.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				OLEViewTextRow oleviewtextrow = (OLEViewTextRow)baseRow;
				// Only an exact search names one value that can be copied; a prefix or substring
				// pattern is not a usable Name.
				if (this._nameSearchType == StringSearchType.Exact)
				{
					oleviewtextrow.Name = this._name;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// Example: the name "Chart" gives "Chart%" for BeginsWith, "%Chart" for
					// EndsWith and "%Chart%" for Contains.
					switch (this._nameSearchType)
					{
					case StringSearchType.BeginsWith:
						restriction = TableInfo.Name.Like(ZenreTix.Data.S.Parameter(this._name + "%"));
						break;
					case StringSearchType.EndsWith:
						restriction = TableInfo.Name.Like(ZenreTix.Data.S.Parameter("%" + this._name));
						break;
					case StringSearchType.Contains:
						restriction = TableInfo.Name.Like(ZenreTix.Data.S.Parameter("%" + this._name + "%"));
						break;
					default:
						// Any other type uses the name itself as the pattern, so a % or _ inside
						// it still acts as a wildcard.
						restriction = TableInfo.Name.Like(ZenreTix.Data.S.Parameter(this._name));
						break;
					}
					return restriction;
				}
			}

			private string _name;

			private StringSearchType _nameSearchType;
		}

		public sealed class IdxOLEViewIdLanguageId : OLEViewTextRows.OLEViewTextRowsIdx
		{
			public IdxOLEViewIdLanguageId(int oLEViewId, int languageId)
			{
				this._oLEViewId = oLEViewId;
				this._languageId = languageId;
			}

			public int OLEViewId
			{
				get
				{
					return this._oLEViewId;
				}
				set
				{
					this._oLEViewId = value;
					base.OnIndexChanged();
				}
			}

			public int LanguageId
			{
				get
				{
					return this._languageId;
				}
				set
				{
					this._languageId = value;
					base.OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				OLEViewTextRow oleviewtextrow = (OLEViewTextRow)baseRow;
				oleviewtextrow.OLEViewId = this._oLEViewId;
				oleviewtextrow.LanguageId = this._languageId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Both columns must match, and UpdateRow sets both of them on new rows.
					return TableInfo.OLEViewId.Equal(ZenreTix.Data.S.Parameter(this._oLEViewId)).And(TableInfo.LanguageId.Equal(ZenreTix.Data.S.Parameter(this._languageId)));
				}
			}

			private int _oLEViewId;

			private int _languageId;
		}

		/// <summary>
		/// Free-form query: the caller builds the Restriction and the OrderBy. UpdateRow does
		/// nothing, so rows made by AddNew get no preset values.
		/// </summary>
		public sealed class CustomSearch : OLEViewTextRows.OLEViewTextRowsIdx
		{
			public CustomSearch()
			{
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return this._restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return this._orderBy;
				}
			}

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

			public OrderBy OrderBy
			{
				get
				{
					return this._orderBy;
				}
			}

			/// <summary>
			/// With no restriction yet, the first call just stores rightHandSide, and later calls
			/// combine it with the existing one; for example, RestrictionAnd(a) followed by
			/// RestrictionOr(b) yields a.Or(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
					return;
				}
				this._restriction = this._restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
					return;
				}
				this._restriction = this._restriction.Or(rightHandSide);
			}

			private Restriction _restriction;

			private OrderBy _orderBy;
		}
		/// <summary>
		/// Goes through ClassFactory by type instead of calling a constructor.
		/// </summary>
		public static OLEViewTextRows CreateNew()
		{
			return (OLEViewTextRows)ZenreTix.Factory.ClassFactory.Create(typeof(OLEViewTextRows));
		}

		/// <summary>
		/// Like the other GetFrom methods, this depends on a cast from the query object to a
		/// collection.
		/// </summary>
		public static OLEViewTextRows GetFromCustomSearch(OLEViewTextRows.CustomSearch query)
		{
			return (OLEViewTextRows)query;
		}

		public static OLEViewTextRows GetFromIdxOLEViewId(int oLEViewId)
		{
			return (OLEViewTextRows)new OLEViewTextRows.IdxOLEViewId(oLEViewId);
		}

		public static OLEViewTextRows GetFromIdxLanguageId(int languageId)
		{
			return (OLEViewTextRows)new OLEViewTextRows.IdxLanguageId(languageId);
		}

		public static OLEViewTextRows GetFromIdxName(string name)
		{
			return (OLEViewTextRows)new OLEViewTextRows.IdxName(name);
		}

		public static OLEViewTextRows GetFromIdxOLEViewIdLanguageId(int oLEViewId, int languageId)
		{
			return (OLEViewTextRows)new OLEViewTextRows.IdxOLEViewIdLanguageId(oLEViewId, languageId);
		}

		/// <summary>
		/// Reads forward until Read returns false, making one row per record with
		/// OLEViewTextRow.GetFromReader; the reader is left at its end and is not closed here.
		/// </summary>
		public static OLEViewTextRows GetFromReader(SoDataReader reader, OLEViewTextTableInfo tableInfo)
		{
			OLEViewTextRows OLEViewTextRows = CreateNew();
			while (reader.Read())
			{
				OLEViewTextRows.Add(OLEViewTextRow.GetFromReader(reader, tableInfo));
			}
			return OLEViewTextRows;
		}

		public OLEViewTextRow this[int index]
		{
			get
			{
				return (OLEViewTextRow)this._innerList[index];
			}
		}

		public int Add(OLEViewTextRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the rows one at a time through Add and returns this, so calls can be chained.
		/// </summary>
		public OLEViewTextRows AddRange(IEnumerable<OLEViewTextRow> rows)
		{
			foreach (OLEViewTextRow row in rows)
			{
				Add(row);
			}
			return this;
		}

		/// <summary>
		/// The row comes from CreateChild, so when an index is set it already carries that index's
		/// key values.
		/// </summary>
		public OLEViewTextRow AddNew()
		{
			OLEViewTextRow OLEViewTextRow = (OLEViewTextRow)CreateChild();
			base.Add(OLEViewTextRow);
			return OLEViewTextRow;
		}

		public void Remove(OLEViewTextRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Sentries are taken off the new row while the index writes its key values and are put
		/// back afterward, so those writes happen with no sentries on the row. With no index, the
		/// row is returned as the factory built it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			OLEViewTextRow row = (OLEViewTextRow)ZenreTix.Factory.ClassFactory.Create(typeof(OLEViewTextRow));
			if (this._idx != null)
			{
				SentryCollection sentries = base.RemoveSentriesFrom(row);
				this._idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public OLEViewTextRow[] ToArray()
		{
			return (OLEViewTextRow[])this._innerList.ToArray(typeof(OLEViewTextRow));
		}

		/// <summary>
		/// Writes Count first, then at most five rows, each on its own line, then "..." when there
		/// are more; for example, 7 rows give "7 :", five row lines and "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				stringBuilder.AppendFormat("{0}...", Environment.NewLine);
			}
			return stringBuilder.ToString();
		}
	}
}
