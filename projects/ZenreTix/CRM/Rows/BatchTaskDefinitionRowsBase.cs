namespace ZenreTix.CRM.Rows
{
    public partial class BatchTaskDefinitionRows
    {
        /// <summary>
        /// A class for creating BatchTaskDefinitionRows based on a custom SQL
        /// statement. You must override the InnerRestriction property.
        /// @example The following example shows CustomSearch being used to get
        /// rows from the database.
        /// ```cs
        /// class MyCustomSearch : CustomSearch
        /// {
        ///   protected override Data.SQL.Restriction InnerRestriction
        ///   {
        ///     get { return TableInfo.Name.Equals(S.Parameter("ZenreTix")); }
        ///   }
        /// }
        /// 
        /// BatchTaskDefinitionRows BatchTaskDefinitionRows = myCustomSearch.ToBatchTaskDefinitionRows();
        /// ```
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : BatchTaskDefinitionRowsIdx
        {

            #region Constructors
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            /// <summary>
            /// Default constructor - creates a custom search
            /// </summary>
            public CustomSearch() : base()
            {
                // The order-by starts empty rather than null, so callers can add sort columns
                // through OrderBy straight away and InnerOrderBy never hands back null.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            #endregion

            #region Methods
            /// <summary>
            /// Does nothing; a custom search puts no values into the row.
            /// </summary>
            /// <param name="row">The row to update.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }
            #endregion

            #region InnerCondition
            /// <summary>
            /// As a custom search is based on a specific condition,
            /// that condition will always be returned. You must override this in order
            /// to do any custom querying. Calling this method without overriding will
            /// return a restriction of null, thus a select all on the table.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Stays null until Restriction is set or RestrictionAnd/RestrictionOr is called,
                // and a null restriction selects every row in the table.
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            #endregion

            #region Properties
            /// <summary>
            /// Gets/Sets the restriction which will be used as the where clause in the
            /// SqlStatement method.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the order by clause which is used to order the output of this
            /// object.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Adds the specified paramater to the restriction.
            /// If the current restriction is null, this method assign the passed in
            /// restriction to the restriction. Otherwise it will add the restriction
            /// as an 'AND'.
            /// </summary>
            /// <param name="rightHandSide">The restriction to add to the current
            /// restriction</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added becomes the whole condition, because there is
                // nothing yet to combine it with.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds the specified paramater to the restriction.
            /// If the current restriction is null, this method assign the passed in
            /// restriction to the restriction. Otherwise it will add the restriction
            /// as an 'OR'
            /// </summary>
            /// <param name="rightHandSide">The restriction to add to the current
            /// restriction</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Each call wraps the existing condition, so mixed calls group from the left:
                // And(a), Or(b), And(c) builds ((a OR b) AND c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }
    }
}
