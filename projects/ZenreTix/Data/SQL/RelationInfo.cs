using System;
using System.Text;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// This object contains all information about the Foreign-Primary key  relationship (RI) between two tables. It can also contain a restriction.
    /// This Class can be used to create the RI relation between two tables, and also to retrive data about a process in our data model. This class can
    /// then be used in situations like creating reports or when using the query builder for the new CRM web-interface.
    /// </summary>
    /// <example>
    /// Creating a new RelationsInfo object instance.
    /// <code>
    ///	FieldInfo pf,ff,pk;
    ///	ff = (FieldInfo)Person.ID;			-- Foreign Key
    ///	pf = (FieldInfo)Contact.PersonID;	-- Primary Key
    ///	Equal newCompare = new Equal(pk,ff);
    ///	InnerJoin newJoin = new InnerJoin(newCompare);
    ///	RelationInfo newRelInfo = new RelationInfo(Person,newCompare,newJoin);
    /// </code>
    /// </example>
    public class RelationInfo
    {
        private readonly JoinCompare _join;
        private readonly RelationType _type;
        private TableInfo _mainTable;
        private TableInfo _relatedTable;
        private readonly Equal _mainEqual;
        private readonly FieldInfo _primaryKey;
        private readonly FieldInfo _foreignKey;

        /// <summary>
        /// Internal constructor. The main equal must link a primary key to a field of the main
        /// table. When a join is given, its own Compare must be this same object, so
        /// MainRestriction reads the same whether it comes from the join or from the equal.
        /// </summary>
        internal RelationInfo(TableInfo mainTable, Equal mainEqual, JoinCompare joinCompare)
        {
            _join = joinCompare;
            // This is a reference check, not a value check: an equal built from the same fields as
            // the join's Compare still throws.
            if (_join != null && !ReferenceEquals(mainEqual, _join.Compare))
            {
                // If the relation info is constructed off a join operator rather than an equal operator
                // they need to be the same.
                throw new SoIllegalOperationException("A RelationInfo constructed from a join must have consistent parameters: mainEqual must come from the join", true);
            }
            // mainEqual is dereferenced here without a null check, so a null equal throws before
            // any of the checks below run.
            if (!mainEqual.IsRelationDescription || !mainEqual.IsTableInvolved(mainTable))
            {
                throw new SoIllegalOperationException("Both sides of the equal operation must be a FieldInfo, one of these field infos needs to be a primary key and the parent of one of these field infos needs to be equal to the main table.", true);
            }

            // Restriction is the default and is kept only when no join is given. A join type that
            // is not inner, left or right throws rather than falling back.
            _type = RelationType.Restriction;
            if (_join != null)
            {
                if (_join is InnerJoin)
                    _type = RelationType.InnerJoin;
                else if (_join is LeftOuterJoin)
                    _type = RelationType.LeftOuterJoin;
                else if (_join is RightOuterJoin)
                    _type = RelationType.RightOuterJoin;
                else
                    throw new SoException("Invalid join type: " + _join.GetType().Name, true);
            }

            _mainTable = mainTable;
            _mainEqual = mainEqual;

            // These casts hold only because IsRelationDescription was checked above, which
            // requires both sides to be FieldInfo.
            FieldInfo left = (FieldInfo)mainEqual.Left;
            FieldInfo right = (FieldInfo)mainEqual.Right;
            // The related table is whichever side is not the main table. When both fields have the
            // main table as parent (a self relation), the right side's parent is used.
            if (left.Parent == mainTable)
                _relatedTable = right.Parent;
            else
                _relatedTable = left.Parent;

            // Only the left side's IsPrimaryKey is tested. If the left side is not a primary key,
            // the right side is taken as the primary key without being checked again.
            if (left.IsPrimaryKey)
            {
                _primaryKey = left;
                _foreignKey = right;
            }
            else
            {
                _primaryKey = right;
                _foreignKey = left;
            }
        }

        /// <summary>
        /// The Relationtype between the mainTable and related table. Can eg be an InnerJoin, LeftOuterJoin, RightOuterJoin or just Restriction <br/>
        /// We represent joins with restrictions so for the database this type does not matter that much! It's mainly for debugging and other clients.
        /// </summary>
        public RelationType Type
        {
            get { return _type; }
        }
        /// <summary>
        /// The &quot;table we are building a query on&quot;, this table is normally included ONLY through restrictions.
        /// </summary>
        public TableInfo MainTable
        {
            get { return _mainTable; }
            set { _mainTable = value; }
        }
        /// <summary>
        /// Related table is the table we are joining with
        /// </summary>
        public TableInfo RelatedTable
        {
            get { return _relatedTable; }
            set { _relatedTable = value; }
        }

        /// <summary>
        /// Returns the restrictions acting on the main table,
        /// if this is a join it will return the main restriction of the join.
        /// </summary>
        public Equal MainRestriction
        {
            // With a join, this returns the join's Compare, which the constructor proved is the
            // same object as _mainEqual.
            get
            {
                if (_join != null)
                    return _join.Compare;

                return _mainEqual;
            }
        }
        /// <summary>
        /// Returns addition the restriction acting on the main table,
        /// if this is a join it will return the additional restrictions of the join.
        /// </summary>
        public Restriction AdditionalRestriction
        {
            get
            {
                if (_join != null)
                    return _join.Restriction;

                return null;
            }
            // Only a relation built from a join can hold extra restrictions. Without a join the
            // setter throws.
            set
            {
                if (_join !=null)              
                    _join.Restriction = value;
                else
                    throw new SoIllegalOperationException("You cannot set additional restrictions on a RelationInfo not derived from a Join", true);
            }
        }
        /// <summary>
        /// Returns the join if this relation info is built from a join
        /// </summary>
        /// <example>
        /// One could ask if JoinOperator.Right instanceof ( leftouterjoin)
        /// if that is the case then one would return (leftouterjoin)joinoperator.right; which is a string saying left outer join
        /// </example>
        public JoinCompare OriginalJoin
        {
            get { return _join; }
        }


        /// <summary>
        /// And the addition to our current restriction,
        /// this will (if this is a join) raise an error.
        /// </summary>
        /// <param name="addition"></param>
        public void AdditionalRestrictionAnd(Restriction addition)
        {
            // The getter returns null when there is no join, so for a plain restriction this
            // branch calls the setter, and the setter throws.
            if (AdditionalRestriction == null)
                AdditionalRestriction = addition;
            else
                AdditionalRestriction = AdditionalRestriction.And(addition);
        }

        /// <summary>
        /// Or the addition with our restriction,
        /// this will (if this is a join) raise an error.
        /// </summary>
        /// <param name="addition"></param>
        public void AdditionalRestrictionOr(Restriction addition)
        {
            if (AdditionalRestriction == null)
                AdditionalRestriction = addition;
            else
                AdditionalRestriction = AdditionalRestriction.Or(addition);
        }

        /// <summary>
        /// The primary key
        /// </summary>
        public FieldInfo PrimaryKey
        {
            get { return _primaryKey; }
        }

        /// <summary>
        /// The foreign key
        /// </summary>
        public FieldInfo ForeignKey
        {
            get { return _foreignKey; }
        }

        /// <summary>
        /// Generates a query string for debugging
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if(_join!=null)
                sb.Append(_join.ToString());
            else
            {
                sb.Append(_mainEqual.ToString());
            }
            return sb.ToString();
        }
    }
}
