/*
 * Holds a typed collection of DocumentLink rows and the index classes that choose which rows it
 * holds. Each Idx class keeps one integer key, writes that key into new rows through UpdateRow and
 * supplies an equality Restriction on the matching column. CustomSearch instead keeps a
 * caller-built Restriction and an OrderBy. The static GetFrom methods hand back an index where a
 * DocumentLinkRows is expected, so they depend on an implicit conversion from the index types to
 * this collection. The class and most members carry Obsolete with error set to true, so any code
 * outside an obsolete context that names them fails to compile.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;

    [Obsolete("Table DocumentLink is no longer in use", true)]
    public class DocumentLinkRows : TableRowsBase
    {
        internal DocumentLinkRows(DocumentLinkRow.DocumentLinkRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Chains to the one-argument constructor first, so the index is already passed to the base
        /// before RowsLoad runs with the handler factory.
        /// </summary>
        internal DocumentLinkRows(DocumentLinkRow.DocumentLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public static DocumentLinkRows CreateNew()
        {
            // The cast throws InvalidCastException if ClassFactory returns an object of another
            // type for this type key.
            return (DocumentLinkRows) ClassFactory.Create(typeof (DocumentLinkRows));
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public static DocumentLinkRows GetFromCustomSearch(CustomSearch query)
        {
            // No cast or new collection is made here; the assignment compiles only through an
            // implicit conversion from CustomSearch to DocumentLinkRows.
            DocumentLinkRows rows = query;
            return rows;
        }

        public static DocumentLinkRows GetFromIdxDocumentId(int documentId)
        {
            // Same implicit conversion as in GetFromCustomSearch, applied to an IdxDocumentId
            // holding the given value; the GetFromIdx methods below follow the same pattern.
            return new IdxDocumentId(documentId);
        }

        public static DocumentLinkRows GetFromIdxSaleId(int saleId)
        {
            return new IdxSaleId(saleId);
        }

        public static DocumentLinkRows GetFromIdxId1(int id1)
        {
            return new IdxId1(id1);
        }

        public static DocumentLinkRows GetFromIdxPersonId(int personId)
        {
            return new IdxPersonId(personId);
        }

        public static DocumentLinkRows GetFromIdxId2(int id2)
        {
            return new IdxId2(id2);
        }

        public static DocumentLinkRows GetFromIdxAppointmentId(int appointmentId)
        {
            return new IdxAppointmentId(appointmentId);
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public static DocumentLinkRows GetFromReader(SoDataReader reader, DocumentLinkTableInfo tableInfo)
        {
            // The collection comes from CreateNew, so it has no index; an empty reader yields an
            // empty collection, and the reader is left where Read returned false.
            DocumentLinkRows rows = CreateNew();
            while (reader.Read())
            {
                rows.Add(DocumentLinkRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

        public DocumentLinkRow this[int index]
        {
            get
            {
                // The cast throws if the stored item is not a DocumentLinkRow; an index out of
                // range is reported by the inner list.
                return (DocumentLinkRow) _innerList[index];
            }
        }

        public int Add(DocumentLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Creates a row through CreateChild, so it already carries the index key, then adds it.
        /// For example, on a collection from GetFromIdxSaleId(7) the returned row has SaleId 7.
        /// </summary>
        public DocumentLinkRow AddNew()
        {
            DocumentLinkRow row = (DocumentLinkRow) CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(DocumentLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Builds the row through ClassFactory and, when an index is set, lets it write its key
        /// value into the row.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            DocumentLinkRow row = (DocumentLinkRow) ClassFactory.Create(typeof (DocumentLinkRow));
            if (_idx != null)
            {
                // The row's sentries are taken off while the index writes its key value and are
                // added back afterwards, so the write happens with no sentry attached.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public DocumentLinkRow[] ToArray()
        {
            // Copies the inner list into a typed array; changing the returned array does not
            // reorder or replace items in the collection.
            return (DocumentLinkRow[]) _innerList.ToArray(typeof (DocumentLinkRow));
        }

        /// <summary>
        /// Shared base for every index in this class, tying each to
        /// DocumentLinkRow.DocumentLinkRowIdxBase and so to the same TableInfo.
        /// </summary>
        public abstract class DocumentLinkRowsIdx : DocumentLinkRow.DocumentLinkRowIdxBase
        {
            protected DocumentLinkRowsIdx()
            {
            }
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public sealed class IdxDocumentId : DocumentLinkRows.DocumentLinkRowsIdx
        {
            /// <summary>
            /// The key this index filters on and writes into new rows; the other Idx classes keep
            /// one field the same way.
            /// </summary>
            private int _documentId;

            [Obsolete("Table DocumentLink is no longer in use", true)]
            public IdxDocumentId(int documentId)
            {
                _documentId = documentId;
            }

            public int DocumentId
            {
                get
                {
                    return _documentId;
                }
                set
                {
                    // The field is updated before OnIndexChanged, so anything it triggers reads
                    // the new value.
                    _documentId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Called from CreateChild, so every row added through AddNew gets this DocumentId.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                DocumentLinkRow link = (DocumentLinkRow) row;
                link.DocumentId = _documentId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Equality restriction on the DocumentId column against the stored value
                    // passed through S.Parameter; changing the property changes what the next read
                    // of this restriction returns.
                    restriction = TableInfo.DocumentId.Equal(S.Parameter(_documentId));
                    return restriction;
                }
            }
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public sealed class IdxSaleId : DocumentLinkRows.DocumentLinkRowsIdx
        {
            private int _saleId;

            [Obsolete("Table DocumentLink is no longer in use", true)]
            public IdxSaleId(int saleId)
            {
                _saleId = saleId;
            }

            public int SaleId
            {
                get
                {
                    return _saleId;
                }
                set
                {
                    _saleId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row)
            {
                DocumentLinkRow link = (DocumentLinkRow) row;
                // Same role as in IdxDocumentId: rows made by AddNew get this SaleId.
                link.SaleId = _saleId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    restriction = TableInfo.SaleId.Equal(S.Parameter(_saleId));
                    return restriction;
                }
            }
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public sealed class IdxId1 : DocumentLinkRows.DocumentLinkRowsIdx
        {
            private int _id1;

            [Obsolete("Table DocumentLink is no longer in use", true)]
            public IdxId1(int id1)
            {
                _id1 = id1;
            }

            public int Id1
            {
                get
                {
                    return _id1;
                }
                set
                {
                    _id1 = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row)
            {
                DocumentLinkRow link = (DocumentLinkRow) row;
                // Writes Id1 on new rows, matching the column InnerRestriction filters on.
                link.Id1 = _id1;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    restriction = TableInfo.Id1.Equal(S.Parameter(_id1));
                    return restriction;
                }
            }
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public sealed class IdxPersonId : DocumentLinkRows.DocumentLinkRowsIdx
        {
            private int _personId;

            [Obsolete("Table DocumentLink is no longer in use", true)]
            public IdxPersonId(int personId)
            {
                _personId = personId;
            }

            public int PersonId
            {
                get
                {
                    return _personId;
                }
                set
                {
                    _personId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row)
            {
                DocumentLinkRow link = (DocumentLinkRow) row;
                // Writes PersonId on new rows, matching the column InnerRestriction filters on.
                link.PersonId = _personId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    restriction = TableInfo.PersonId.Equal(S.Parameter(_personId));
                    return restriction;
                }
            }
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public sealed class IdxId2 : DocumentLinkRows.DocumentLinkRowsIdx
        {
            private int _id2;

            [Obsolete("Table DocumentLink is no longer in use", true)]
            public IdxId2(int id2)
            {
                _id2 = id2;
            }

            public int Id2
            {
                get
                {
                    return _id2;
                }
                set
                {
                    _id2 = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row)
            {
                DocumentLinkRow link = (DocumentLinkRow) row;
                // Writes Id2 on new rows, matching the column InnerRestriction filters on.
                link.Id2 = _id2;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    restriction = TableInfo.Id2.Equal(S.Parameter(_id2));
                    return restriction;
                }
            }
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public sealed class IdxAppointmentId : DocumentLinkRows.DocumentLinkRowsIdx
        {
            private int _appointmentId;

            [Obsolete("Table DocumentLink is no longer in use", true)]
            public IdxAppointmentId(int appointmentId)
            {
                _appointmentId = appointmentId;
            }

            public int AppointmentId
            {
                get
                {
                    return _appointmentId;
                }
                set
                {
                    _appointmentId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row)
            {
                DocumentLinkRow link = (DocumentLinkRow) row;
                // Writes AppointmentId on new rows, matching the column InnerRestriction filters
                // on.
                link.AppointmentId = _appointmentId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    restriction = TableInfo.AppointmentId.Equal(S.Parameter(_appointmentId));
                    return restriction;
                }
            }
        }

        [Obsolete("Table DocumentLink is no longer in use", true)]
        public sealed class CustomSearch : DocumentLinkRows.DocumentLinkRowsIdx
        {
            /// <summary>
            /// Starts as null until set or built through RestrictionAnd or RestrictionOr.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            [Obsolete("Table DocumentLink is no longer in use", true)]
            public CustomSearch()
            {
                // The OrderBy instance is made once here; the OrderBy property has no setter, so
                // this same object is the one InnerOrderBy returns.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty: rows created under a custom search get no key values written, since no
            /// single column is implied.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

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
                // Replaces anything built with RestrictionAnd or RestrictionOr; setting null makes
                // the next of those calls start fresh.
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
            /// The first call just stores the argument; later calls wrap the current restriction.
            /// Calls combine left to right with no precedence: RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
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
            /// Mirrors RestrictionAnd with Or; a first call on a null restriction stores the
            /// argument as it is.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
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
