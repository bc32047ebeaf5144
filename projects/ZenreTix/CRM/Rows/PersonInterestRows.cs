/*
 * Holds a typed list of PersonInterestRow objects, along with the search indexes that load it and
 * pre-fill new rows. The static Get methods build an index object (by pinterest idx, start date,
 * end date, person id, or a CustomSearch restriction) and await its ToPersonInterestRowsAsync.
 * GetFromReaderAsync instead fills a new collection directly from an open reader. Each nested
 * index gives an InnerRestriction for the query and an UpdateRow that writes its key values into a
 * row. CreateChild runs the collection's index UpdateRow on rows made by AddNew, so new rows start
 * with that index's values.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections;
    using System.Text;
    using ZenreTix;
    using ZenreTix.Exceptions;
    using ZenreTix.Util;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public partial class PersonInterestRows : TableRowsBase
    {
        #region Constructor

        /// <summary>
        /// The index is handed to the base class; CreateChild later reads it back through _idx to
        /// pre-fill new rows.
        /// </summary>
        internal PersonInterestRows (PersonInterestRow.PersonInterestRowIdxBase idx) : base(idx)
        {
        }

        #endregion

        #region Basic Functions

        /// <summary>
        /// Calls the action once per row, in list order; the collection itself is not changed by
        /// this method.
        /// </summary>
        public void ForEach(Action<PersonInterestRow> whatToDo)
        {
            foreach (PersonInterestRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row, in list order, for which the condition is true, or null when no
        /// row matches or the list is empty.
        /// </summary>
        public PersonInterestRow Find(Predicate<PersonInterestRow> condition)
        {
            foreach (PersonInterestRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a separate collection through CreateNew and adds each matching row to it in
        /// order. When nothing matches, the result is an empty collection rather than null.
        /// </summary>
        public PersonInterestRows FindAll(Predicate<PersonInterestRow> condition)
        {
            PersonInterestRows collection = CreateNew ();
            foreach (PersonInterestRow row in _innerList)
            {
                if (condition(row))
                {
                    collection.Add (row);
                }
            }
            return collection;
        }

        /// <summary>
        /// Instances come from ClassFactory.Create rather than the internal constructor, and the
        /// result is cast back to PersonInterestRows.
        /// </summary>
        public static PersonInterestRows CreateNew()
        {
            return (PersonInterestRows) ZenreTix.Factory.ClassFactory.Create(typeof (PersonInterestRows));
        }

        /// <summary>
        /// Runs the restriction and order-by held by the given CustomSearch and returns the
        /// matching rows.
        /// </summary>
        public async static System.Threading.Tasks.Task<PersonInterestRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        { return await query.ToPersonInterestRowsAsync(cancellationToken); }

        public async static System.Threading.Tasks.Task<PersonInterestRows> GetFromIdxPinterestIdxAsync(System.Int32 pinterestIdx, System.Threading.CancellationToken cancellationToken = default)
        { return await new IdxPinterestIdx(pinterestIdx) . ToPersonInterestRowsAsync(cancellationToken); }

        public async static System.Threading.Tasks.Task<PersonInterestRows> GetFromIdxStartDateAsync(System.DateTime startDate, System.Threading.CancellationToken cancellationToken = default)
        { return await new IdxStartDate(startDate) . ToPersonInterestRowsAsync(cancellationToken); }

        public async static System.Threading.Tasks.Task<PersonInterestRows> GetFromIdxEndDateAsync(System.DateTime endDate, System.Threading.CancellationToken cancellationToken = default)
        { return await new IdxEndDate(endDate) . ToPersonInterestRowsAsync(cancellationToken); }

        /// <summary>
        /// The Zomp sync-method generator attribute asks for a synchronous version of this method;
        /// among the Get methods here, only this one carries it.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async static System.Threading.Tasks.Task<PersonInterestRows> GetFromIdxPersonIdAsync(System.Int32 personId, System.Threading.CancellationToken cancellationToken = default)
        { return await new IdxPersonId(personId) . ToPersonInterestRowsAsync(cancellationToken); }


        /// <summary>
        /// Reads until ReadAsync returns false, turning each record into a row with the synchronous
        /// PersonInterestRow.GetFromReader and tableInfo. The reader is neither closed nor disposed
        /// here, so the caller keeps ownership of it; an empty reader yields an empty collection.
        /// </summary>
        public async static System.Threading.Tasks.Task<PersonInterestRows> GetFromReaderAsync(SoDataReader reader, PersonInterestTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            PersonInterestRows result = PersonInterestRows.CreateNew ();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add (PersonInterestRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #endregion

        #region Array functions

        /// <summary>
        /// Hides the base indexer so callers get a PersonInterestRow without casting; it is
        /// read-only.
        /// </summary>
        public new PersonInterestRow this[int index]
        {
            get { return (PersonInterestRow) _innerList[index]; }
        }

        public int Add(PersonInterestRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows one by one in enumeration order and returns this same collection, so calls
        /// can be chained.
        /// </summary>
        public PersonInterestRows AddRange(System.Collections.Generic.IEnumerable<PersonInterestRow> rows)
        {
            foreach (PersonInterestRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// The row is made by CreateChild, so any index values are already set before it is added
        /// and returned to the caller for filling in.
        /// </summary>
        public PersonInterestRow AddNew()
        {
            PersonInterestRow row = (PersonInterestRow) CreateChild();
            this.Add(row);
            return row;
        }

        public void Remove(PersonInterestRow row)
        {
            base.Remove (row);
        }

        /// <summary>
        /// Creates the row through ClassFactory. When the collection has an index, the row's
        /// sentries are taken off, the index writes its key values into the row, and then the
        /// sentries are added back.
        /// </summary>
        protected override TableRowBase CreateChild ()
        {
            PersonInterestRow row = (PersonInterestRow) ZenreTix.Factory.ClassFactory.Create(typeof(PersonInterestRow));
            if (_idx != null)
            {
                // UpdateRow runs while the sentries are set aside; they are attached again right
                // after the key values are written.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }
        #endregion

        #region Convert to array

        /// <summary>
        /// Copies the current rows into a new typed array; later changes to the collection do not
        /// touch the array.
        /// </summary>
        public PersonInterestRow[] ToArray()
        {
            return (PersonInterestRow[])_innerList.ToArray(typeof(PersonInterestRow));
        }

        #endregion

        #region To String

        /// <summary>
        /// Writes the count, then at most the first five rows, each on its own line, and adds "..."
        /// when there are more. For example, with 7 rows you get "7 :", five row lines, and a final
        /// "..." line. With 5 rows the "..." line is left out, and with 0 rows the result is just
        /// "0 :".
        /// </summary>
        public override string ToString()
        {
            StringBuilder b = new StringBuilder ();
            b.AppendFormat ("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                b.AppendFormat ("{0}{1}", System.Environment.NewLine, this[i].ToString ());
            }
            if (Count > 5)
            {
                b.AppendFormat ("{0}...", System.Environment.NewLine);
            }
            return b.ToString ();
        }

        #endregion

        #region Idx

        /// <summary>
        /// Common base for every index class nested here; the protected constructor allows creation
        /// only through those subclasses.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PersonInterestRowsIdx : PersonInterestRow.PersonInterestRowIdxBase
        {
            protected PersonInterestRowsIdx()
            {
            }
        }
        #region IdxPinterestIdx
        [ExcludeFromCodeCoverage]
        public sealed class IdxPinterestIdx : PersonInterestRowsIdx
        {
            private System.Int32 _pinterestIdx;

            /// <summary>
            /// Searches for rows whose PinterestIdx equals the given value.
            /// </summary>
            public IdxPinterestIdx(System.Int32 pinterestIdx)
            {
                this._pinterestIdx = pinterestIdx;
            }

            public System.Int32 PinterestIdx
            {
                get { return _pinterestIdx; }
                // Stores the new value and then calls OnIndexChanged, so the base class is told
                // the key has changed.
                set
                {
                    _pinterestIdx = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies the key into the row, so rows created by AddNew on a collection loaded with
            /// this index get the same PinterestIdx.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PersonInterestRow row = (PersonInterestRow)baseRow;
                
                row.PinterestIdx = _pinterestIdx;
                
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.PinterestIdx.Equal(S.Parameter(_pinterestIdx));
                }
            }
        }

        #endregion
        #region IdxStartDate
        [ExcludeFromCodeCoverage]
        public sealed class IdxStartDate : PersonInterestRowsIdx
        {
            private System.DateTime _startDate;
            private DateTimeSearchType _startDateSearchType = DateTimeSearchType.Exact;

            /// <summary>
            /// This constructor leaves the search type at Exact, so the restriction is an equality
            /// test on StartDate.
            /// </summary>
            public IdxStartDate(System.DateTime startDate)
            {
                this._startDate = startDate;
            }

            /// <summary>
            /// Any search type other than None is accepted; None is rejected with
            /// SoInvalidArgumentException before any field is set.
            /// </summary>
            public IdxStartDate(System.DateTime startDate, DateTimeSearchType startDateSearchType)
            {
                if (startDateSearchType == DateTimeSearchType.None)
                {
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'startDateSearchType'.", typeof (DateTimeSearchType), startDateSearchType, true);
                }

                this._startDate = startDate;
                _startDateSearchType = startDateSearchType;
            }

            public System.DateTime StartDate
            {
                get { return _startDate; }
                // Changes only the date and keeps the search type chosen in the constructor.
                set
                {
                    _startDate = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Only an Exact search names a single date, so for range search types the row's
            /// StartDate is left as it is.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PersonInterestRow row = (PersonInterestRow)baseRow;

                if (_startDateSearchType == DateTimeSearchType.Exact)
                {
                    row.StartDate = _startDate;
                }

            }

            /// <summary>
            /// Exact gives StartDate = date. Every other search type gives a Between test, with
            /// both bounds worked out by DateTimeUtil from the stored date and search type.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction result = null;
                    
                    if (_startDateSearchType == DateTimeSearchType.Exact)
                    {
                        result = TableInfo.StartDate.Equal(S.Parameter(_startDate));
                    }
                    else
                    {
                        result = TableInfo.StartDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_startDate, _startDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_startDate, _startDateSearchType)));
                    }
                    
                    return result;
                }
            }
        }

        #endregion
        #region IdxEndDate
        [ExcludeFromCodeCoverage]
        public sealed class IdxEndDate : PersonInterestRowsIdx
        {
            private System.DateTime _endDate;
            private DateTimeSearchType _endDateSearchType = DateTimeSearchType.Exact;

            /// <summary>
            /// Uses the Exact search type, so the restriction matches EndDate by equality.
            /// </summary>
            public IdxEndDate(System.DateTime endDate)
            {
                this._endDate = endDate;
            }

            /// <summary>
            /// None is rejected with SoInvalidArgumentException; other search types choose a range
            /// search in InnerRestriction.
            /// </summary>
            public IdxEndDate(System.DateTime endDate, DateTimeSearchType endDateSearchType)
            {
                if (endDateSearchType == DateTimeSearchType.None)
                {
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'endDateSearchType'.", typeof (DateTimeSearchType), endDateSearchType, true);
                }

                this._endDate = endDate;
                _endDateSearchType = endDateSearchType;
            }

            public System.DateTime EndDate
            {
                get { return _endDate; }
                set
                {
                    _endDate = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Writes EndDate into the row only for Exact searches; a range search has no single
            /// value to copy.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PersonInterestRow row = (PersonInterestRow)baseRow;

                if (_endDateSearchType == DateTimeSearchType.Exact)
                {
                    row.EndDate = _endDate;
                }

            }

            /// <summary>
            /// Exact compares EndDate for equality; otherwise it uses Between with the start and
            /// end times that DateTimeUtil derives from the stored date and search type.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction result = null;
                    
                    if (_endDateSearchType == DateTimeSearchType.Exact)
                    {
                        result = TableInfo.EndDate.Equal(S.Parameter(_endDate));
                    }
                    else
                    {
                        result = TableInfo.EndDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_endDate, _endDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_endDate, _endDateSearchType)));
                    }
                    
                    return result;
                }
            }
        }

        #endregion
        #region IdxPersonId
        [ExcludeFromCodeCoverage]
        public sealed class IdxPersonId : PersonInterestRowsIdx
        {
            private System.Int32 _personId;

            public IdxPersonId(System.Int32 personId)
            {
                this._personId = personId;
            }

            public System.Int32 PersonId
            {
                get { return _personId; }
                set
                {
                    _personId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies the person id into the row, so new rows added to a collection loaded by
            /// person id belong to that person.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PersonInterestRow row = (PersonInterestRow)baseRow;
                
                row.PersonId = _personId;
                
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.PersonId.Equal(S.Parameter(_personId));
                }
            }
        }

        #endregion
        #region CustomSearch

        ///<summary>
        /// A search index for PersonInterestRows.
        ///</summary>
        ///<remarks>Used to create a manual restriction for searching for PersonInterestRows</remarks>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PersonInterestRowsIdx
        {

            /// <summary>
            /// The OrderBy is created once here and has no setter, so callers extend this same
            /// object instead of replacing it.
            /// </summary>
            public CustomSearch()
            {
                this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a free-form restriction has no single key value to copy, so rows
            /// from AddNew are not pre-filled.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// This is null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            /// </summary>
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

            private Restriction _restriction;
            /// <summary>
            /// Setting this replaces anything built up earlier by RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            private OrderBy _orderBy;
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Combines the current CustomSearch.Restriction with the given restriction using the AND conjunctive.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // On the first call the argument is simply stored, so no And is applied to a null
                // restriction.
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
            /// Combines the current CustomSearch.Restriction with the given restriction using the OR conjunctive.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // For example, RestrictionAnd(a) followed by RestrictionOr(b) stores a and then
                // replaces it with a.Or(b). A later RestrictionAnd(c) would then call And on that
                // combined result.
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
        #endregion
    }
}
