/*
 * Holds an in-memory list of PriceListRow objects and provides typed ways to search, add and
 * enumerate them. Rows are loaded asynchronously by one of the nested index classes, whose
 * ToPriceListRowsAsync call turns its filter into a query and returns the result as a new
 * PriceListRows. Each index class does two jobs: InnerRestriction builds the SQL filter from the
 * stored values, and UpdateRow copies those same values onto a row. When the collection was built
 * with an index, CreateChild uses UpdateRow so that rows created through AddNew already match the
 * filter that loaded the collection. CustomSearch is the free-form index, where the caller builds
 * the restriction and ordering by hand.
 */
using System.Threading;
using ZenreTix.CRM.Data;
using SQL = ZenreTix.Data.SQL;
using S = ZenreTix.Data.S;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Typed collection of PriceListRow over TableRowsBase; the public members hide or wrap the
    /// untyped base members so callers get PriceListRow without casting.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PriceListRows : TableRowsBase                             
    {

        /// <summary>
        /// The index is passed to the base, where it becomes the _idx that CreateChild later reads
        /// to preset the fields of new rows.
        /// </summary>
        internal PriceListRows(PriceListRow.PriceListRowIdxBase idx) : base(idx)
        {

        }

        /// <summary>
        /// Runs the action on each row in list order; the action receives the stored row objects
        /// themselves, so changes it makes to a row show up in this collection.
        /// </summary>
        public void ForEach(System.Action<PriceListRow> whatToDo)
        {
            foreach (PriceListRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row, in list order, for which the condition is true; returns null when
        /// no row matches, including when the list is empty.
        /// </summary>
        public PriceListRow Find(System.Predicate<PriceListRow> condition)
        {
            foreach (PriceListRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a separate collection holding the rows that match, in the same order; it adds the
        /// same row objects rather than copies, so editing a row through either collection affects
        /// both.
        /// </summary>
        public PriceListRows FindAll(System.Predicate<PriceListRow> condition)
        {
            // CreateNew goes through the class factory rather than the internal constructor, so
            // the result is not built from this collection's index.
            PriceListRows rows = PriceListRows.CreateNew();

            foreach (PriceListRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }

            return rows;
        }


        /// <summary>
        /// Creates an empty collection through ZenreTix.Factory.ClassFactory instead of calling a
        /// constructor, and casts the result to PriceListRows.
        /// </summary>
        public static PriceListRows CreateNew()
        {
            return (PriceListRows)ZenreTix.Factory.ClassFactory.Create(typeof(PriceListRows));
        }

        /// <summary>
        /// Runs a caller-built CustomSearch; the filter and ordering come entirely from the
        /// restriction and OrderBy set on the query.
        /// </summary>
        public static async Task<PriceListRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPriceListRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Loads the price lists whose CurrencyId equals the given value, using an exact-match
        /// IdxCurrencyId.
        /// </summary>
        public static async Task<PriceListRows> GetFromIdxCurrencyIdAsync(int currencyId, CancellationToken cancellationToken = default)
        {
            return await new IdxCurrencyId(currencyId).ToPriceListRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Uses the single-argument IdxValidFrom constructor, so the search type stays Exact and
        /// only rows with exactly this ValidFrom value match.
        /// </summary>
        public static async Task<PriceListRows> GetFromIdxValidFromAsync(System.DateTime validFrom, CancellationToken cancellationToken = default)
        {
            return await new IdxValidFrom(validFrom).ToPriceListRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Both dates are matched exactly, because the two-date IdxValidFromValidTo constructor
        /// keeps both search types at Exact.
        /// </summary>
        public static async Task<PriceListRows> GetFromIdxValidFromValidToAsync(System.DateTime validFrom, System.DateTime validTo, CancellationToken cancellationToken = default)
        {
            return await new IdxValidFromValidTo(validFrom, validTo).ToPriceListRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Matches ValidFrom and ValidTo exactly and IsActive by equality; isActive is a short, not
        /// a bool, because that is the type of the column.
        /// </summary>
        public static async Task<PriceListRows> GetFromIdxValidFromValidToIsActiveAsync(System.DateTime validFrom, System.DateTime validTo, short isActive, CancellationToken cancellationToken = default)
        {
            return await new IdxValidFromValidToIsActive(validFrom, validTo, isActive).ToPriceListRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Filters on all four values; callers who need date ranges rather than exact dates must
        /// create the index themselves with the constructor that takes search types.
        /// </summary>
        public static async Task<PriceListRows> GetFromIdxValidFromValidToIsActiveIsERPCopyAsync(System.DateTime validFrom, System.DateTime validTo, short isActive, short isERPCopy, CancellationToken cancellationToken = default)
        {
            return await new IdxValidFromValidToIsActiveIsERPCopy(validFrom, validTo, isActive, isERPCopy).ToPriceListRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads every remaining record from an already executed reader into a new collection; if
        /// the reader has no records, the result is empty rather than null.
        /// </summary>
        public static async Task<PriceListRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, PriceListTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            PriceListRows rows = PriceListRows.CreateNew();

            // ReadAsync moves to the next record and returns false once none are left, which ends
            // the loop; the reader is not closed or disposed here, so that stays the caller's job.
            while (await reader.ReadAsync(cancellationToken))
            {
                // GetFromReader builds a row from the reader's current record, so it has to run
                // before the next ReadAsync moves the reader on.
                rows.Add(PriceListRow.GetFromReader(reader, tableInfo));
            }

            return rows;
        }


        /// <summary>
        /// Indexer method [i] for access to rows in collection 
        /// </summary>
        /// <returns>Returns a PriceListRow at position i in collection</returns>
        public new PriceListRow this[int index]
        {
            get
            {
                // The inner list is untyped, so each element is cast back to PriceListRow on the
                // way out.
                return (PriceListRow)this._innerList[index];
            }
        }

        /// <summary>
        /// Add a PriceList row to this collection
        /// </summary>
        /// <returns>the index of the row</returns>
        public new int Add(PriceListRow row)
        {
            // Returns the index that the base list gives the new row.
            return base.Add(row);                                      
        }

        /// <summary>
        /// Add a range of PriceList rows to this collection
        /// </summary>
        /// <returns>reference to this collection</returns>
        public new PriceListRows AddRange(System.Collections.Generic.IEnumerable<PriceListRow> rows)
        {
            // Each row goes through base.Add one at a time, so rows are kept in the order the
            // sequence yields them.
            foreach (PriceListRow row in rows)
            {
                base.Add(row);
            }
            // Returning this lets callers chain further calls on the same collection.
            return this;
        }

        public new PriceListRow AddNew()
        {
            // CreateChild makes the row and presets its index fields before the row is added to
            // the list.
            PriceListRow row = (PriceListRow)CreateChild();
            // The new row is added at the end of the list, so after this call it is the last
            // element.
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a PriceList row from this collection
        /// </summary>
        public void Remove(PriceListRow row)                           
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a PriceList row matching the index of this collection
        /// </summary>
        /// <returns>PriceList row</returns>
        protected override TableRowBase CreateChild()
        {
            // The row is made through the class factory, like the collection in CreateNew.
            PriceListRow row = (PriceListRow)ZenreTix.Factory.ClassFactory.Create(typeof(PriceListRow));

            // With no index, for example when the collection came from CreateNew, the row is
            // returned without any preset values.
            if (_idx != null)
            {
                // The row's sentries are taken off before the index writes its values and put back
                // straight after, so the index values are written while the row carries no
                // sentries.
                CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                // The index copies its filter values onto the row; for CustomSearch this does
                // nothing, and the date index classes only copy dates whose search type is Exact.
                _idx.UpdateRow(row);
                // Puts back the sentries removed above, so the row ends with the same sentries and
                // the index values set.
                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <summary>
        /// Return an PriceList row array of this collection
        /// </summary>
        public PriceListRow[] ToArray()
        {
            // Copies the references into a new typed array, so adding or removing rows later does
            // not change the array, but the row objects are still shared.
            return (PriceListRow[])_innerList.ToArray(typeof(PriceListRow));
        }

        /// <summary>
        /// Convert the list to a string that can be used in the debugger
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The text starts with the row count, e.g. "7 :" for seven rows or "0 :" for an empty
            // list.
            sb.AppendFormat("{0} :", this.Count);

            // At most the first five rows are listed, each on its own line, which keeps the
            // debugger text short for big collections.
            for (int i = 0; i < System.Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            // For 7 rows, rows 0 to 4 are printed and then a line with "..." marks the two that
            // were left out; with exactly 5 rows no "..." is added.
            if (this.Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Shared base for the index classes in this file; it adds no members and only narrows
        /// PriceListRowIdxBase to this collection's indexes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class PriceListRowsIdx : PriceListRow.PriceListRowIdxBase
        {
        }

        /// <summary>
        /// Exact-match index on CurrencyId.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxCurrencyId : PriceListRows.PriceListRowsIdx
        {
            private int _currencyId;

            /// <summary>
            /// Stores the currency id used by both the filter and UpdateRow.
            /// </summary>
            public IdxCurrencyId(int    currencyId )      
            {
                _currencyId   = currencyId;
            }

            public int CurrencyId
            {
                get { return _currencyId; }
                // After the value is stored, OnIndexChanged is called so the base index is told
                // the filter changed; the two steps keep this order in all the index setters in
                // this file.
                set
                {
                    _currencyId   = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets CurrencyId on a new row so it matches what this index searches for.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PriceListRow row = (PriceListRow)baseRow;
                row.CurrencyId = _currencyId;
            }


            protected override SQL.Restriction InnerRestriction
            {
                get
                {
                    // Compares the column with a query parameter built from the stored value, so
                    // the value is bound as a parameter rather than written into the SQL text.
                    return TableInfo.CurrencyId.Equal(S.Parameter(_currencyId));
                }
            }
        }
        /// <summary>
        /// Index on ValidFrom that can match either an exact timestamp or a range worked out from a
        /// DateTimeSearchType.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxValidFrom : PriceListRows.PriceListRowsIdx
        {
            private System.DateTime _validFrom;
            /// <summary>
            /// The search type defaults to Exact and has no setter, so only the constructor that
            /// takes a search type can change it.
            /// </summary>
            private ZenreTix.Util.DateTimeSearchType _validFromSearchType = ZenreTix.Util.DateTimeSearchType.Exact;

            public IdxValidFrom(System.DateTime validFrom)      
            {
                _validFrom   = validFrom;
            }

            /// <summary>
            /// The search type None is rejected with SoInvalidArgumentException before anything is
            /// stored, so a half-built index is never left behind.
            /// </summary>
            public IdxValidFrom(System.DateTime validFrom, ZenreTix.Util.DateTimeSearchType validFromSearchType)
            {
                if (validFromSearchType == ZenreTix.Util.DateTimeSearchType.None) { throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'validFromSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType), validFromSearchType, true);                }
                _validFrom   = validFrom;
                _validFromSearchType = validFromSearchType;
            }

            public System.DateTime ValidFrom
            {
                get { return _validFrom; }
                set
                {
                    _validFrom   = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// A row can only take one date, so ValidFrom is copied only for an Exact search; for a
            /// range search the row's ValidFrom is left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PriceListRow row = (PriceListRow)baseRow;
                if (_validFromSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.ValidFrom = _validFrom;
                }
            }


            protected override SQL.Restriction InnerRestriction
            {
                get
                {
                    // Stays null only until one of the two branches below assigns it, and the
                    // constructor rules out None, so a restriction is always returned.
                    SQL.Restriction innerResctriction = null;
                    if (_validFromSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerResctriction = TableInfo.ValidFrom.Equal(S.Parameter(_validFrom));
                    }
                    else
                    {
                        // For a non-exact search, the range runs from GetStartTime to GetEndTime,
                        // both worked out from the same date and search type, and both ends are
                        // passed as parameters to Between.
                        innerResctriction = TableInfo.ValidFrom.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_validFrom, _validFromSearchType)), S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_validFrom, _validFromSearchType)));
                    }

                    return innerResctriction;
                }
            }
        }
        /// <summary>
        /// Index on ValidFrom and ValidTo, where each date has its own search type, so one can be
        /// exact while the other is a range.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxValidFromValidTo : PriceListRows.PriceListRowsIdx
        {
            private System.DateTime _validFrom;
            private System.DateTime _validTo;
            /// <summary>
            /// The two search types default to Exact and are separate, so mixed exact and range
            /// searches are possible.
            /// </summary>
            private ZenreTix.Util.DateTimeSearchType _validFromSearchType = ZenreTix.Util.DateTimeSearchType.Exact;
            private ZenreTix.Util.DateTimeSearchType _validToSearchType = ZenreTix.Util.DateTimeSearchType.Exact;

            public IdxValidFromValidTo(System.DateTime validFrom, System.DateTime validTo)      
            {
                _validFrom   = validFrom;
                _validTo   = validTo;
            }

            /// <summary>
            /// Each search type is checked on its own, and the first one equal to None throws
            /// before any field is set.
            /// </summary>
            public IdxValidFromValidTo(System.DateTime validFrom, ZenreTix.Util.DateTimeSearchType validFromSearchType, System.DateTime validTo, ZenreTix.Util.DateTimeSearchType validToSearchType)
            {
                if (validFromSearchType == ZenreTix.Util.DateTimeSearchType.None) { throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'validFromSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType), validFromSearchType, true);                }
                if (validToSearchType == ZenreTix.Util.DateTimeSearchType.None) { throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'validToSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType), validToSearchType, true);                }
                _validFrom   = validFrom;
                _validFromSearchType = validFromSearchType;
                _validTo   = validTo;
                _validToSearchType = validToSearchType;
            }

            public System.DateTime ValidFrom
            {
                get { return _validFrom; }
                set
                {
                    _validFrom   = value;
                    OnIndexChanged();
                }
            }
            public System.DateTime ValidTo
            {
                get { return _validTo; }
                set
                {
                    _validTo   = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Each date is copied onto the row only when its own search type is Exact; e.g. an
            /// Exact ValidFrom with a range ValidTo sets only row.ValidFrom.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PriceListRow row = (PriceListRow)baseRow;
                if (_validFromSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.ValidFrom = _validFrom;
                }
                if (_validToSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.ValidTo = _validTo;
                }
            }


            protected override SQL.Restriction InnerRestriction
            {
                get
                {
                    // Starts from the ValidFrom part, so the ValidTo part can always be joined to
                    // it with And.
                    SQL.Restriction innerResctriction = null;
                    if (_validFromSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerResctriction = TableInfo.ValidFrom.Equal(S.Parameter(_validFrom));
                    }
                    else
                    {
                        innerResctriction = TableInfo.ValidFrom.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_validFrom, _validFromSearchType)), S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_validFrom, _validFromSearchType)));
                    }
                    // The ValidTo condition is joined with And, so a row must satisfy both date
                    // conditions to match.
                    if (_validToSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerResctriction = innerResctriction.And(TableInfo.ValidTo.Equal(S.Parameter(_validTo)));
                    }
                    else
                    {
                        innerResctriction = innerResctriction.And(TableInfo.ValidTo.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_validTo, _validToSearchType)), S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_validTo, _validToSearchType))));
                    }

                    return innerResctriction;
                }
            }
        }
        /// <summary>
        /// Like IdxValidFromValidTo with an added equality test on IsActive.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxValidFromValidToIsActive : PriceListRows.PriceListRowsIdx
        {
            private System.DateTime _validFrom;
            private System.DateTime _validTo;
            /// <summary>
            /// Stored as a short to match the row's IsActive field, which UpdateRow assigns
            /// directly.
            /// </summary>
            private short _isActive;
            private ZenreTix.Util.DateTimeSearchType _validFromSearchType = ZenreTix.Util.DateTimeSearchType.Exact;
            private ZenreTix.Util.DateTimeSearchType _validToSearchType = ZenreTix.Util.DateTimeSearchType.Exact;

            public IdxValidFromValidToIsActive(System.DateTime validFrom, System.DateTime validTo, short isActive)      
            {
                _validFrom   = validFrom;
                _validTo   = validTo;
                _isActive   = isActive;
            }

            /// <summary>
            /// Same checks as the other date indexes: either search type equal to None throws
            /// before any state is set.
            /// </summary>
            public IdxValidFromValidToIsActive(System.DateTime validFrom, ZenreTix.Util.DateTimeSearchType validFromSearchType, System.DateTime validTo, ZenreTix.Util.DateTimeSearchType validToSearchType, short isActive)
            {
                if (validFromSearchType == ZenreTix.Util.DateTimeSearchType.None) { throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'validFromSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType), validFromSearchType, true);                }
                if (validToSearchType == ZenreTix.Util.DateTimeSearchType.None) { throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'validToSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType), validToSearchType, true);                }
                _validFrom   = validFrom;
                _validFromSearchType = validFromSearchType;
                _validTo   = validTo;
                _validToSearchType = validToSearchType;
                _isActive   = isActive;
            }

            public System.DateTime ValidFrom
            {
                get { return _validFrom; }
                set
                {
                    _validFrom   = value;
                    OnIndexChanged();
                }
            }
            public System.DateTime ValidTo
            {
                get { return _validTo; }
                set
                {
                    _validTo   = value;
                    OnIndexChanged();
                }
            }
            public short IsActive
            {
                get { return _isActive; }
                set
                {
                    _isActive   = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// IsActive is always copied, because it is compared by equality and so always names
            /// one value, while the dates are copied only for Exact searches.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PriceListRow row = (PriceListRow)baseRow;
                if (_validFromSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.ValidFrom = _validFrom;
                }
                if (_validToSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.ValidTo = _validTo;
                }
                row.IsActive = _isActive;
            }


            protected override SQL.Restriction InnerRestriction
            {
                get
                {
                    // Built in a fixed order: ValidFrom, then ValidTo, then IsActive, each joined
                    // with And.
                    SQL.Restriction innerResctriction = null;
                    if (_validFromSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerResctriction = TableInfo.ValidFrom.Equal(S.Parameter(_validFrom));
                    }
                    else
                    {
                        innerResctriction = TableInfo.ValidFrom.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_validFrom, _validFromSearchType)), S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_validFrom, _validFromSearchType)));
                    }
                    if (_validToSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerResctriction = innerResctriction.And(TableInfo.ValidTo.Equal(S.Parameter(_validTo)));
                    }
                    else
                    {
                        innerResctriction = innerResctriction.And(TableInfo.ValidTo.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_validTo, _validToSearchType)), S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_validTo, _validToSearchType))));
                    }
                    // The IsActive parameter is built with the overload that takes a second true
                    // argument, unlike the date parameters, and is joined last with And.
                    innerResctriction = innerResctriction.And(TableInfo.IsActive.Equal(S.Parameter(_isActive, true)));

                    return innerResctriction;
                }
            }
        }
        /// <summary>
        /// Like IdxValidFromValidToIsActive with an added equality test on IsERPCopy.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxValidFromValidToIsActiveIsERPCopy : PriceListRows.PriceListRowsIdx
        {
            private System.DateTime _validFrom;
            private System.DateTime _validTo;
            private short _isActive;
            /// <summary>
            /// Short flag, stored and copied like _isActive.
            /// </summary>
            private short _isERPCopy;
            private ZenreTix.Util.DateTimeSearchType _validFromSearchType = ZenreTix.Util.DateTimeSearchType.Exact;
            private ZenreTix.Util.DateTimeSearchType _validToSearchType = ZenreTix.Util.DateTimeSearchType.Exact;

            public IdxValidFromValidToIsActiveIsERPCopy(System.DateTime validFrom, System.DateTime validTo, short isActive, short isERPCopy)      
            {
                _validFrom   = validFrom;
                _validTo   = validTo;
                _isActive   = isActive;
                _isERPCopy   = isERPCopy;
            }

            /// <summary>
            /// Validates both search types before storing anything, the same as the other date
            /// indexes.
            /// </summary>
            public IdxValidFromValidToIsActiveIsERPCopy(System.DateTime validFrom, ZenreTix.Util.DateTimeSearchType validFromSearchType, System.DateTime validTo, ZenreTix.Util.DateTimeSearchType validToSearchType, short isActive, short isERPCopy)
            {
                if (validFromSearchType == ZenreTix.Util.DateTimeSearchType.None) { throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'validFromSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType), validFromSearchType, true);                }
                if (validToSearchType == ZenreTix.Util.DateTimeSearchType.None) { throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'validToSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType), validToSearchType, true);                }
                _validFrom   = validFrom;
                _validFromSearchType = validFromSearchType;
                _validTo   = validTo;
                _validToSearchType = validToSearchType;
                _isActive   = isActive;
                _isERPCopy   = isERPCopy;
            }

            public System.DateTime ValidFrom
            {
                get { return _validFrom; }
                set
                {
                    _validFrom   = value;
                    OnIndexChanged();
                }
            }
            public System.DateTime ValidTo
            {
                get { return _validTo; }
                set
                {
                    _validTo   = value;
                    OnIndexChanged();
                }
            }
            public short IsActive
            {
                get { return _isActive; }
                set
                {
                    _isActive   = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Changing this flag also calls OnIndexChanged, like every other filter value here.
            /// </summary>
            public short IsERPCopy
            {
                get { return _isERPCopy; }
                set
                {
                    _isERPCopy   = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies the exact dates and both flags, so a row from AddNew satisfies every equality
            /// part of the filter.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PriceListRow row = (PriceListRow)baseRow;
                if (_validFromSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.ValidFrom = _validFrom;
                }
                if (_validToSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.ValidTo = _validTo;
                }
                row.IsActive = _isActive;
                row.IsERPCopy = _isERPCopy;
            }


            protected override SQL.Restriction InnerRestriction
            {
                get
                {
                    // Dates are handled the same way as in the other date indexes, and the two
                    // flag tests follow, joined with And.
                    SQL.Restriction innerResctriction = null;
                    if (_validFromSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerResctriction = TableInfo.ValidFrom.Equal(S.Parameter(_validFrom));
                    }
                    else
                    {
                        innerResctriction = TableInfo.ValidFrom.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_validFrom, _validFromSearchType)), S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_validFrom, _validFromSearchType)));
                    }
                    if (_validToSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerResctriction = innerResctriction.And(TableInfo.ValidTo.Equal(S.Parameter(_validTo)));
                    }
                    else
                    {
                        innerResctriction = innerResctriction.And(TableInfo.ValidTo.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_validTo, _validToSearchType)), S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_validTo, _validToSearchType))));
                    }
                    innerResctriction = innerResctriction.And(TableInfo.IsActive.Equal(S.Parameter(_isActive, true)));
                    // IsERPCopy is joined last, after IsActive, with the same second-argument
                    // overload.
                    innerResctriction = innerResctriction.And(TableInfo.IsERPCopy.Equal(S.Parameter(_isERPCopy, true)));

                    return innerResctriction;
                }
            }
        }
        /// <summary>
        /// Index whose filter and ordering are set by the caller instead of being built from fixed
        /// fields.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriceListRows.PriceListRowsIdx
        {
            /// <summary>
            /// Null until set through Restriction, RestrictionAnd or RestrictionOr; while it is
            /// null, InnerRestriction returns null too.
            /// </summary>
            private SQL.Restriction _restriction;
            private SQL.OrderBy _orderBy;

            /// <summary>
            /// Only the ordering object is created here; the restriction is left unset.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = SQL.PrivateSelect.CreateOrderBy();
                
            }

            /// <summary>
            /// Left empty on purpose: a free-form restriction has no fixed field values to copy, so
            /// rows from AddNew stay unset.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override SQL.Restriction InnerRestriction
            {
                get 
                {
                    return _restriction;
                }
            }

            /// <summary>
            /// Returns the OrderBy made in the constructor; callers add sort terms to it through
            /// the OrderBy property.
            /// </summary>
            protected override SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            /// <summary>
            /// Setting this replaces the whole restriction, dropping anything built up with
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
            public SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Read-only, so callers change the ordering object they get back instead of swapping
            /// in a new one.
            /// </summary>
            public SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// The first call on an empty restriction takes the new part as it is; later calls join
            /// with And, so RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
            /// </summary>
            public void RestrictionAnd(SQL.Restriction rightHandSide)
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
            /// Calls combine left to right on the current restriction: RestrictionAnd(a),
            /// RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c).
            /// </summary>
            public void RestrictionOr(SQL.Restriction rightHandSide)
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
