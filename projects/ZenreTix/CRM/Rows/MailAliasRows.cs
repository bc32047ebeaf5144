using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Contracts;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Differences;
using ZenreTix.Factory;
using ZenreTix.Remoting.AppServer;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class MailAliasRows : TableRowsBase
    {
        internal MailAliasRows(MailAliasRow.MailAliasRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Calls the supplied Action delegate for each row in the collection.
        /// </summary>
        public void ForEach(Action<MailAliasRow> whatToDo)
        {
            // The delegate runs on the live list, so adding or removing rows from inside it breaks
            // the enumeration.
            foreach (MailAliasRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row that matches the condition specified.
        /// </summary>
        public MailAliasRow Find(Predicate<MailAliasRow> condition)
        {
            foreach (MailAliasRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            // Null, not an exception, signals that no row matched, including on an empty
            // collection.
            return null;
        }

        /// <summary>
        /// Returns all rows that matches the condition specified.
        /// </summary>
        public MailAliasRows FindAll(Predicate<MailAliasRow> condition)
        {
            // The result is a fresh collection holding the same row objects, so changes to a
            // matched row show in both collections.
            MailAliasRows rows = CreateNew();

            foreach (MailAliasRow row in _innerList)
            {
                if (condition(row))
                {
                    // Goes through Add so the new collection keeps its own bookkeeping for each
                    // row.
                    rows.Add(row);
                }
            }
            return rows;

        }

        /// <returns>A new, initialized empty instance of TableRows</returns>
        public static new MailAliasRows CreateNew()
        {
            // Created through the class factory so a registered subtype can replace this
            // collection.
            return (MailAliasRows) ClassFactory.Create(typeof(MailAliasRows));
        }

        /// <returns>A list of all rows from the DB that matches the query specified.</returns> 
        public static async Task<MailAliasRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToMailAliasRowsAsync(cancellationToken);
        }

        /// <returns>A list of all rows in the DB based on IdxFilterId.</returns> 
        public static async Task<MailAliasRows> GetFromIdxFilterIdAsync(int filterId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxFilterId(filterId).ToMailAliasRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a MailAliasRows from an executed reader.
        /// The reader can be a targeted or untargeted data reader.
        /// If it is targeted, the supplied MailAliasTableInfo can be the same table
        /// as the <see cref="TargetedSoDataReader.TableInfo">reader's TableInfo</see> (i.e. when reader.TableInfo is a MailAliasTableInfo), 
        /// but can also be a MailAliasTableInfo from a different alias, if
        /// the reader's TableInfo is an extended version of MailAlias.
        /// A <see cref="SelectExtension"/> would usually extend the read MailAlias with more columns. And another extension based on 
        /// MailAliasTableInfo could implement the specifics of how to initalize the additional extended properties.
        /// <example>
        /// This example assumes some code has already be written to ensure the selection returns the extended properties
        /// in a reader that can be untargeted or targeted.
        /// <code>
        /// using (MailAliasRows kidRows = MailAliasRows.GetFromReader(reader, MailAliasTable.Instance)) {
        ///    // do something
        /// }
        /// </code>
        /// </example>
        /// 
        /// <example>
        /// This example uses a GetExtendedSelect() from an 'extension' of the MailAliasTableInfo base table info. It may extend
        /// MailAlias with more columns using a <see cref="SelectExtension"/>, and it may implement new TargetedDataRow getters
        /// for the additional extended properties. 
        /// <code>
        /// using (MailAliasRows kidRows = MailAliasRows.GetFromReader(new BigMailAliasTableData().Select().Execute(), new BigMailAliasTableInfo()) {
        ///    // Do something with the additional large text for the BigMailAlias entity.
        ///    foreach( MailAliasRow row in kidRows ) {
        ///        Console.WriteLine( row.BigSurprise );
        ///    }
        /// }
        /// </code>
        /// </example>
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<MailAliasRows> GetFromReaderAsync(SoDataReader reader, MailAliasTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            MailAliasRows result = CreateNew();
            // Rows are read until the reader is exhausted; an empty result gives an empty
            // collection, not null.
            while (await reader.ReadAsync(cancellationToken))
            {
                // The table info passed in, not the reader's own, decides which columns are
                // mapped, which lets an extended table reuse this loader.
                result.Add(MailAliasRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <param name="index">The element to locate in the IList.</param>
        public MailAliasRow this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws from the underlying list.
                return (MailAliasRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a row to the list.
        /// </summary>
        /// <returns>int - The index of the row added.</returns>
        public int Add(MailAliasRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// An overload of the Add(MailAliasRow) method.
        /// Will add multiple rows to the list.
        /// </summary>
        /// <returns> Returns itself to allow chaining.</returns>
        public MailAliasRows AddRange(IEnumerable<MailAliasRow> rows)
        {
            foreach (MailAliasRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates a new, initialized empty instance of TableRow.
        /// </summary>
        /// <returns>An initialized TableRow</returns>
        public MailAliasRow AddNew()
        {
            // CreateChild fills in the index keys, so the returned row already belongs to the
            // collection it was added to.
            MailAliasRow row = (MailAliasRow)CreateChild();
            base.Add( row );
            return row;
        }
        
        /// <summary>
        /// Removes a row from the list.
        /// </summary>
        public void Remove( MailAliasRow row )
        {
            base.Remove(row);
        }

        /// <returns>A new, initialized empty instance of TableRow</returns>
        protected override TableRowBase CreateChild()
        {
            // Built through the factory so a registered row subtype is used.
            MailAliasRow row = (MailAliasRow)ClassFactory.Create( typeof( MailAliasRow ) );
            // Without an index the row stays blank; with one, the index writes its key values into
            // the new row.
            if(_idx != null) 
            {
                // Sentries are taken off while the index sets fields and put back afterwards, so
                // those initial values do not pass through them.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
                        
            return row;
        }    

        /// <summary>
        /// Creates an array of MailAliasRow with all the elements in the collection.
        /// </summary>
        public MailAliasRow[] ToArray()
        {
            return (MailAliasRow[])_innerList.ToArray(typeof(MailAliasRow));
        }

        /// <summary>
        /// Generates a state dump of the first five rows in the collection.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            
            // The header always shows the full count, even when only part of the rows follow.
            sb.AppendFormat("{0} :", Count);
        
            // At most five rows are written to keep the dump short; a sixth or later row is marked
            // only by the trailing ellipsis.
            for(int i = 0; i < Math.Min(5, Count); i++) {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            
            if(Count > 5) {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
        #region Public API with Purpose trait == MailAliasRows
        
        /// <summary>
        /// Contains a collection of parameterized database selection criteria.
        /// Set one of these up to use as in identifier (SearchCriteria) when 
        /// extracting objects from the database.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class MailAliasRowsIdx : MailAliasRow.MailAliasRowIdxBase
        {            
            protected MailAliasRowsIdx() {	}
        }

        /// <summary>
        /// Selects all rows that reference the one single row the link points to.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxFilterId : MailAliasRowsIdx
        {
            /// <summary>
            /// Setting FilterId through the property also raises OnIndexChanged; the constructor
            /// sets the field directly and raises nothing.
            /// </summary>
            int _filterId;

            public IdxFilterId( int filterId)
            {
                _filterId = filterId;
            }
           
            /// <summary>
            /// Unique identifier of saved filter.
            /// </summary>
            public int FilterId
            {
                get { return _filterId; }
                set
                {
                    _filterId = value;
                    // Lets anything bound to this index know the selection criteria changed.
                    OnIndexChanged();
                }
            }            
            
            /// <summary>
            /// Updates the row and marks it as dirty. Not to be used.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                                  ((MailAliasRow)baseRow).FilterId = _filterId;
                                        }
		    
            protected override Restriction InnerRestriction
            {
                get { 
                    // Sent as a parameter, so the value is never written into the SQL text.
                    return TableInfo.FilterId.Equal(S.Parameter(_filterId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MailAliasRowsIdx
        {
            /// <summary>
            /// Null until a restriction is set or combined, in which case no restriction is
            /// applied.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by starts empty and is changed in place; the property has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the row and marks it as dirty. Not to be used.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
                // not used.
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
                get { return _orderBy; }
            }

            /// <summary>
            /// The only criteria you need to specify when using the custom search is the restriction
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// If you want to have your ordered list in a specific order, add the order by criteria.
            /// CustomSearch does not enforce a specific order by default.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {                    
                    return _orderBy;
                }
            }

            /// <summary>
            /// Adds the supplied parameter to any existing restriction with an AND operator.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first combined restriction is taken as is, so And and Or only join from the
                // second call on.
                if( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Adds the supplied parameter to any existing restriction with an OR operator.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Wraps the whole existing restriction, so mixing And and Or calls groups left
                    // to right: A, then And B, then Or C gives (A and B) or C.
                    _restriction = _restriction.Or(rightHandSide);

                }
            }
        }
        #endregion
    }   
}
