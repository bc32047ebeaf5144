using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Base for select commands: subclasses supply the clause objects, and this class validates
    /// joins and grouping, collects tables and relations for access filtering, clones and hashes
    /// the query.
    /// </summary>
    public abstract class PrivateSelect : SqlCommand, ICloneable
    {
        /// <summary>
        /// Each internal property forwards to its protected abstract twin, so shared logic reads
        /// the clauses without using the subclass's public setters.
        /// </summary>
        internal Restriction InternalRestriction { get { return InnerRestriction; } }
        protected abstract Restriction InnerRestriction { get; }
        internal ReturnFieldsCollection InternalReturnFields { get { return InnerReturnFields; } }
        protected abstract ReturnFieldsCollection InnerReturnFields { get; }
        internal OrderBy InternalOrderBy { get { return InnerOrderBy; } }
        protected abstract OrderBy InnerOrderBy { get; }
        protected bool _isDistinct = false;
        public virtual bool IsDistinct
        {
            get { return _isDistinct; }
            set { _isDistinct = value; }
        }

        /// <summary>
        /// In some cases a simple query may benefit from an explicit recompile hint at execution time. This property allows to set that hint.
        /// 
        /// In most cases this is not useful, since queries with SOSP parameters are already recompiled on each execution. The parameter values are injected
        /// into the SQL query and then recompiled by the database. Thus a recompile hint is not useful for such queries.
        /// 
        /// Queries without SOSP parameters are typically precompiled by the database, and reused on each execution. This can provide performance benefits for certain
        /// complex queries - but in some cases the database can also misunderstand the query and create a suboptimal plan. In such cases setting this property can
        /// allow the database to improve the execution plan, by explicitly adding a recompile hint to the query. This will cause the database to ignore any cached execution
        /// plan and create a new one every time the query is run - which may or may not help in any given case.
        /// 
        /// Database support for this flag when the query is run on other types of database is unknown.
        /// </summary>
        public bool ForceRecompile { get; set; }

        /// <summary>
        /// A hint that the database should join the tables in the order the query gives them, as the archive
        /// providers set it for their tuned queries. Like ForceRecompile it is a request to the database.
        /// </summary>
        public bool ForceJoinOrder { get; set; }

        internal GroupBy InternalGroupBy { get { return InnerGroupBy; } }
        protected abstract GroupBy InnerGroupBy { get; }
        internal JoinRestriction InternalJoinRestriction { get { return InnerJoinRestriction; } }
        protected abstract JoinRestriction InnerJoinRestriction { get; }

        public override SqlType SqlType
        {
            get { return Data.SQL.SqlType.IsSelect; }
        }

        /// <summary>
        /// Copied by reference in CloneSelect, so a clone shares this dictionary with its source.
        /// </summary>
        internal Dictionary<FieldInfo, List<FieldInfo>> ExtensionFieldMapping { get; set; }

        /// <summary>
        /// Collects the tables used by the return fields and the join restriction.
        /// </summary>
        /// <returns></returns>
        public override TableInfo[] GetTableInfos()
        {
            // A list with Contains checks keeps first-seen order and drops duplicates; with two
            // joins A-B and B-C the result is A, B, C.
            List<TableInfo> tableInfos = new List<TableInfo>();

            // collect all tables used in return fields
            foreach (Argument argument in this.InnerReturnFields)
            {
                // Only plain fields name a table; other return arguments contribute none.
                if (argument is FieldInfo)
                {
                    FieldInfo fieldInfo = (FieldInfo)argument;
                    if (!tableInfos.Contains(fieldInfo.Parent))
                        tableInfos.Add(fieldInfo.Parent);
                }
            }

            // collect all tables in use by the join restriction.
            if (this.InnerJoinRestriction != null)
            {
                foreach (JoinCompare joinCompare in this.InnerJoinRestriction)
                {
                    // The cast throws if a join side is not a FieldInfo, so the null checks only
                    // guard empty sides.
                    var ll = (FieldInfo)joinCompare.Compare.Left;
                    if (ll != null && !tableInfos.Contains(ll.Parent))
                        tableInfos.Add(ll.Parent);

                    var rr = (FieldInfo)joinCompare.Compare.Right;
                    if (rr != null && !tableInfos.Contains(rr.Parent))
                        tableInfos.Add(rr.Parent);
                }
            }

            return tableInfos.ToArray();
        }

        /// <summary>
        /// This method examins the join-restriction to find relations that match the given table.
        /// Useful when doing auto-sentry-database.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public RelationInfo[] GetRelations(TableInfo table)
        {
            // The join restriction is enumerated without a null check, so this method expects one
            // to be present.
            List<RelationInfo> relationInfos = new List<RelationInfo>();

            // Collect relational descriptions to our table in from a JoinRestriction
            foreach (JoinCompare joinCompare in this.InnerJoinRestriction)
            {
                // Only relation-describing compares that touch the table count; value filters on
                // the same table are skipped.
                if (joinCompare.Compare.IsRelationDescription && joinCompare.Compare.IsTableInvolved(table))
                {
                    var rinfo = new RelationInfo(table, joinCompare.Compare, joinCompare);
                    relationInfos.Add(rinfo);
                }
            }

            // Collect relational descriptions to our table expressed in the restriction-element
            relationInfos.AddRange(GetRelationsInRestriction(this.InnerRestriction, table));

            return relationInfos.ToArray();
        }

        /// <summary>
        /// This method examins the join-restriction to find relations that match the given table and related table.
        /// Useful when doing auto-sentry-database.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public RelationInfo[] GetRelations(TableInfo mainTable, ZenreTix.Data.Dictionary.SoTable relatedTable)
        {
            // Same as the single-table overload, but a compare must involve both tables to be
            // kept.
            List<RelationInfo> result = new List<RelationInfo>();

            // Collect relational descriptions to our table in from a JoinRestriction
            foreach (JoinCompare joinCompare in this.InnerJoinRestriction)
            {
                if (joinCompare.Compare.IsRelationDescription && joinCompare.Compare.AreAllTablesInvolved(mainTable, relatedTable))
                {
                    var rinfo = new RelationInfo(mainTable, joinCompare.Compare, joinCompare);
                    result.Add(rinfo);
                }
            }

            // Collect relational descriptions to our table expressed in the restriction-element
            result.AddRange(GetRelationsInRestriction(this.InnerRestriction, mainTable, relatedTable));

            return result.ToArray();
        }

        /// <summary>
        /// Returns true if the specified table is involved in an outer join
        /// </summary>
        public bool IsTableOuterJoined(TableInfo table)
        {
            // A table counts as outer joined when it is the optional side: the right of a left
            // outer join or the left of a right outer join.
            foreach (JoinCompare joinCompare in this.InnerJoinRestriction)
            {
                if (joinCompare.Compare.IsRelationDescription &&
                   ((joinCompare is ZenreTix.Data.SQL.LeftOuterJoin && ((FieldInfo)joinCompare.Compare.Right).Parent == table) ||
                    (joinCompare is ZenreTix.Data.SQL.RightOuterJoin && ((FieldInfo)joinCompare.Compare.Left).Parent == table)))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Recursively traverses a Restriction-tree to find relational JoinCompares to the given table.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        private IEnumerable<RelationInfo> GetRelationsInRestriction(QueryElement element, TableInfo tableInfo)
        {
            // A missing restriction or branch gives an empty result, which ends the recursion
            // quietly.
            if (element == null)
                return new RelationInfo[] { };

            // Equal nodes are leaves here; their operands are not searched further.
            if (element is Equal)
            {
                var joinCompare = (Equal)element;
                if (joinCompare.IsRelationDescription && joinCompare.IsTableInvolved(tableInfo))
                    return new RelationInfo[] { new RelationInfo(tableInfo, joinCompare, null) };
                else
                    return new RelationInfo[] { };
            }
            var returnList = new List<RelationInfo>();

            // Every other node is searched through its sub-elements, which may be null for leaf
            // types.
            var subElements = element.GetSubElements();
            if (subElements != null)
            {
                foreach (var subElement in subElements)
                {
                    returnList.AddRange(GetRelationsInRestriction(subElement, tableInfo));
                }
            }

            return returnList;
        }

        /// <summary>
        /// Recursively traverses a Restriction-tree to find relational JoinCompares to the given table.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="mainTable"></param>
        /// <param name="relatedTable"></param>
        /// <returns></returns>
        private IEnumerable<RelationInfo> GetRelationsInRestriction(QueryElement element, TableInfo mainTable, ZenreTix.Data.Dictionary.SoTable relatedTable)
        {
            // Mirrors the single-table traversal, except that an Equal must involve both tables.
            if (element == null)
                return new RelationInfo[] { };

            if (element is Equal)
            {
                var joinCompare = (Equal)element;
                if (joinCompare.IsRelationDescription && joinCompare.AreAllTablesInvolved(mainTable, relatedTable))
                    return new RelationInfo[] { new RelationInfo(mainTable, joinCompare, null) };
                else
                    return new RelationInfo[] { };
            }
            var returnList = new List<RelationInfo>();

            var subElements = element.GetSubElements();
            if (subElements != null)
            {
                foreach (var subElement in subElements)
                {
                    returnList.AddRange(GetRelationsInRestriction(subElement, mainTable, relatedTable));
                }
            }

            return returnList;
        }

        /// <summary>
        /// Builds a list of distinct tables used in OrderBy clause, typically used for autosentri.
        /// </summary>
        /// <returns>Array of distinct TableInfos</returns>
        public TableInfo[] GetTablesInOrderBy()
        {
            // A null order-by gives an empty array; a dictionary keyed by table removes duplicates
            // when several sort fields share a table.
            Dictionary<TableInfo, object> tableInfos = InternalOrderBy != null ?
                new Dictionary<TableInfo, object>(this.InternalOrderBy.Count) : null;

            if (tableInfos != null)
            {
                foreach (Argument argument in this.InternalOrderBy.SortOrder.Keys)
                {
                    FieldInfo fieldInfo = argument as FieldInfo;
                    if (fieldInfo != null)
                        tableInfos.AddToDictionary(fieldInfo.Parent, null);
                }
                return tableInfos.DictionaryKeysToArray();
            }
            return new TableInfo[] { };
        }

        /// <summary>
        /// Gets the list of tables that must be included in the join in order for a select statement to successfully address
        /// all specified tables.
        /// </summary>
        /// <param name="target">The table (and possibly other given tables) that must be addressed by the join</param>
        /// <returns></returns>
        public TableInfo[] GetTablesLeadingToTable(TableInfo target)
        {
            // With no joins, the target alone is the whole path.
            if (this.InnerJoinRestriction == null || this.InnerJoinRestriction.Joins == null || this.InnerJoinRestriction.Joins.Count == 0)
                return new TableInfo[] { target };

            Dictionary<TableInfo, object> tables = new Dictionary<TableInfo, object>(this.InnerJoinRestriction.Joins.Count);

            // The target is seeded first so that a chain looping back to it is reported as
            // circular.
            tables.Add(target, null);

            //Note: We do not check if the collection of tables is part of an illegal join
            //Illegal joins will be treated as something legal - and you might end up sending a query that
            //cannot be executed to the database - or at least one that includes more tables that needed.

            if (!this.InternalJoinRestriction.Joins.OfType<RightOuterJoin>().Any())
            {
                //Left outer joins
                TableInfo leftTable = ((FieldInfo)this.InternalJoinRestriction.Joins[0].Compare.Left).Parent;
                // Walks backwards from the target toward the first join's left table, taking the
                // first join that reaches the current table each time; with joins A-B and B-C and
                // target C the result is C, B, A.
                TableInfo currentTable = target;
                while (leftTable != currentTable)
                {
                    TableInfo previousTable = null;

                    foreach (JoinCompare joinCompare in this.InternalJoinRestriction.Joins)
                    {
                        if (joinCompare is LeftOuterJoin && ((FieldInfo)((LeftOuterJoin)joinCompare).Compare.Right).Parent == currentTable)
                        {
                            previousTable = ((FieldInfo)((LeftOuterJoin)joinCompare).Compare.Left).Parent;
                            break;
                        }
                        else if (joinCompare is RightOuterJoin && ((FieldInfo)((RightOuterJoin)joinCompare).Compare.Left).Parent == currentTable)
                        {
                            previousTable = ((FieldInfo)((RightOuterJoin)joinCompare).Compare.Right).Parent;
                            break;
                        }
                        else if (joinCompare is InnerJoin)
                        {
                            if (((FieldInfo)((InnerJoin)joinCompare).Compare.Left).Parent == currentTable)
                            {
                                previousTable = ((FieldInfo)((InnerJoin)joinCompare).Compare.Right).Parent;
                                break;
                            }
                            else if (((FieldInfo)((InnerJoin)joinCompare).Compare.Right).Parent == currentTable)
                            {
                                previousTable = ((FieldInfo)((InnerJoin)joinCompare).Compare.Left).Parent;
                                break;
                            }
                        }
                    }

                    // No join reaches the current table, so it cannot be linked to the major
                    // table.
                    if (previousTable == null)
                    {
                        string message = "Table {0} is in a chain of joins not leading to the leftmost (major) table; involved tables are: {1}";
                        throw new SoIllegalOperationException(string.Format(message, currentTable.ToString(), ParameterBuilder.FormatObjects("\n", tables.DictionaryKeysToArray())), true);
                    }
                    // Seeing a table twice means the walk would never end, so it stops here
                    // instead of looping.
                    if (tables.ContainsKey(previousTable))
                    {
                        string message = "Table {0} is in a circular join; involved tables are: {1}";
                        throw new SoIllegalOperationException(string.Format(message, currentTable.ToString(), ParameterBuilder.FormatObjects("\n", tables.DictionaryKeysToArray())), true);
                    }
                    else
                        tables.Add(previousTable, null);

                    currentTable = previousTable;
                }
            }
            else
            {
                //Right outer joins - no presently supported
                foreach (JoinCompare joinCompare in this.InternalJoinRestriction.Joins)
                {
                    tables[((FieldInfo)joinCompare.Compare.Right).Parent] = null;
                    tables[((FieldInfo)joinCompare.Compare.Left).Parent] = null;
                }
            }

            return tables.DictionaryKeysToArray();
        }

        /// <summary>
        /// returns true if the fields in the returnfields exists in the groupby
        /// </summary>
        /// <returns></returns>
        internal bool ValidateGroupBy()
        {
            var fields = InnerReturnFields;
            for (int i = 0; i < fields.GetNumberOfItems(); i++)
            {
                if (fields[i].GetType().IsFieldInfo())
                {
                    if (!this.InnerGroupBy.Contains((FieldInfo)fields[i]))
                        return false;
                }
            }
            return true;
        }

        internal bool ValidateOrderBy()
        {
            // Exact type comparison, so subclasses of FieldInfo are not checked against the
            // group-by here.
            foreach (Argument argument in this.InnerOrderBy.Argument)
            {
                if (argument.GetType() == typeof(FieldInfo))
                {
                    if (!this.InnerGroupBy.Contains((FieldInfo)argument))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rules for joins when no right outer join exists: the first join's left table is the
        /// major table, it must never be a right side, each right-side table instance appears only
        /// once, and after the first join each left side must already have been joined in.
        /// </summary>
        public void ValidateJoin()
        {
            if (this.InternalJoinRestriction != null && this.InternalJoinRestriction.GetNumberOfItems() > 0)
            {
                if (!this.InternalJoinRestriction.Joins.OfType<RightOuterJoin>().Any())
                {
                    TableInfoCollection tables = new TableInfoCollection();
                    // The major table is taken from the first join before the loop, so join order
                    // matters.
                    TableInfo majorTable = ((FieldInfo)this.InternalJoinRestriction[0].Compare.Left).Parent;
                    tables.Add(majorTable);

                    for (int i = 0; i < this.InternalJoinRestriction.GetNumberOfItems(); i++)
                    {
                        if (typeof(FieldInfo).IsAssignableFrom(this.InternalJoinRestriction[i].Compare.Left.GetType()) && typeof(FieldInfo).IsAssignableFrom(this.InternalJoinRestriction[i].Compare.Right.GetType()))
                        {
                            if (((FieldInfo)this.InternalJoinRestriction[i].Compare.Right).Parent == majorTable)
                                throw new SoIllegalOperationException(string.Format("Illegal join restriction. Join {0}, {1} has the major table {2} as its right-hand side (field {3})", i, this.InternalJoinRestriction[i].ToString(), majorTable.TableName, ((FieldInfo)this.InternalJoinRestriction[i].Compare.Right).ToString()), true);
                            if (tables.Exists(((FieldInfo)this.InternalJoinRestriction[i].Compare.Right).Parent))
                                throw new SoIllegalOperationException("The right-hand side of the join, the " + ((FieldInfo)this.InternalJoinRestriction[i].Compare.Right).Parent.DbName + " has been used before on the right-hand side. If you want to use it on the right-hand side again, create a new instance of the table!", true);
                            else
                                tables.Add(((FieldInfo)this.InternalJoinRestriction[i].Compare.Right).Parent);

                            // The first join is exempt because its left side is the major table,
                            // which is already in the set.
                            if (i > 0 && !tables.Exists(((FieldInfo)this.InternalJoinRestriction[i].Compare.Left).Parent))
                                throw new SoIllegalOperationException(string.Format("The table on the left-hand side of the join {0} has to be used on the right-hand side of some other join before you can use it on the left-hand side. Current joins: {1}", ((FieldInfo)this.InternalJoinRestriction[i].Compare.Left).Parent.ToString(), this.InternalJoinRestriction.ToString()), true);
                        }
                        else
                        {
                            throw new Exceptions.SoNotImplementedException("We have not implemented support for anything else than Tables in joins yet! Please mail this message to SDK@vendor.example together with your specific needs! Source: " + this.GetType().FullName + ".ValidateJoin().");
                        }
                    }
                }
            }
        }


        /// <summary>
        /// This method validates the command putting no demands on the User or the context. It just validates the JoinRestriction.
        /// </summary>
        internal void ValidateCommand()
        {
            var returnFields = InnerReturnFields;

            // Zero return fields are rejected along with null, so at least one field is always
            // required past this point.
            if (returnFields == null || returnFields.GetNumberOfItems() <= 0)
                throw new SoIllegalOperationException("The ReturnFields in the Select-command cannot be null! Source: " + this.GetType().FullName, true);

            // Always true after the check above, so the order-by and group-by branches below never
            // run.
            if (returnFields != null)
            {
                if (returnFields.AggregationExist())
                {
                    if (!ValidateGroupBy() || !ValidateOrderBy())
                    {
                        throw new SoIllegalOperationException("All fields in ReturnFields/Order by must exist in the group by part when you're having an aggregate function in ReturnFields. Source: " + this.GetType().FullName + " during validation of ReturnFields-collection.", true);
                    }
                }
            }
            else if (this.InnerOrderBy != null)
            {
                if (this.InnerOrderBy.AggregationExist())
                {
                    if (!ValidateGroupBy())
                    {
                        throw new SoIllegalOperationException("All fields in ReturnFields must exist in the group by part when you're having an aggregate function in the order by clause. Source: " + this.GetType().FullName + " when validating the order by part.", true);
                    }
                }
            }
            else if (this.InternalGroupBy != null && returnFields != null && this.InternalGroupBy.GetNumberOfItems() != returnFields.GetNumberOfItems())
            {
                throw new SoIllegalOperationException("The number of fields in the group-by clause needs to be the same as the number of fields in ReturnFields. Source: " + this.GetType().FullName + ".ValidateCommand.", true);
            }

            // Join checks run after the grouping checks, so a grouping error is reported first.
            this.ValidateJoin();

            this.InternalReturnFields.CheckCollectionForTopOperator();
        }

        /// <summary>
        /// Clones the Select
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return this.CloneSelect();
        }

        /// <summary>
        /// Creates a copy of this select as a <see cref="Select"/>.
        /// </summary>
        /// <returns></returns>
        public Select CloneSelect()
        {
            Select newSelect = null;
            // The SqlType override always returns IsSelect, so this branch always runs unless a
            // subclass changes it.
            if (this.SqlType == SqlType.IsSelect)
            {
                newSelect = new Select();

                // Set simple fields
                newSelect.IsDistinct = this.IsDistinct;
                newSelect.ForceRecompile = this.ForceRecompile;
                newSelect.ForceJoinOrder = this.ForceJoinOrder;

                // Clone GroupBy
                if (this.InternalGroupBy != null && this.InternalGroupBy.Grouping != null)
                {
                    foreach (Argument arg in this.InternalGroupBy.Grouping)
                    {
                        // Group-by and order-by arguments, like the return fields, are shared with
                        // the source; only the join and WHERE restrictions are deep-cloned.
                        newSelect.InternalGroupBy.Grouping.Add(arg);
                    }
                }

                // Clone OrderBy
                if (this.InternalOrderBy != null && this.InternalOrderBy.SortOrder != null)
                {
                    foreach (Argument arg in this.InternalOrderBy.SortOrder.Keys)
                    {
                        object sortType = this.InternalOrderBy.SortOrder[arg];
                        // Sort entries may hold either a literal string or an OrderBySortType, and
                        // each goes through the matching Add overload.
                        if (sortType is string)
                            newSelect.OrderBy.Add(arg, (string)sortType);
                        else
                            newSelect.OrderBy.Add(arg, (OrderBySortType)sortType);
                    }
                }

                // Clone ReturnFields
                if (this.InternalReturnFields != null)
                    newSelect.ReturnFields.AddRange(this.InternalReturnFields);

                // Clone JoinRestriction
                if (this.InternalJoinRestriction != null)
                    newSelect.InternalJoinRestriction.AppendJoinRestriction((JoinRestriction)this.InternalJoinRestriction.Clone());

                // Clone Restriction
                if (this.InternalRestriction != null)
                    newSelect.Restriction = (Restriction)this.InternalRestriction.Clone();

                // Clone ParameterCollection
                if (this.ParameterCollection != null)
                    newSelect.ParameterCollection = (ArrayList)this.ParameterCollection.Clone();

                // Clone Ignored Tables
                newSelect.AddIgnoreAutoSentryTableInfo(this.AutoSentryIgnoredTables);

                newSelect.ExtensionFieldMapping = ExtensionFieldMapping;
            }
            else
            {
                throw new Exceptions.SoIllegalOperationException("You can only CloneToBasic if the SqlType is Select", true);
            }

            return newSelect;
        }

        public override string ToString()
        {
            if (this.InternalJoinRestriction != null && this.InternalRestriction != null)
                return string.Format("SELECT ... FROM {0} WHERE {1}", this.InternalJoinRestriction, this.InternalRestriction);
            else if (this.InternalJoinRestriction != null && this.InternalRestriction == null)
                return string.Format("SELECT ... FROM {0} ", this.InternalJoinRestriction);
            else if (this.InternalReturnFields != null && this.InternalRestriction != null)
                return string.Format("SELECT {0} WHERE {1}", this.InternalReturnFields, this.InternalRestriction);
            else if (this.InternalReturnFields != null && this.InternalRestriction == null)
                return string.Format("SELECT {0}", this.InternalReturnFields);
            else
                return "SELECT ...";
        }

        public string GetCachingHash()
        {
            // The hash includes the current associate and database connection, so identical
            // queries by different users or on different databases never share a cache entry.
            // Missing parts use fixed markers so that a missing clause differs from an empty one.
            string hash = ((InternalJoinRestriction != null)? InternalJoinRestriction.ToString() : "(nojoin)") +
                ((InternalRestriction != null)? InternalRestriction.ToString() : "(nowhere)") +
                ((InternalGroupBy != null)? InternalGroupBy.ToString() : "(nogroup)") +
                ((InternalOrderBy != null)? InternalOrderBy.ToString() : "(noorder)") +
                ((InternalReturnFields != null)? InternalReturnFields.ToString() : "(noreturn)") +
                ZenreTix.BraviVanClaimsPrincipalExtensions.GetAssociateId(ZenreTix.SoContext.CurrentPrincipal) +
                QuadaDor.GetCurrent().ConnectionString +
                QuadaDor.GetCurrent().Server +
                QuadaDor.GetCurrent().Database;

            // Prepare data for hashing.
            var hashStringAsBytes = System.Text.Encoding.UTF8.GetBytes(hash);

            // Initialize hashing algorithm.
            var hashAlgorithm = new System.Security.Cryptography.SHA256CryptoServiceProvider();

            // Hash data.
            var result = hashAlgorithm.ComputeHash(hashStringAsBytes);

            // Return as base64 string.
            return Convert.ToBase64String(result);
        }

        /// <summary>
        /// Builds a list of distinct tables used in Restriction, typically used for autosentri
        /// </summary>
        /// <returns>Array of TableInfos per restriction element</returns>
        public TableInfo[] GetRestrictionTables()
        {
            if (this.InnerRestriction == null)
                return new TableInfo[] { };

            Dictionary<TableInfo, object> involvedTables = new Dictionary<TableInfo, object>(10);

            // The dictionary is used as a set of tables; the value is always null.
            RecurseInvolvedTables(this.InnerRestriction, ref involvedTables);

            return involvedTables.DictionaryKeysToArray();
        }

        private void RecurseInvolvedTables(Restriction restriction, ref Dictionary<TableInfo, object> involvedTables)
        {
            // Only AND/OR nodes, compares and null tests are handled; other restriction types add
            // no tables.
            if (restriction is Bool)
            {
                var b = restriction as Bool;
                this.RecurseInvolvedTables(b.Left, ref involvedTables);
                this.RecurseInvolvedTables(b.Right, ref involvedTables);
            }
            else if (restriction is Compare)
            {
                //recursion anchor is in Compare.GetInvolvedTables()
                (restriction as Compare).GetInvolvedTables(ref involvedTables);
            }
            else if (restriction is IsNull || restriction is IsNotNull)
            {
                // A null test on a non-field operand adds no table.
                FieldInfo fi = (restriction as NullOperators).Left as FieldInfo;
                if (fi != null && !involvedTables.ContainsKey(fi.Parent))
                    involvedTables.Add(fi.Parent, null);
            }
        }

        protected static OrderBy CreateOrderBy()
        {
            return new OrderBy();
        }
    }
}
