namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Text;
    
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;

    using DSL;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics.CodeCoverage;
    
    /// <summary>
    /// A collection of <see cref="TagsHeadingLinkRow"/>s, with methods for adding and removing rows.
    /// Use the ForEach, Find and FindAll methods to access actual rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TagsHeadingLinkRows : TableRowsBase
    {
        /// <summary>
        /// Use: Creates the collection of rows.
        /// </summary>
        /// <param name="idx">Index to use when running queries - Calculators queries will run automatically when changed.</param>
        internal TagsHeadingLinkRows(TagsHeadingLinkRow.TagsHeadingLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Use: Runs the 'whatToDo' on each row in this collection.
        /// </summary>
        /// <param name="whatToDo">Delegate for the action to take on each row.</param>
        public void ForEach(Action<TagsHeadingLinkRow> whatToDo)
        {
            // The action runs directly over the live inner list, so adding or removing rows from
            // inside whatToDo changes the list while it is being enumerated.
            foreach (TagsHeadingLinkRow row in base._innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Use: Used to see if a row meeting specified criteria can be found. Returns the first occurrence of a match.
        /// </summary>
        /// <param name="condition">Predicate to apply to each row.</param>
        /// <returns>The first matching <see cref="TagsHeadingLinkRow"/></returns>
        public TagsHeadingLinkRow Find(Predicate<TagsHeadingLinkRow> condition)
        {
            foreach (TagsHeadingLinkRow row in base._innerList)
                if (condition(row))
                    return row;

            // Returns null rather than throwing when nothing matches, and also when the collection
            // is empty.
            return null;
        }

        /// <summary>
        /// Use: Used to retrieve rows meeting specified criteria can be found. No matches returns an empty collection.
        /// </summary>
        /// <param name="condition">Predicate to apply to each row.</param>
        /// <returns>All rows that met the conditions.</returns>
        public TagsHeadingLinkRows FindAll(Predicate<TagsHeadingLinkRow> condition)
        {
            // The result is built through the class factory, so it is of the same registered
            // subtype as CreateNew. It has no index attached, and it holds the same row objects as
            // this collection, not copies.
            TagsHeadingLinkRows findAll = CreateNew();

            foreach (TagsHeadingLinkRow row in base._innerList)
                if (condition(row))
                    findAll.Add(row);

            return findAll;
        }

        /// <summary>
        /// Use: Instantiates an object of the right subtype of <see cref="TagsHeadingLinkRows"/>
        /// </summary>
        public static TagsHeadingLinkRows CreateNew()
        {
            // The class factory decides which concrete type is created, so a registered subclass
            // replaces this class wherever CreateNew is used.
            return (TagsHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(TagsHeadingLinkRows));
        }
        /// <summary>
        /// Use: Retrieving a new <see cref="TagsHeadingLinkRows"/>-object from a custom search based on the specified query.
        /// </summary>
        /// <param name="query">The query describes what the search must match.</param>
        public static async Task<TagsHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query's restriction and order by decide which rows are returned; a CustomSearch
            // with no restriction set gives none of its own.
            return await query.ToTagsHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Use: Retrieving a new <see cref="TagsHeadingLinkRows"/>-object from the index 'IdxTagsId'.
        /// </summary>
        /// <param name="tagsId">The TagsId for the criteria for the search.</param>
        public static async Task<TagsHeadingLinkRows> GetFromIdxTagsIdAsync(int tagsId, CancellationToken cancellationToken = default)
        {
            return await new TagsHeadingLinkRows.IdxTagsId(tagsId).ToTagsHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Use: Retrieving a new <see cref="TagsHeadingLinkRows"/>-object from the index 'IdxHeadingId'.
        /// </summary>
        /// <param name="headingId">The HeadingId for the criteria for the search.</param>
        public static async Task<TagsHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            return await new TagsHeadingLinkRows.IdxHeadingId(headingId).ToTagsHeadingLinkRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Creates a list of TagsHeadingLinkRow objects from a SoDataReader containing columns from TagsHeadingLink
        /// </summary>
        /// <param name="reader">reader that MUST contain all columns from TagsHeadingLink</param>
        public static async Task<TagsHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, TagsHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reads continue until the reader is exhausted, and each position is turned into one
            // row. The reader is not closed or disposed here.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Every TagsHeadingLink column has to be present in the reader, as the summary
                // requires, for the row to be built.
                result.Add(TagsHeadingLinkRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// Use: Gets a <see cref="TagsHeadingLinkRow"/>-object from the collection.
        /// </summary>
        /// <param name="index">Index of the row in the collection.</param>
        public TagsHeadingLinkRow this[int index]
        {
            get
            {
                // The cast assumes that only TagsHeadingLinkRow objects were ever added; an index
                // outside the range throws.
                return (TagsHeadingLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Use: Adds a row to the <see cref="TagsHeadingLinkRows"/> collection.
        /// </summary>
        /// <param name="row"></param>
        public int Add(TagsHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Use: Adds multiple <see cref="TagsHeadingLinkRow"/>s.
        /// </summary>
        /// <param name="rows"></param>
        public TagsHeadingLinkRows AddRange(IEnumerable<TagsHeadingLinkRow> rows)
        {
            foreach (var row in rows)
            {
                // Each row goes to the base Add one at a time, and the method returns this
                // collection so calls can be chained.
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Adds a new 'blank' <see cref="TagsHeadingLinkRow"/> to the collection, which can be initialized by setting the properties.
        /// </summary>
        public TagsHeadingLinkRow AddNew()
        {
            // CreateChild fills in the field that comes from the index, such as TagsId or
            // HeadingId, before the row is added, so a new row already matches the query that
            // loaded this collection.
            TagsHeadingLinkRow row = (TagsHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }
        /// <summary>
        /// Use: Removes a row from the <see cref="TagsHeadingLinkRows"/> collection.
        /// </summary>
        /// <param name="row"></param>
        public void Remove(TagsHeadingLinkRow row)
        {
            base.Remove(row);
        }
        /// <summary>
        /// Use: Creates a <see cref="TableRowBase"/> that knows how to update this collection of rows.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            TagsHeadingLinkRow child = (TagsHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(TagsHeadingLinkRow));

            // The sentries are taken off the child before the index writes into it and are put
            // back afterwards. This way, filling in the indexed field while the row is created
            // passes through no sentry. A collection without an index returns a blank child.
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }

            return child;
        }

        /// <summary>
        /// Use: Converts the collection to a simple array.
        /// </summary>
        /// <returns>An array of <see cref="TagsHeadingLinkRow"/>.</returns>
        public TagsHeadingLinkRow[] ToArray()
        {
            // The array is typed as TagsHeadingLinkRow[], which needs every element of the inner
            // list to be of that type.
            return (TagsHeadingLinkRow[])_innerList.ToArray(typeof(TagsHeadingLinkRow));
        }

        /// <summary>
        /// Returns a debug string with 'qualified' information (ToString) about the 5 first rows.
        /// </summary>
        public override string ToString()
        {
            StringBuilder bldr = new StringBuilder();
            // The output is the total count followed by up to five rows on separate lines; for
            // example, 12 rows print "12 :", then five rows, then "...".
            bldr.AppendFormat("{0} :", this.Count);
            for (int idx = 0; idx < Math.Min(5, this.Count); ++idx)
                bldr.AppendFormat("{0}{1}", System.Environment.NewLine, this[idx].ToString());
            if (this.Count > 5)
                bldr.AppendFormat("{0}...", System.Environment.NewLine);
            return bldr.ToString();
        }

        /// <summary>
        /// Index class which must be subclassed for each distinct index.
        /// It knows how to build the query (a row restriction), but not how to execute the query.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TagsHeadingLinkRowsIdx : TagsHeadingLinkRow.TagsHeadingLinkRowIdxBase
        {
            /// <summary>
            /// If you make your own sub class you must provide your own (custom) constructor and persist all the relevant variables (so that they are reproduceable).
            /// </summary>
            protected TagsHeadingLinkRowsIdx()
            {
            }
        }

        /// <summary>
        /// Use: retrieving rows from a table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTagsId : TagsHeadingLinkRows.TagsHeadingLinkRowsIdx
        {
            private int _tagsId;

            /// <summary>
            /// Creates a new instance of <see cref="IdxTagsId"/> with the specified criteria.
            /// </summary>
            /// <param name="tagsId">Will be the values used by the restriction on the underlying table.</param>
            public IdxTagsId(int tagsId)
            {
                _tagsId = tagsId;
            }

            /// <summary>
            /// Will be the value used by the restriction on the underlying table.
            /// Will automatically run an update of the result once executed.
            /// Note: You must allways save the reference for retrieving this object, because the reference will change some heavy runtime programming is going on!
            /// </summary>
            public int TagsId
            {
                get { return _tagsId; }
                // Setting this property calls OnIndexChanged, so a collection tied to the index
                // can be refreshed. Setting the field in the constructor does not call it.
                set { _tagsId = value; base.OnIndexChanged(); }
            }

            /// <summary>
            /// Updates <paramref name="baseRow"/> with the information from this index.
            /// </summary>
            /// <param name="baseRow"></param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TagsHeadingLinkRow)baseRow).TagsId = _tagsId;
            }

            /// <summary>
            /// Returns the restriction for this query.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Only rows whose TagsId equals the current value are matched, and that value
                    // is passed as a parameter.
                    return TableInfo.TagsId.Equal(S.Parameter(_tagsId));
                }
            }
        }

        /// <summary>
        /// Use: retrieving rows from a table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : TagsHeadingLinkRows.TagsHeadingLinkRowsIdx
        {
            private int _headingId;

            /// <summary>
            /// Creates a new instance of <see cref="IdxHeadingId"/> with the specified criteria.
            /// </summary>
            /// <param name="headingId">Will be the values used by the restriction on the underlying table.</param>
            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }

            /// <summary>
            /// Will be the value used by the restriction on the underlying table.
            /// Will automatically run an update of the result once executed.
            /// Note: You must allways save the reference for retrieving this object, because the reference will change some heavy runtime programming is going on!
            /// </summary>
            public int HeadingId
            {
                get { return _headingId; }
                // Changing HeadingId calls OnIndexChanged in the same way as TagsId on IdxTagsId.
                set { _headingId = value; base.OnIndexChanged(); }
            }

            /// <summary>
            /// Updates <paramref name="baseRow"/> with the information from this index.
            /// </summary>
            /// <param name="baseRow"></param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TagsHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            /// <summary>
            /// Returns the restriction for this query.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Only rows whose HeadingId equals the current value are matched, and that
                    // value is passed as a parameter.
                    return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }
        }

        /// <summary>
        /// Use: Add custom Restrictions, and OrderBy (and GroupBy) - for use in a stored procedure.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TagsHeadingLinkRows.TagsHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates an instance of CustomSearch with NO Restrictions, NO OrderBy, and NO GroupBy - add your own.
            /// </summary>
            public CustomSearch()
            {
                // The order by is created once and exposed without a setter, so callers add sort
                // terms to this same instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <inheritdoc/>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <inheritdoc/>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // This can be null when no restriction has been set.
                    return _restriction;
                }
            }
            /// <inheritdoc/>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Default is no Restriction - set this to add your own Restriction.
            /// </summary>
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

            /// <summary>
            /// OrderBy for this query, default is no OrderBy - add your own.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// If Restriction is empty - simply set it to the right hand side, else call And.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first term becomes the restriction itself, and each later term is combined
                // with what came before. Mixing RestrictionAnd and RestrictionOr groups the terms
                // from left to right: A, then Or B, then And C gives (A or B) and C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// If Restriction is empty - simply set it to the right hand side, else call OR.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // This works the same way as RestrictionAnd but joins with Or, so the order of the
                // calls decides the grouping.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
