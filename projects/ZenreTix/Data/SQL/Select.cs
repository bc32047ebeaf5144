/*
 * Holds the parts of a SELECT statement in five private fields, each exposed twice: a public
 * read-write property for callers who build the query, and a protected Inner override through
 * which the PrivateSelect base reads the same field for validation, cloning, hashing and table
 * lookup. The constructor creates every part except the restriction, which starts null and grows
 * through RestrictionAnd and RestrictionOr.
 */
namespace ZenreTix.Data.SQL
{
    public class Select : PrivateSelect
    {
        /// <summary>
        /// Null until set. The base treats a null restriction as having no WHERE part, so ToString
        /// leaves it out and GetRestrictionTables returns an empty array.
        /// </summary>
        private Restriction _restriction;
        private JoinRestriction _joinRestriction;
        private ReturnFieldsCollection _fields;
        private OrderBy _orderBy;
        private GroupBy _groupBy;



        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        public ReturnFieldsCollection ReturnFields
        {
            get { return _fields; }
            set { _fields = value; }
        }

        protected override ReturnFieldsCollection InnerReturnFields
        {
            get { return _fields; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
            set { _orderBy = value; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public GroupBy GroupBy
        {
            get { return _groupBy; }
            set { _groupBy = value; }
        }

        protected override GroupBy InnerGroupBy
        {
            get { return _groupBy; }
        }

        public JoinRestriction JoinRestriction
        {
            get { return _joinRestriction; }
            set { _joinRestriction = value; }
        }

        protected override JoinRestriction InnerJoinRestriction
        {
            get { return _joinRestriction; }
        }

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }


        /// <summary>
        /// Adds additional restrictions using the AND operator
        /// </summary>
        /// <param name="additionalRestriction"></param>
        public void RestrictionAnd(Restriction additionalRestriction)
        {
            // A null argument leaves the restriction unchanged. If no restriction exists yet, the
            // argument becomes the restriction itself rather than being combined. For example,
            // RestrictionAnd(a) and then RestrictionAnd(b) yields a, then a.And(b).
            if (additionalRestriction != null)
            {
                if (this.Restriction == null)
                    this.Restriction = additionalRestriction;
                else
                    this.Restriction = this.Restriction.And(additionalRestriction);
            }
        }
        public void RestrictionOr(Restriction additionalRestriction)
        {
            if (additionalRestriction != null)
            {
                if (this.Restriction == null)
                {
                    this.Restriction = additionalRestriction;
                }
                else
                {
                    this.Restriction = this.Restriction.Or(additionalRestriction);
                }
            }
        }

        #region Internal constructors
        /// <summary>
        /// Internal, so only this assembly creates selects. CloneSelect in the base adds grouping,
        /// sort order and joins straight into the new instance's collections, which relies on these
        /// four being non-null here.
        /// </summary>
        internal Select()
        {
            _joinRestriction = new JoinRestriction();
            _fields = new ReturnFieldsCollection();
            _orderBy = new OrderBy();
            _groupBy = new GroupBy();
        }
        #endregion
    }
}
