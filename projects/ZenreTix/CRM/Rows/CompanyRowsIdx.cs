namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Tables;
    using ZenreTix.CRM.Messaging;
    using ZenreTix.CRM.Messaging.CRMEntities;
    using ZenreTix.DataProvider;
    using ZenreTix.DataProvider.ProviderService;
    using ZenreTix.Security;
    using ZenreTix.Util;
    using ZenreTix.Messaging;
    using ZenreTix.Data;
    using ZenreTix.CRM.Database;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Schema;
    using ZenreTix.CRM.Data;
    using ZenreTix.Text;
    using ZenreTix.CDF;

    /// <summary>
    /// Provides Idx base and the custom search
    /// </summary>
    public partial class CompanyRows 
    {
        /// <summary>
        /// CompanyRowsIdx object provides a way to link a CompanyRows cellection to
        /// a set of Infonauts to ensure that all remote Infonauts are informed of any 
        /// changes made to the collection.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class CompanyRowsIdx : CompanyRow.CompanyRowIdxBase
        {
            ///<summary> 
            /// Constructor
            ///</summary>
            protected CompanyRowsIdx()
            {
            }
        }

        /// <summary>
        /// A filtered search for CompanyRows. Contains a restriction and on order-by that 
        /// is guaranteed to be valid.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed partial class CustomSearch : CompanyRows.CompanyRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Constructor.
            /// </summary>
            public CustomSearch()
            {
                // OrderBy always starts as an empty, non-null order-by, but the restriction starts
                // null, which means no filter.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
                
            }


            /// <summary>
            /// Left empty on purpose, so rows created through this search get no sentry collection
            /// from the idx.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                
            }

            /// <summary>
            /// Restriction part of the Search query.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            /// <summary>
            /// OrderBy part of the Search query.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            

            /// <summary>
            /// The Restriction part of the Search query. Set by GUI code based on user input.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                // The setter replaces any restriction built up by RestrictionAnd or RestrictionOr,
                // and null clears the filter.
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// The OrderBy part of the Search query. Guaranteed to be valid.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                // There is no setter, so callers change the order by editing this instance and can
                // never replace or null it.
                get { return _orderBy; }
            }

            /// <summary>
            /// Sets the Resctriction to AND combination of the current Restriction and rightHandSide
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call with no restriction yet adopts rightHandSide as it is; a null
                // rightHandSide keeps the search unfiltered.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {                    
                    // Each call wraps the earlier combination, so mixing And and Or groups from
                    // left to right: (a OR b) AND c, not a OR (b AND c).
                    _restriction = _restriction.And(rightHandSide);
                }                
            }

            /// <summary>
            /// Sets Restriction to OR combination of the current Restriction and rightHandSide
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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
