/*
 * Typed collection of OLEFieldTextRow objects with nested index classes that describe which rows
 * belong to it. Each index supplies a restriction on OLE field id, language id, name or a
 * caller-built condition, and UpdateRow, which stamps its key values onto a new row so rows added
 * through AddNew match the index. The static GetFrom methods build an index and convert it to the
 * collection; GetFromReader instead fills one from an open reader. The rest wraps the base
 * collection with typed add, remove, lookup, iteration and display helpers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Rows
{
	public class OLEFieldTextRows : TableRowsBase
	{
        #region Index

        /// <summary>
        /// Shared base for every index below, so all of them can be passed wherever an
        /// OLEFieldTextRow index is expected.
        /// </summary>
        public abstract class OLEFieldTextRowsIdx : OLEFieldTextRow.OLEFieldTextRowIdxBase
        {
            protected OLEFieldTextRowsIdx()
                : base()
            { }
        }

        #endregion

        #region IdxOLEFieldId

        public sealed class IdxOLEFieldId : OLEFieldTextRowsIdx
        {
            public IdxOLEFieldId(int oLEFieldId) 
                : base()
            {
                _oLEFieldId = oLEFieldId;
            }

            private int _oLEFieldId;
            public int OLEFieldId
            {
                get { return _oLEFieldId; }
                set
                {
                    _oLEFieldId = value;
                    // Changing the key after construction is reported through OnIndexChanged; the
                    // same pattern is used by every index setter in this file.
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLEFieldTextRow row = (OLEFieldTextRow)baseRow;
                // Called for rows created through this collection, so a new row carries the OLE
                // field id the collection was selected by.
                row.OLEFieldId = _oLEFieldId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.OLEFieldId.Equal(S.Parameter(_oLEFieldId));
                }
            }

        }

        #endregion

        #region IdxLanguageId

        public sealed class IdxLanguageId : OLEFieldTextRowsIdx
        {
            public IdxLanguageId(int languageId) 
                : base()
            {
                _languageId = languageId;
            }

            private int _languageId;
            public int LanguageId
            {
                get { return _languageId; }
                set
                {
                    _languageId = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLEFieldTextRow row = (OLEFieldTextRow)baseRow;
                row.LanguageId = _languageId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.LanguageId.Equal(S.Parameter(_languageId));
                }
            }

        }

        #endregion

        #region IdxName

        public sealed class IdxName : OLEFieldTextRowsIdx
        {
            public IdxName(string name) 
                : base()
            {
                _name = name;
            }

            /// <summary>
            /// With the one-argument constructor the search type stays at the enum's default value,
            /// which then decides both the restriction and whether UpdateRow copies the name.
            /// </summary>
            public IdxName(string name, StringSearchType nameSearchType) 
                : base()
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }

            private string _name;
            private StringSearchType _nameSearchType;
            public string Name
            {
                get { return _name;}
                set
                {
                    _name = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLEFieldTextRow row = (OLEFieldTextRow)baseRow;
                // A pattern search does not name one value, so the name is copied onto new rows
                // only for an exact search.
                if (_nameSearchType == StringSearchType.Exact)
                {
                    row.Name = _name;
                }
            }

            protected override Restriction InnerRestriction
            {
                get {
                    Restriction res = null;

                    switch (_nameSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // Example: name "Ab" becomes the LIKE parameter "Ab%"; a null name
                            // becomes "%" alone, since C# concatenation treats null as empty.
                            res = TableInfo.Name.Like(S.Parameter(_name + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.Name.Like(S.Parameter("%" + _name));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
                            break;
                        // Equal, and any other search type, compares for equality, so pattern
                        // characters in the name are matched literally.
                        default:
                            res = TableInfo.Name.Equal(S.Parameter(_name));
                            break;
                    }

                    return res;
                }
            }

        }

        #endregion

        #region IdxOLEFieldIdLanguageId

        public sealed class IdxOLEFieldIdLanguageId : OLEFieldTextRowsIdx
        {
            public IdxOLEFieldIdLanguageId(int oLEFieldId, int languageId) 
                : base()
            {
                _oLEFieldId = oLEFieldId;
                _languageId = languageId;
            }

            private int _oLEFieldId;
            public int OLEFieldId
            {
                get { return _oLEFieldId; }
                set
                {
                    _oLEFieldId = value;
                    this.OnIndexChanged();
                }
            }

            private int _languageId;
            public int LanguageId
            {
                get { return _languageId;}
                set
                {
                    _languageId = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                OLEFieldTextRow row = (OLEFieldTextRow)baseRow;
                row.OLEFieldId = _oLEFieldId;
                row.LanguageId = _languageId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Both columns must match, so this selects the rows for one field in one
                    // language.
                    return 
                        TableInfo.OLEFieldId.Equal(S.Parameter(_oLEFieldId))
                        .And(TableInfo.LanguageId.Equal(S.Parameter(_languageId)));
                }
            }

        }

        #endregion

        #region CustomSearch

        /// <summary>
        /// Index whose restriction and ordering are assembled by the caller rather than fixed by a
        /// key.
        /// </summary>
        public sealed class CustomSearch : OLEFieldTextRowsIdx
        {
            public CustomSearch() 
                : base()
            {
                // The ordering object exists from construction and is exposed read-only, so
                // callers add sort terms to it instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// No key values exist to copy, so rows added under a custom search start with their
            /// defaults.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }

            private Restriction _restriction;
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until a restriction is set or combined in.
                    return _restriction;
                }
            }


            private OrderBy _orderBy;
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }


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
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

			/// <summary>
			/// The first call on an empty search just stores the condition; later calls wrap the
			/// existing one, so conditions combine in call order, e.g. A, then And B, then Or C
			/// gives (A and B) or C as built by Restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

        }

        #endregion

        #region Extensions : Find, FindAll, ForEach

        /// <summary>
        /// Visits rows in stored order; the action runs once per row.
        /// </summary>
        public void ForEach(Action<OLEFieldTextRow> whatToDo)
        {
            foreach (OLEFieldTextRow entry in _innerList)
                whatToDo(entry);
        }

        /// <summary>
        /// Returns the first row in stored order that matches, or null when none do or the
        /// collection is empty.
        /// </summary>
        public OLEFieldTextRow Find(Predicate<OLEFieldTextRow> condition)
        {
            foreach (OLEFieldTextRow entry in _innerList)
            {
                if (condition(entry))
                    return entry;
            }

            return null;
        }

        /// <summary>
        /// Matching rows are added to a new collection made by CreateNew, so the result has no
        /// index of its own and this collection is left unchanged.
        /// </summary>
        public OLEFieldTextRows FindAll(Predicate<OLEFieldTextRow> condition)
        {
            OLEFieldTextRows result = CreateNew();

            foreach (OLEFieldTextRow entry in _innerList)
            {
                if (condition(entry))
                    result.Add(entry);
            }

            return result;
        }

        #endregion

        #region CreateNew

        /// <summary>
        /// Hides the base CreateNew and goes through ClassFactory, so the instance type is whatever
        /// the factory produces for OLEFieldTextRows.
        /// </summary>
        public static new OLEFieldTextRows CreateNew()
		{
            return (OLEFieldTextRows)ClassFactory.Create(typeof(OLEFieldTextRows));
		}

        #endregion

        #region CRUD from db

        #region GetFromCustomSearch

        public static OLEFieldTextRows GetFromCustomSearch(CustomSearch query)
        {
            // The collection comes from converting the query object to OLEFieldTextRows; the
            // GetFromIdx methods below work the same way with a fixed index.
            return (OLEFieldTextRows)query;
        }

        #endregion

        #region GetFromIdxOLEFieldId

        public static OLEFieldTextRows GetFromIdxOLEFieldId(int oLEFieldId)
        {
            return (OLEFieldTextRows)new IdxOLEFieldId(oLEFieldId);
        }

        #endregion

        #region GetFromIdxLanguageId

        public static OLEFieldTextRows GetFromIdxLanguageId(int languageId)
        {
            return (OLEFieldTextRows)new IdxLanguageId(languageId);
        }

        #endregion

        #region GetFromIdxName

        public static OLEFieldTextRows GetFromIdxName(string name)
        {
            return (OLEFieldTextRows)new IdxName(name);
        }

        #endregion

        #region GetFromIdxOLEFieldIdLanguageId

        public static OLEFieldTextRows GetFromIdxOLEFieldIdLanguageId(int oLEFieldId, int languageId)
        {
            return (OLEFieldTextRows)new IdxOLEFieldIdLanguageId(oLEFieldId, languageId);
        }

        #endregion

        #region GetFromReader

        /// <summary>
        /// Reads forward until Read returns false, adding one row per record, so an empty reader
        /// gives an empty collection and the reader is left after its last record.
        /// </summary>
        public static OLEFieldTextRows GetFromReader(SoDataReader reader, OLEFieldTextTableInfo tableInfo)
        {
            OLEFieldTextRows result = OLEFieldTextRows.CreateNew();

            while (reader.Read())
            {
                result.Add(OLEFieldTextRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        #endregion

        #endregion

        internal OLEFieldTextRows(OLEFieldTextRow.OLEFieldTextRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Unlike the other constructor, this one also loads rows through RowsLoad with the given
        /// handler factory.
        /// </summary>
        internal OLEFieldTextRows(OLEFieldTextRow.OLEFieldTextRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        public OLEFieldTextRow this[int index]
        {
            // Casts the stored entry to the row type; an index outside the list throws from the
            // inner list.
            get { return (OLEFieldTextRow)_innerList[index]; }
        }

        public int Add(OLEFieldTextRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained; each row goes through the base Add rather than the
        /// typed Add.
        /// </summary>
        public OLEFieldTextRows AddRange(IEnumerable<OLEFieldTextRow> rows)
        {
            foreach (OLEFieldTextRow entry in rows)
            {
                base.Add(entry);
            }

            return this;
        }

        /// <summary>
        /// The new row is created by CreateChild, so it already carries the index's key values
        /// before it is added.
        /// </summary>
        public OLEFieldTextRow AddNew()
        {
			OLEFieldTextRow child = (OLEFieldTextRow)CreateChild();
			base.Add(child);

			return child;
        }


        public void Remove(OLEFieldTextRow row)
        {
            base.Remove(row);
        }



        protected override TableRowBase CreateChild()
		{
			// Instances come from ClassFactory rather than a constructor call.
			OLEFieldTextRow row = (OLEFieldTextRow)ClassFactory.Create(typeof(OLEFieldTextRow)); ;
            if (_idx != null)
			{
				// The row's sentries are detached before UpdateRow writes the key values and put
				// back after, so those writes happen while the row carries no sentries.
				ZenreTix.CRM.Security.SentryCollection removedSentry = this.RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
                row.Sentries.Add(removedSentry);
			}
			return row;
		}


        public OLEFieldTextRow[] ToArray()
        {
            // Copies the inner list into a typed array; later changes to the collection do not
            // change the array's length.
            return (OLEFieldTextRow[])_innerList.ToArray(typeof(OLEFieldTextRow));
        }
        
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Shows at most five rows, each on its own line; example: with 7 rows the text is "7
            // :", five row lines and a final "..." line.
            for(int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
    }
}
