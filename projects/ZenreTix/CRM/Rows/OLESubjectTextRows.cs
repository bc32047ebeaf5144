/*
 * A typed collection of OLESubjectTextRow objects, together with the index objects that say which
 * rows a collection holds and build the SQL restriction that selects them. Callers build an index
 * (one of the Idx classes or a CustomSearch) and convert it into a collection through the static
 * GetFrom methods. A collection made from an index keeps that index as _idx. New rows created
 * through AddNew then take their key values from it. Find, FindAll and ForEach work only on the
 * rows already held in memory and run no query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    public class OLESubjectTextRows : TableRowsBase
    {
        internal OLESubjectTextRows(OLESubjectTextRow.OLESubjectTextRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Chaining to this(idx) lets the base store the index before RowsLoad runs, so the load
        /// can use it.
        /// </summary>
        internal OLESubjectTextRows(OLESubjectTextRow.OLESubjectTextRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        #region Find
        /// <summary>
        /// The action runs on each row in list order. An exception thrown by the action stops the
        /// loop and reaches the caller.
        /// </summary>
        public void ForEach(Action<OLESubjectTextRow> whatToDo)
        {
            foreach (OLESubjectTextRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row, in list order, for which the condition holds, or null if none
        /// does or the collection is empty.
        /// </summary>
        public OLESubjectTextRow Find(Predicate<OLESubjectTextRow> condition)
        {
            foreach (OLESubjectTextRow row in _innerList)
            {
                if (condition(row)) return row;
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection holding the same row objects, not copies. It is built
        /// through CreateNew, so it has no index, and it is empty when nothing matches.
        /// </summary>
        public OLESubjectTextRows FindAll(Predicate<OLESubjectTextRow> condition)
        {
            OLESubjectTextRows rows = OLESubjectTextRows.CreateNew();

            foreach (OLESubjectTextRow row in _innerList)
            {
                if (condition(row)) rows.Add(row);
            }
            return rows;
        }
        #endregion

        #region Static methods
		public static OLESubjectTextRows CreateNew()
		{
			// The constructors are internal, so instances are made through the class factory. The
			// cast throws if the factory returns anything other than an OLESubjectTextRows.
			return (OLESubjectTextRows)ClassFactory.Create(typeof(OLESubjectTextRows));
		}

		/// <summary>
		/// Gets all rows (that the current user is allowed to see) for the supplied restriction.
		///
		/// s = _session.CreateStatement();
		/// s.AppendSelect(TableInfo.ColumnList);
		/// s.AppendRestriction(YourRestriction);
		/// s.AppendOrderBy(YourOrderBy); // (optional)
		/// s.Prepare();
		/// rows = OLESubjectTextRows.GetFromCustomSearch &lt; /> (OLESubjectTextRow.OLESubjectTextRowIdxBase)s;
		/// </summary>
		/// <param name="query">The query prepared for rows</param>
		/// <returns>The rows that matches the supplied restriction (that the user is allowed to see).</returns>
		public static OLESubjectTextRows GetFromCustomSearch(CustomSearch query)
		{
			// The inner cast widens the search to the index base type so that the conversion from
			// that type to the collection applies. That conversion is what yields the rows.
			return (OLESubjectTextRows)(OLESubjectTextRow.OLESubjectTextRowIdxBase)query;
		}

		/// <summary>
		/// Gets all rows (that the current user is allowed to see) with the given OLESubjectId.
		/// </summary>
		public static OLESubjectTextRows GetFromIdxOLESubjectId(int oLESubjectId)
		{
			return (OLESubjectTextRows)(OLESubjectTextRow.OLESubjectTextRowIdxBase)new IdxOLESubjectId(oLESubjectId);
		}

		/// <summary>
		/// Gets all rows (that the current user is allowed to see) with the given LanguageId.
		/// </summary>
		public static OLESubjectTextRows GetFromIdxLanguageId(int languageId)
		{
			return (OLESubjectTextRows)(OLESubjectTextRow.OLESubjectTextRowIdxBase)new IdxLanguageId(languageId);
		}

		/// <summary>
		/// Gets all rows (that the current user is allowed to see) with the given Name.
		/// </summary>
		public static OLESubjectTextRows GetFromIdxName(string name)
		{
			return (OLESubjectTextRows)(OLESubjectTextRow.OLESubjectTextRowIdxBase)new IdxName(name);
		}

		/// <summary>
		/// Gets all rows (that the current user is allowed to see) with the given OLESubjectId and LanguageId.
		/// </summary>
		public static OLESubjectTextRows GetFromIdxOLESubjectIdLanguageId(int oLESubjectId, int languageId)
		{
			return (OLESubjectTextRows)(OLESubjectTextRow.OLESubjectTextRowIdxBase)new IdxOLESubjectIdLanguageId(oLESubjectId, languageId);
		}
		#endregion
		
		#region GetFromReader 
		/// <summary>
		/// Consumes the reader until Read returns false, turning each record into a row with the
		/// given table info. The reader is left open and positioned after the last record. A reader
		/// with no records gives an empty collection.
		/// </summary>
		public static OLESubjectTextRows GetFromReader(SoDataReader reader, OLESubjectTextTableInfo tableInfo)
		{
			OLESubjectTextRows rows = OLESubjectTextRows.CreateNew();
			while (reader.Read())
			{
				rows.Add(OLESubjectTextRow.GetFromReader(reader, tableInfo));
			}

			return rows;
		}
		#endregion

        #region Indexer
        /// <summary>
        /// Hides the untyped base indexer so callers get an OLESubjectTextRow without casting. An
        /// index outside the list throws.
        /// </summary>
        public new OLESubjectTextRow this[int index]
        {
            get { return (OLESubjectTextRow)_innerList[index]; }
        }
        #endregion

        #region Add
        public int Add(OLESubjectTextRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds in enumeration order and returns this collection, so calls can be chained. A null
        /// argument throws when the foreach starts.
        /// </summary>
        public OLESubjectTextRows AddRange(IEnumerable<OLESubjectTextRow> rows)
        {
            foreach (OLESubjectTextRow row in rows)
                base.Add(row);

            return this;
        }
        #endregion

        /// <summary>
        /// Creates a new row belonging the the current collection, and adds it to the collection.
        /// </summary>
        /// <returns>The new OLESubjectTextRow row.</returns>
        public OLESubjectTextRow AddNew()
        {
            // CreateChild already fills in the index key values. For example, on a collection from
            // GetFromIdxOLESubjectIdLanguageId(7, 2), the new row has OLESubjectId 7 and
            // LanguageId 2 before it is added.
            OLESubjectTextRow row = (OLESubjectTextRow)CreateChild();
            this.Add(row);
            return row;
        }

        #region Remove
        public void Remove(OLESubjectTextRow row)
        {
            base.Remove(row);
        }
        #endregion

        protected override TableRowBase CreateChild()
        {
            OLESubjectTextRow row = (OLESubjectTextRow)ClassFactory.Create(typeof(OLESubjectTextRow));
            // A collection without an index, such as one from CreateNew, returns a blank row.
            if (_idx != null)
            {
                // The row's sentries are detached while the index writes its key values into the
                // row, then attached again. The key assignments in UpdateRow therefore run with no
                // sentries on the row.
                SentryCollection cachedSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(cachedSentries);
            }
            return row;
        }

        #region ToArray
        public OLESubjectTextRow[] ToArray()
        {
            // Copies the rows into a typed array. The conversion throws if any element is not an
            // OLESubjectTextRow.
            return (OLESubjectTextRow[])_innerList.ToArray(typeof(OLESubjectTextRow));
        }
        #endregion

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // At most five rows are listed. A collection of 8 gives "8 :", five row lines and a
            // final "..." line, while a collection of 3 gives "3 :" and three lines with no
            // ellipsis.
            for (int i = 0; i < Math.Min(5, Count); ++i)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        #region Index classes
        /// <summary>
        /// Common base for the index types of this collection. The new modifier hides an inherited
        /// member of the same name.
        /// </summary>
        new public abstract class OLESubjectTextRowsIdx : OLESubjectTextRow.OLESubjectTextRowIdxBase
        {
            protected OLESubjectTextRowsIdx() : base() { }
        }

        public sealed class IdxOLESubjectId : OLESubjectTextRowsIdx
        {
            private int _oLESubjectId;

            public IdxOLESubjectId(int oLESubjectId)
            {
                _oLESubjectId = oLESubjectId;
            }

            public int OLESubjectId
            {
                get { return _oLESubjectId; }
                // Changing the key through the setter raises OnIndexChanged, whereas the
                // constructor sets the field without it.
                set { _oLESubjectId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLESubjectTextRow row = (OLESubjectTextRow)baseRow;
                // Copies the key into a freshly created row, so rows added to an OLESubjectId
                // collection match its restriction.
                row.OLESubjectId = _oLESubjectId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The value is passed as a query parameter rather than written into the SQL
                    // text.
                    return TableInfo.OLESubjectId.Equal(ZenreTix.Data.S.Parameter(_oLESubjectId));
                }
            }
        }

        public sealed class IdxLanguageId : OLESubjectTextRowsIdx
        {
            private int _languageId;

            public IdxLanguageId(int languageId)
            {
                _languageId = languageId;
            }

            public int LanguageId
            {
                get { return _languageId; }
                set { _languageId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLESubjectTextRow row = (OLESubjectTextRow)baseRow;
                row.LanguageId = _languageId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.LanguageId.Equal(ZenreTix.Data.S.Parameter(_languageId));
                }
            }
        }

        public sealed class IdxName : OLESubjectTextRowsIdx
        {
            private string _name;

            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Only this constructor sets the search type. The one-argument constructor leaves
            /// _nameSearchType at the enum's zero value.
            /// </summary>
            public IdxName(string name, StringSearchType nameSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }

            public string Name
            {
            	get { return _name; }
            	set { _name = value; OnIndexChanged(); }
            }

			public override void UpdateRow(TableRowBase baseRow)
            {
                OLESubjectTextRow row = (OLESubjectTextRow)baseRow;
				// The name is copied into new rows only for the zero search type. A begins-with,
				// ends-with or contains search does not fix a single exact name to give the row.
				if (_nameSearchType == 0)
                	row.Name = _name;
            }

			StringSearchType _nameSearchType;

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
					ZenreTix.Data.SQL.Restriction restriction = null;

					switch (_nameSearchType)
					{
						case StringSearchType.BeginsWith:
							// BeginsWith with "abc" gives the pattern "abc%". A null name
							// concatenates to "%" alone, which matches any name.
							restriction = TableInfo.Name.Like(S.Parameter(_name+"%"));
							break;
						case StringSearchType.EndsWith:
							// EndsWith with "abc" gives "%abc".
							restriction = TableInfo.Name.Like(S.Parameter("%"+_name));
							break;
						case StringSearchType.Contains:
							// Contains with "abc" gives "%abc%". Any % or _ already in the name
							// also act as LIKE wildcards in these three cases.
							restriction = TableInfo.Name.Like(S.Parameter("%"+_name+"%"));
							break;
						// The default search uses equality, so any wildcard characters in the
						// name are matched literally.
						default:
							restriction = TableInfo.Name.Equal(S.Parameter(_name));
							break;
					}
					return restriction;
                }
            }
        }

        public sealed class IdxOLESubjectIdLanguageId : OLESubjectTextRowsIdx
        {
            private int _oLESubjectId;
            private int _languageId;

            public IdxOLESubjectIdLanguageId(int oLESubjectId, int languageId)
            {
                _oLESubjectId = oLESubjectId;
                _languageId = languageId;
            }

            public int OLESubjectId
            {
                get { return _oLESubjectId; }
                set { _oLESubjectId = value; OnIndexChanged(); }
            }

            public int LanguageId
            {
                get { return _languageId; }
                set { _languageId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLESubjectTextRow row = (OLESubjectTextRow)baseRow;
                row.OLESubjectId = _oLESubjectId;
                row.LanguageId = _languageId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Both columns must match, for example OLESubjectId = 7 AND LanguageId = 2,
                    // each value passed as a parameter.
                    return TableInfo.OLESubjectId.Equal(ZenreTix.Data.S.Parameter(_oLESubjectId)).And(TableInfo.LanguageId.Equal(ZenreTix.Data.S.Parameter(_languageId)));
                }
            }
        }

        public sealed class CustomSearch : OLESubjectTextRowsIdx
        {
			/// <summary>
			/// Stays null until Restriction, RestrictionAnd or RestrictionOr assigns it, so
			/// InnerRestriction can return null.
			/// </summary>
			Restriction _restriction;
			OrderBy _orderBy;


			public CustomSearch()
			{
				// The order-by is created once here and exposed only through a getter, so callers
				// add sort terms to this same object rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

            public override void UpdateRow(TableRowBase row)
            {
                // We cannot update a row if we have a custom search, because we have no idea which row is being updated.
            }


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}


			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				// Replaces the whole restriction without calling OnIndexChanged, unlike the key
				// setters on the other index types.
				set { _restriction = value; }
			}


			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call simply takes the argument. Later calls combine left to right:
			/// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c).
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
			/// Like RestrictionAnd, the first call adopts the argument unchanged when no
			/// restriction is set yet. Otherwise the existing restriction is combined with the
			/// argument through Or.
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
        #endregion
    }
}
