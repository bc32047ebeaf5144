/*
 * Holds BinaryObjectRow objects in a typed collection over TableRowsBase, with static loaders that
 * fill it from an index query or a data reader, and nested index classes that each turn one string
 * column plus a search mode into an SQL restriction. Each column index keeps one value and a
 * StringSearchType fixed at construction; InnerRestriction builds an Equal or a Like with %
 * wildcards, and UpdateRow copies the value into a row only for exact search. When a collection
 * was built with an index, AddNew goes through CreateChild so new rows start with that index's
 * values. CustomSearch instead carries a restriction and ordering that the caller assembles.
 */
namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class BinaryObjectRows : TableRowsBase
    {
		/// <summary>
		/// The index goes to the base constructor, and CreateChild later reads _idx to prefill new
		/// rows; being internal, outside code gets collections through CreateNew or the static
		/// loaders instead.
		/// </summary>
		internal BinaryObjectRows(BinaryObjectRow.BinaryObjectRowIdxBase idx) : base(idx)
        {
		}

        public void ForEach(System.Action<BinaryObjectRow> whatToDo)
        {
            // Rows are visited in list order; adding or removing rows of this collection inside
            // the action changes the list being enumerated.
            foreach (BinaryObjectRow innerRow in _innerList) 
                whatToDo(innerRow);
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the collection is
        /// empty.
        /// </summary>
        public BinaryObjectRow Find(System.Predicate<BinaryObjectRow> condition)
        {
            foreach (BinaryObjectRow innerRow in _innerList)
            {
                if (condition(innerRow))
                    return innerRow;
            }
            return null;
        }

        public BinaryObjectRows FindAll(System.Predicate<BinaryObjectRow> condition)
        {
            // The result is a fresh collection with no index, holding the same row instances
            // rather than copies; with no match it is empty, never null.
            BinaryObjectRows result = BinaryObjectRows.CreateNew();

            foreach (BinaryObjectRow innerRow in _innerList)
            {
                if (condition(innerRow))
                    result.Add(innerRow);
            }

            return result;
        }

        public static BinaryObjectRows CreateNew()
        {
            // The instance comes from ClassFactory keyed by this type, and the cast requires
            // whatever it returns to be a BinaryObjectRows.
            return (BinaryObjectRows) ZenreTix.Factory.ClassFactory.Create(typeof(BinaryObjectRows));
        }

        /// <summary>
        /// The attribute has the sync method generator emit a blocking twin of this loader; the
        /// three index loaders below carry no such attribute.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<BinaryObjectRows> GetFromCustomSearchAsync(
            BinaryObjectRows.CustomSearch query,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // The query object does the loading itself; this method only forwards the token and
            // returns its result.
            return await query.ToBinaryObjectRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<BinaryObjectRows> GetFromIdxConceptualTypeAsync(
            string conceptualType,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // The one-argument index constructor means Exact search, so "image" matches only rows
            // whose column equals "image".
            return await new BinaryObjectRows.IdxConceptualType(conceptualType)
                .ToBinaryObjectRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<BinaryObjectRows> GetFromIdxMimeTypeAsync(
            string mimeType,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // Same pattern as the conceptual type loader, with exact equality on the MIME type
            // column.
            return await new BinaryObjectRows.IdxMimeType(mimeType)
                .ToBinaryObjectRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<BinaryObjectRows> GetFromIdxExtraInfoAsync(
            string extraInfo,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // Same pattern again, with exact equality on the extra info column.
            return await new BinaryObjectRows.IdxExtraInfo(extraInfo)
                .ToBinaryObjectRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<BinaryObjectRows> GetFromReaderAsync(
            ZenreTix.Data.SoDataReader reader,
            ZenreTix.CRM.Data.BinaryObjectTableInfo tableInfo,
            System.Threading.CancellationToken cancellationToken = default)
        {
            // The reader is read from its current position and is not disposed here, so the caller
            // still owns it.
            BinaryObjectRows result = BinaryObjectRows.CreateNew();

            // Loops until ReadAsync reports no more rows; an already exhausted reader yields an
            // empty collection.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(BinaryObjectRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Gets a BinaryObjectRow.
        /// </summary>
        public BinaryObjectRow this[int index] => (BinaryObjectRow) _innerList[index];

        /// <summary>
        ///	Adds an existing BinaryObjectRow to BinaryObjectRows.
        /// </summary>
        public int Add(BinaryObjectRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        ///	Adds a collection of existing BinaryObjectRow to BinaryObjectRows.
        /// </summary>
        public BinaryObjectRows AddRange(System.Collections.Generic.IEnumerable<BinaryObjectRow> rows)
        {
            // Rows are appended in enumeration order and the collection itself is returned so
            // calls can be chained; a null sequence throws when foreach starts.
            foreach (BinaryObjectRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        ///	Creates, adds and returns a new BinaryObjectRow.
        /// </summary>
        public BinaryObjectRow AddNew()
        {
            // CreateChild prefills the row from the index, if any, before it is added.
            BinaryObjectRow child = (BinaryObjectRow) CreateChild();
            base.Add(child);
            return child;
        }

        /// <summary>
        ///	Removes an existing BinaryObjectRow from the BinaryObjectRows collection.
        /// </summary>
        public void Remove(BinaryObjectRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Generated internal method.
        /// </summary>
        /// <returns></returns>
        protected override TableRowBase CreateChild()
        {
            BinaryObjectRow row = (BinaryObjectRow) ZenreTix.Factory.ClassFactory.Create(typeof(BinaryObjectRow));

            // A collection loaded or created without an index hands back a blank row.
            if (_idx != null)
            {
                // The row's sentries are taken off before the index writes its values and put back
                // afterwards, so UpdateRow runs on the row without them.
                ZenreTix.CRM.Security.SentryCollection sentriesToCopy = this.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentriesToCopy);
            }

            return row;
        }

        public BinaryObjectRow[] ToArray()
        {
            // Returns a new array, so later adds or removes on the collection do not show up in
            // it.
            return (BinaryObjectRow[]) _innerList.ToArray(typeof(BinaryObjectRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder strRes = new System.Text.StringBuilder();
            // With 7 rows the text is "7 :", then five rows on their own lines, then a "..." line;
            // with 0 rows it is just "0 :".
            strRes.AppendFormat("{0} :", this.Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                strRes.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                strRes.AppendFormat("{0}...", System.Environment.NewLine);
            return strRes.ToString();
        }

        //
        //	Index that must be specified on instantiation
        //
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class BinaryObjectRowsIdx : BinaryObjectRow.BinaryObjectRowIdxBase
        {
        }

        //
        //	Index Classes
        //
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxConceptualType : BinaryObjectRowsIdx
        {
            private string _conceptualType;
            /// <summary>
            /// Defaults to Exact, which is what the one-argument constructor leaves in place.
            /// </summary>
            private ZenreTix.Data.StringSearchType _conceptualTypeSearchType = ZenreTix.Data.StringSearchType.Exact;

            public IdxConceptualType(string conceptualType)
            {
                _conceptualType = conceptualType;
            }

            public IdxConceptualType(string conceptualType,
                ZenreTix.Data.StringSearchType conceptualTypeSearchType)
            {
                _conceptualType = conceptualType;
                _conceptualTypeSearchType = conceptualTypeSearchType;
            }

            /// <summary>
            /// Setting the value raises OnIndexChanged; the search type has no setter and stays as
            /// constructed.
            /// </summary>
            public string ConceptualType
            {
                get => _conceptualType;
                set
                {
                    _conceptualType = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Only Exact copies the value into the row, since in the Like modes it is a fragment;
            /// BeginsWith "img" does not set the column to "img".
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                BinaryObjectRow row = (BinaryObjectRow) baseRow;

                if (_conceptualTypeSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.ConceptualType = _conceptualType;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction cond1 = null;
                    switch (_conceptualTypeSearchType)
                    {
                        // For "image" this yields "image%", EndsWith "%image", Contains "%image%";
                        // any % or _ already in the value also acts as a wildcard in these modes.
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            cond1 = this.TableInfo.ConceptualType.Like(ZenreTix.Data.S.Parameter((_conceptualType + "%")));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            cond1 = this.TableInfo.ConceptualType.Like(ZenreTix.Data.S.Parameter((("%" + _conceptualType))));
                            break;
                        case ZenreTix.Data.StringSearchType.Contains:
                            cond1 = this.TableInfo.ConceptualType.Like(ZenreTix.Data.S.Parameter((("%" + (_conceptualType + "%")))));
                            break;
                        // Exact and any unlisted search type both fall through to here. The value
                        // is compared for equality, so any % or _ inside the value matches only
                        // itself.
                        default:
                            cond1 = this.TableInfo.ConceptualType.Equal(ZenreTix.Data.S.Parameter((_conceptualType)));
                            break;
                    }

                    return cond1;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxMimeType : BinaryObjectRowsIdx
        {
            private string _mimeType;
            /// <summary>
            /// Defaults to Exact, as with the conceptual type index.
            /// </summary>
            private ZenreTix.Data.StringSearchType _mimeTypeSearchType = ZenreTix.Data.StringSearchType.Exact;

            public IdxMimeType(string mimeType)
            {
                _mimeType = mimeType;
            }

            public IdxMimeType(string mimeType,
                ZenreTix.Data.StringSearchType mimeTypeSearchType)
            {
                _mimeType = mimeType;
                _mimeTypeSearchType = mimeTypeSearchType;
            }

            public string MimeType
            {
                get => _mimeType;
                // Changing the value raises OnIndexChanged; the search mode is fixed once
                // constructed.
                set
                {
                    _mimeType = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                BinaryObjectRow row = (BinaryObjectRow) baseRow;

                // A new row gets this MIME type only under exact search.
                if (_mimeTypeSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.MimeType = _mimeType;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction cond1 = null;
                    switch (_mimeTypeSearchType)
                    {
                        // BeginsWith "image/" becomes the pattern "image/%", so "image/png" and
                        // "image/jpeg" both match.
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            cond1 = this.TableInfo.MimeType.Like(ZenreTix.Data.S.Parameter((_mimeType + "%")));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            cond1 = this.TableInfo.MimeType.Like(ZenreTix.Data.S.Parameter((("%" + _mimeType))));
                            break;
                        case ZenreTix.Data.StringSearchType.Contains:
                            cond1 = this.TableInfo.MimeType.Like(ZenreTix.Data.S.Parameter((("%" + (_mimeType + "%")))));
                            break;
                        // Exact search compares the raw value for equality, so a % or _ in the
                        // MIME type matches only itself.
                        default:
                            cond1 = this.TableInfo.MimeType.Equal(ZenreTix.Data.S.Parameter((_mimeType)));
                            break;
                    }

                    return cond1;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxExtraInfo : BinaryObjectRowsIdx
        {
            private string _extraInfo;
            /// <summary>
            /// Defaults to Exact, as in the other column indexes.
            /// </summary>
            private ZenreTix.Data.StringSearchType _extraInfoSearchType = ZenreTix.Data.StringSearchType.Exact;

            public IdxExtraInfo(string extraInfo)
            {
                _extraInfo = extraInfo;
            }

            public IdxExtraInfo(string extraInfo,
                ZenreTix.Data.StringSearchType extraInfoSearchType)
            {
                _extraInfo = extraInfo;
                _extraInfoSearchType = extraInfoSearchType;
            }

            public string ExtraInfo
            {
                get => _extraInfo;
                // Changing the value raises OnIndexChanged; the search mode is fixed once
                // constructed.
                set
                {
                    _extraInfo = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                BinaryObjectRow row = (BinaryObjectRow) baseRow;

                // Only an exact extra info value is copied into a new row.
                if (_extraInfoSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.ExtraInfo = _extraInfo;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction cond1 = null;
                    switch (_extraInfoSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            cond1 = this.TableInfo.ExtraInfo.Like(ZenreTix.Data.S.Parameter((_extraInfo + "%")));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            cond1 = this.TableInfo.ExtraInfo.Like(ZenreTix.Data.S.Parameter((("%" + _extraInfo))));
                            break;
                        // Contains wraps the value in % on both sides, so "abc" becomes "%abc%".
                        case ZenreTix.Data.StringSearchType.Contains:
                            cond1 = this.TableInfo.ExtraInfo.Like(ZenreTix.Data.S.Parameter((("%" + (_extraInfo + "%")))));
                            break;
                        // Exact search compares the raw value for equality, so a % or _ in the
                        // extra info matches only itself.
                        default:
                            cond1 = this.TableInfo.ExtraInfo.Equal(ZenreTix.Data.S.Parameter((_extraInfo)));
                            break;
                    }

                    return cond1;
                }
            }
        }

        /// <summary>
        /// Index that allows you to create a custom search defined by the user.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : BinaryObjectRowsIdx
        {
            /// <summary>
            /// Stays null until the caller sets Restriction or calls RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // Each search starts with its own empty ordering from PrivateSelect.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // No updateable fields for custom searches
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => _restriction;

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Assigning here replaces whatever RestrictionAnd or RestrictionOr built up earlier.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            /// <summary>
            /// The same OrderBy instance is handed out each time, so callers add sort terms to it
            /// in place.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first condition is taken as is; later ones nest around it in call order, so
                // And(a), And(b), Or(c) gives (a And b) Or c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same nesting as RestrictionAnd: the first condition stands alone, and each later
                // one is joined with Or around everything built so far.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
