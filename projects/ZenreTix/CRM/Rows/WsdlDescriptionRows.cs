using System.Collections;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A normal strongly-typed collection ...
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WsdlDescriptionRows : TableRowsBase
    {
        internal WsdlDescriptionRows(WsdlDescriptionRow.WsdlDescriptionRowIdxBase idx) : base(idx){}
        /// <summary>
        /// A strongly-typed ForEach, that operates on <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see>.
        /// </summary>
        /// <param name="whatToDo">The delegate, that operates on <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see> objects.</param>
        public void ForEach(Action<WsdlDescriptionRow> whatToDo)
        {
            foreach(WsdlDescriptionRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// A strongly-typed finder, that finder the first item on <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see> that fits requirements.
        /// </summary>
        /// <param name="condition">The condition that the item must fit to be returned.</param>
        /// <returns>the first <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see> that fits to requirements.</returns>
        public WsdlDescriptionRow Find(Predicate<WsdlDescriptionRow> condition)
        {
            foreach (WsdlDescriptionRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // Null is returned when no row matches or the collection is empty.
            return null;
        }

        /// <summary>
        /// A strongly-typed "FindAll" method, for finding a range.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns><see cref="WsdlDescriptionRows">WsdlDescriptionRowss</see> that fits requirements</returns>
        public WsdlDescriptionRows FindAll(Predicate<WsdlDescriptionRow> condition)
        {
            // The result comes from CreateNew and so has no index. It holds the same row objects
            // as this collection, not copies.
            WsdlDescriptionRows rows = CreateNew();
            foreach (WsdlDescriptionRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }

            return rows;
        }

        /// <summary>
        /// A strongly-typed factory. Use this instead of "new" if you want to 
        /// Create a new instance of <see cref="WsdlDescriptionRows">WsdlDescriptionRowss</see>
        /// </summary>
        /// <returns>A new <see cref="WsdlDescriptionRows">WsdlDescriptionRows</see>/></returns>
        public static WsdlDescriptionRows CreateNew()
        {
            // Creation goes through ClassFactory rather than new. The cast throws if the factory
            // returns a type that does not derive from WsdlDescriptionRows.
            return (WsdlDescriptionRows)ClassFactory.Create(typeof (WsdlDescriptionRows));
        }

        public static async Task<WsdlDescriptionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToWsdlDescriptionRowsAsync( cancellationToken );
        }

        public static async Task<WsdlDescriptionRows> GetFromReaderAsync(SoDataReader reader, WsdlDescriptionTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            
            // Reads until the reader is exhausted. A reader with no rows gives an empty
            // collection.
            while (await reader.ReadAsync( cancellationToken ))
                result.Add(WsdlDescriptionRow.GetFromReader(reader, tableInfo));
            
            return result;
        }

        /// <summary>
        /// A strongly-typed "item" method.
        /// Please note, that you reference this property through []
        /// <code>rowsInstance[index]</code>
        /// </summary>
        /// <param name="index">The index of the item you want</param>
        public WsdlDescriptionRow this[int index] { get { return ((WsdlDescriptionRow)(_innerList[index])); } }

        /// <summary>
        /// Add a <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see> to the collection.
        /// </summary>
        /// <param name="row">A <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see></param>
        /// <returns>The position in which it was added.</returns>
        public int Add(WsdlDescriptionRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained. It calls base.Add directly, so any
        /// override of Add here is not involved.
        /// </summary>
        public WsdlDescriptionRows AddRange(IEnumerable<WsdlDescriptionRow> rows)
        {
            foreach (var row in rows)            
                base.Add(row);
            
            return this;
        }
        /// <summary>
        /// Creates a new instance of <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see> and returns it. 
        /// </summary>
        /// <returns>A new <see cref="WsdlDescriptionRow">WsdlDescriptionRow</see></returns>
        public WsdlDescriptionRow AddNew()
        {
            // Going through CreateChild means the index, when present, is applied to the new row
            // before it is added.
            WsdlDescriptionRow row= (WsdlDescriptionRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see> from the collection.
        /// </summary>
        /// <param name="row">A <see cref="WsdlDescriptionRow">WsdlDescriptionRows</see> to remove.</param>
        public void Remove(WsdlDescriptionRow row)
        {
            base.Remove(row);
        }
        protected override TableRowBase CreateChild()
        {
            WsdlDescriptionRow row = (WsdlDescriptionRow)ClassFactory.Create(typeof(WsdlDescriptionRow)); 
            // Rows created without an index skip UpdateRow and keep their sentries untouched. The
            // sentries are removed before UpdateRow and added back after it, so the index update
            // runs on a row without them.
            if(_idx != null)
            {
                //So the aggregate root reference is fixed
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        /// <summary>
        /// Strongly-typed ToArray
        /// </summary>
        public WsdlDescriptionRow[] ToArray()
        {
            // Copies the rows into a typed array. The cast needs every element to be a
            // WsdlDescriptionRow.
            return (WsdlDescriptionRow[]) (_innerList.ToArray(typeof (WsdlDescriptionRow)));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat( "{0} :", Count );

            // At most five rows are listed. For example, with Count 7 the text is "7 :", followed
            // by five row lines and a final "..." line.
            for (int i = 0; i < Math.Min( 5, Count ); i++)
            {
                sb.AppendFormat( "{0}{1}", Environment.NewLine, this[ i ].ToString() );
            }

            if (Count > 5)
                sb.AppendFormat( "{0}...", Environment.NewLine );

            return sb.ToString();
        }

        /// <summary>
        /// Baseclass for all indices for WsdlDescription
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class WsdlDescriptionRowsIdx : WsdlDescriptionRow.WsdlDescriptionRowIdxBase
        {
            protected WsdlDescriptionRowsIdx() { }
        }

        /// <summary>
        /// Custom search within the data of <see cref="WsdlDescriptionRows">WsdlDescription</see>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WsdlDescriptionRows.WsdlDescriptionRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            /// <summary>
            /// A custom search assigns nothing to rows created through it.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            public CustomSearch()
            {
                // The OrderBy instance is created once and has no setter. Callers add ordering to
                // this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }
            /// <summary>
            /// You can use this property to set a sql restriction, that spans all fields of <see cref="WsdlDescriptionTableInfo"/>.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>
            /// You can use this property to set orderby, based off of all fields in <see cref="WsdlDescriptionTableInfo"/>
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }
            /// <summary>
            /// Add a <see cref="Restriction">Restriction</see> to the current restriction through AND.
            /// </summary>
            /// <param name="rightHandSide">Restriction to compare the current restriction to</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added is adopted as it is. Later calls combine it with the
                // existing one, which stays on the left-hand side.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Add a <see cref="Restriction">Restriction</see> to the current restriction through OR.
            /// </summary>
            /// <param name="rightHandSide">Restriction to compare the current restriction to</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first restriction added is adopted as it is. Later calls combine it with the
                // existing one through OR, with the existing one on the left-hand side.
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
