using ZenreTix.Data;
#region Auto generated file
/* THIS FILE IS AUTO-GENERATED. DO NOT MAKE CHANGES TO THIS FILE */
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///Class that implements methods for get and set records of 'ShipmentTypeReservation' table. 
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ShipmentTypeReservationRows : TableRowsBase
    {
        internal ShipmentTypeReservationRows(ShipmentTypeReservationRow.ShipmentTypeReservationRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Performs the specified action on each element of the ShipmentTypeReservationRows list.
        /// </summary>
        public void ForEach(System.Action<ShipmentTypeReservationRow> whatToDo)
        {
            foreach (ShipmentTypeReservationRow a in _innerList)
            {
                whatToDo(a);
            }
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the ShipmentTypeReservationRows list.
        /// </summary>
        public ShipmentTypeReservationRow Find(System.Predicate<ShipmentTypeReservationRow> condition)
        {
            foreach (ShipmentTypeReservationRow a in _innerList)
            {
                if (condition(a))
                {
                    // Returns the first match in list order. The method returns null when nothing
                    // matches or the list is empty.
                    return a;
                }
            }
            return null;
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate, within the ShipmentTypeReservationRows list.
        /// </summary>
        public ShipmentTypeReservationRows FindAll(System.Predicate<ShipmentTypeReservationRow> condition)
        {
            // The result comes from CreateNew, so it has no index, and AddNew on it will not
            // prefill key fields. Matching rows are shared with this list, not copied.
            ShipmentTypeReservationRows resultRow = CreateNew();
            foreach (ShipmentTypeReservationRow a in _innerList)
            {
                if (condition(a))
                {
                    resultRow.Add(a);
                }
            }
            return resultRow;
        }

        /// <summary>
        /// Creates a new instance of the ShipmentTypeReservationRows class.
        /// </summary>
        public static ShipmentTypeReservationRows CreateNew()
        {
            // Creation goes through ClassFactory instead of the constructor. The cast throws if
            // the factory returns a type that is not ShipmentTypeReservationRows.
            return (ShipmentTypeReservationRows)ZenreTix.Factory.ClassFactory.Create(typeof(ShipmentTypeReservationRows));
        }

        /// <summary>
        /// Retrieves a set of ShipmentTypeReservationRows based on the serach criterias
        /// </summary>
        /// <param name="query">CustomSearch search</param>
        public static async global::System.Threading.Tasks.Task<ShipmentTypeReservationRows> GetFromCustomSearchAsync(ShipmentTypeReservationRows.CustomSearch query, global::System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToShipmentTypeReservationRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves all the rows matching that comply with the IdxPersonId criteria.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<ShipmentTypeReservationRows> GetFromIdxPersonIdAsync(int personId, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // This is shorthand for a search built from the IdxPersonId index.
            return await new IdxPersonId(personId).ToShipmentTypeReservationRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves all the rows matching that comply with the IdxShipmentTypeId criteria.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<ShipmentTypeReservationRows> GetFromIdxShipmentTypeIdAsync(int shipmentTypeId, global::System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxShipmentTypeId(shipmentTypeId).ToShipmentTypeReservationRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves all the rows matching that comply with the IdxShipmentTypeIdPersonId criteria.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<ShipmentTypeReservationRows> GetFromIdxShipmentTypeIdPersonIdAsync(int shipmentTypeId, int personId, global::System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxShipmentTypeIdPersonId(shipmentTypeId, personId).ToShipmentTypeReservationRowsAsync(cancellationToken);
        }

        /// <summary>
        /// This methid is called when a ShipmentTypeReservationRow object is initilazed from a reader
        /// </summary>
        public static new async global::System.Threading.Tasks.Task<ShipmentTypeReservationRows> GetFromReaderAsync(global::ZenreTix.Data.SoDataReader reader, global::ZenreTix.CRM.Data.ShipmentTypeReservationTableInfo tableInfo, global::System.Threading.CancellationToken cancellationToken = default)
        {
            ShipmentTypeReservationRows result = CreateNew();



            // Reads until the reader is exhausted, so the reader is left at its end. Each read
            // receives the cancellation token.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ShipmentTypeReservationRow.GetFromReader(reader, tableInfo));

            }

            return result;
        }

        /// <summary>
        /// Allows you to get a specific element by numeric index.
        /// </summary>
        public ShipmentTypeReservationRow this[int index]
        {
            get
            {
                // The cast relies on the list holding only ShipmentTypeReservationRow items, which
                // the typed Add, AddRange and AddNew keep true.
                return (ShipmentTypeReservationRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a ShipmentTypeReservationRow to the end of the ShipmentTypeReservationRows.
        /// </summary>
        public new int Add(ShipmentTypeReservationRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        ///  Copies the elements of the provided ShipmentTypeReservationRow enumerable to the end of the ShipmentTypeReservationRows.
        /// </summary>
        public ShipmentTypeReservationRows AddRange(global::System.Collections.Generic.IEnumerable<ShipmentTypeReservationRow> rows)
        {
            foreach (ShipmentTypeReservationRow a in rows)
            {
                base.Add(a);
            }
            return this;
        }

        /// <summary>
        /// Creates a new ShipmentTypeReservationRow and adds it the ShipmentTypeReservationRows.
        /// </summary>
        public ShipmentTypeReservationRow AddNew()
        {
            // Rows are made through CreateChild, so any index values are applied before the row is
            // added.
            ShipmentTypeReservationRow o = (ShipmentTypeReservationRow)this.CreateChild();
            base.Add(o);
            return o;
        }

        /// <summary>
        /// Removes all occurrences of a specific ShipmentTypeReservationRow from the ShipmentTypeReservationRows.
        /// </summary>
        public new void Remove(ShipmentTypeReservationRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates an ShipmentTypeReservation row
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var row = (ShipmentTypeReservationRow)ZenreTix.Factory.ClassFactory.Create(typeof(ShipmentTypeReservationRow));
            // _idx is set only when the collection was built from an index. Only then do new
            // children get their key fields filled in.
            if (_idx != null)
            {
                // Since rows can't have two sentry collections
                // we need to take it away from the row
                // and store it inside the sentry collection
                // (which can handle multiple sentry collections)
                ZenreTix.CRM.Security.SentryCollection sc = RemoveSentriesFrom(row);
                // This fills the key fields from the index; for example, IdxPersonId sets
                // PersonId. Rows made through AddNew then match the collection's criteria.
                _idx.UpdateRow(row);
                row.Sentries.Add(sc);
            }
            return row;
        }

        /// <summary>
        /// Converts this ShipmentTypeReservationRows into an array of ShipmentTypeReservationRows objects.
        /// </summary>
        public ShipmentTypeReservationRow[] ToArray()
        {
            // Throws if any item in the list is not a ShipmentTypeReservationRow.
            return (ShipmentTypeReservationRow[])_innerList.ToArray(typeof(ShipmentTypeReservationRow));
        }

        /// <summary>
        /// Returns a string representation of this ShipmentTypeReservationRows that includes the first five
        /// elements.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are shown. For example, 12 rows give the count line, five rows,
            // then "...".
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Base abstract class for the ShipmentTypeReservationRow's indexers. 
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ShipmentTypeReservationRowsIdx : ShipmentTypeReservationRow.ShipmentTypeReservationRowIdxBase
        {
            /// <summary>
            /// Constructor of base class.
            /// </summary>
            protected ShipmentTypeReservationRowsIdx()
            {
            }
        }

        /// <summary>
        /// Class to hold the index PersonId for ShipmentTypeReservationRow.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxPersonId : ShipmentTypeReservationRowsIdx
        {
            private int _personId;

            /// <summary>
            /// Constructor of the index class
            /// </summary>
            public IdxPersonId(int personId)
            {
                _personId = personId;
            }

            /// <summary>
            /// Automatically generated property
            /// </summary>
            public int PersonId
            {
                get
                {
                    return _personId;
                }
                set
                {
                    _personId = value;
                    // The setter reports the change through OnIndexChanged. The constructor sets
                    // the field directly and does not report it.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Implementation of method to update a ShipmentTypeReservationRow
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ShipmentTypeReservationRow)baseRow).PersonId = _personId;
            }

            /// <summary>
            /// Implementation of the restriction for the index
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The value goes in as a parameter, not as literal SQL text.
                    return TableInfo.PersonId.Equal(S.Parameter(_personId));
                }
            }
        }

        /// <summary>
        /// Class to hold the index ShipmentTypeId for ShipmentTypeReservationRow.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxShipmentTypeId : ShipmentTypeReservationRowsIdx
        {
            private int _shipmentTypeId;

            /// <summary>
            /// Constructor of the index class
            /// </summary>
            public IdxShipmentTypeId(int shipmentTypeId)
            {
                _shipmentTypeId = shipmentTypeId;
            }

            /// <summary>
            /// Automatically generated property
            /// </summary>
            public int ShipmentTypeId
            {
                get
                {
                    return _shipmentTypeId;
                }
                set
                {
                    _shipmentTypeId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Implementation of method to update a ShipmentTypeReservationRow
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ShipmentTypeReservationRow)baseRow).ShipmentTypeId = _shipmentTypeId;
            }

            /// <summary>
            /// Implementation of the restriction for the index
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ShipmentTypeId.Equal(S.Parameter(_shipmentTypeId));
                }
            }
        }

        /// <summary>
        /// Class to hold the index ShipmentTypeIdPersonId for ShipmentTypeReservationRow.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxShipmentTypeIdPersonId : ShipmentTypeReservationRowsIdx
        {
            private int _shipmentTypeId;
            private int _personId;

            /// <summary>
            /// Constructor of the index class
            /// </summary>
            public IdxShipmentTypeIdPersonId(int shipmentTypeId, int personId)
            {
                _shipmentTypeId = shipmentTypeId;
                _personId = personId;
            }

            /// <summary>
            /// Automatically generated property
            /// </summary>
            public int ShipmentTypeId
            {
                get
                {
                    return _shipmentTypeId;
                }
                set
                {
                    _shipmentTypeId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Automatically generated property
            /// </summary>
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

            /// <summary>
            /// Implementation of method to update a ShipmentTypeReservationRow
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ShipmentTypeReservationRow row = (ShipmentTypeReservationRow)baseRow;
                row.ShipmentTypeId = _shipmentTypeId;
                row.PersonId = _personId;
            }

            /// <summary>
            /// Implementation of the restriction for the index
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Both conditions must hold for a row to match.
                    return TableInfo.ShipmentTypeId.Equal(S.Parameter(_shipmentTypeId)).And(TableInfo.PersonId.Equal(S.Parameter(_personId)));
                }
            }
        }

        /// <summary>
        /// Class to hold the conditions for a custom search
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ShipmentTypeReservationRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Creates a new instance of the <see cref="CustomSearch"/> class.
            /// </summary>
            public CustomSearch()
            {
                // Built at construction, so InnerOrderBy and OrderBy never return null.
                _orderBy = new ZenreTix.Data.SQL.OrderBy();
            }

            /// <summary>
            /// Needs to be here for ClassFactory to be happy
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Implementation of the restriction for the index
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction is set or RestrictionAnd or RestrictionOr is called.
                    return _restriction;
                }
            }

            /// <summary>
            /// As the custom search has no natural ORDER BY columns
            /// we add a dummy one so that the paging domain can add a parameter to this
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Get/Set the current restriction
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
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

            /// <summary>
            /// Get the orderby part for the Custom search.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Helper method for LINQ where clauses.
            /// AND's the existing restriction with the
            /// supplied rightHandSide restriction.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call takes the right-hand side as it is, so there is no empty term to
                // combine with. And(a) then And(b) gives a AND b.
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
            /// Helper method for LINQ where clauses.
            /// OR's the existing restriction with the
            /// supplied rightHandSide restriction.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Calls nest to the left: And(a), And(b), then Or(c) gives (a AND b) OR c, not
                    // a AND (b OR c).
                    _restriction = _restriction.Or(rightHandSide);
                }
            }

        }
    }
}
#endregion
