using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Base of the joins: an equal between a field of a table already in the query (left) and a field
    /// of the table that is joined in (right), with an optional extra restriction on the join.
    /// </summary>
    public abstract class JoinCompare : QueryElement
    {
        private readonly Equal _compare;
        private Restriction _restriction;

        protected JoinCompare(Equal comp)
            : this(comp, null)
        {
        }

        protected JoinCompare(Equal comp, Restriction res)
        {
            if (comp == null)
                throw new ArgumentNullException("comp");

            _compare = comp;
            _restriction = res;
        }

        /// <summary>
        /// The equal that ties the joined table to the query
        /// </summary>
        public Equal Compare
        {
            get { return _compare; }
        }

        /// <summary>
        /// Extra condition of the join (ON ... AND restriction), or null
        /// </summary>
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// Adds a condition to the join with AND, as Select.RestrictionAnd does; a null addition is ignored.
        /// </summary>
        public void RestrictionAnd(Restriction additionalRestriction)
        {
            if (additionalRestriction != null)
                _restriction = _restriction == null ? additionalRestriction : _restriction.And(additionalRestriction);
        }

        protected internal override QueryElement[] GetSubElements()
        {
            return new QueryElement[] { _compare, _restriction };
        }
    }

    /// <summary>
    /// INNER JOIN: only rows with a match in the joined table
    /// </summary>
    public class InnerJoin : JoinCompare
    {
        public InnerJoin(Equal comp) : base(comp)
        { }

        public InnerJoin(Equal comp, Restriction res) : base(comp, res)
        { }

        public override object Clone()
        {
            if (Restriction != null)
                return new InnerJoin((Equal)Compare.Clone(), (Restriction)Restriction.Clone());
            return new InnerJoin((Equal)Compare.Clone());
        }

        public override string ToString()
        {
            if (Restriction != null)
                return string.Format("INNER JOIN {0} ON ({1})", Compare, Restriction);
            return string.Format("INNER JOIN {0}", Compare);
        }
    }

    /// <summary>
    /// LEFT OUTER JOIN: every row of the query, with the joined table's fields NULL where nothing matches
    /// </summary>
    public class LeftOuterJoin : JoinCompare
    {
        public LeftOuterJoin(Equal comp) : base(comp)
        { }

        public LeftOuterJoin(Equal comp, Restriction res) : base(comp, res)
        { }

        public override object Clone()
        {
            if (Restriction != null)
                return new LeftOuterJoin((Equal)Compare.Clone(), (Restriction)Restriction.Clone());
            return new LeftOuterJoin((Equal)Compare.Clone());
        }

        public override string ToString()
        {
            if (Restriction != null)
                return string.Format("LEFT OUTER JOIN {0} ON ({1})", Compare, Restriction);
            return string.Format("LEFT OUTER JOIN {0}", Compare);
        }
    }

    /// <summary>
    /// An inner join whose joined table (the right side of the equal) is known by type, so that
    /// <see cref="JoinRestriction.AddJoin{T}(TargetedInnerJoin{T})"/> can hand it back.
    /// </summary>
    public class TargetedInnerJoin<T> : InnerJoin where T : TableInfo
    {
        public TargetedInnerJoin(Equal comp) : base(comp)
        { }

        public TargetedInnerJoin(Equal comp, Restriction res) : base(comp, res)
        { }

        /// <summary>
        /// The table that is joined in
        /// </summary>
        public T TargetTable
        {
            get { return (T)((FieldInfo)Compare.Right).Parent; }
        }

        public override object Clone()
        {
            if (Restriction != null)
                return new TargetedInnerJoin<T>((Equal)Compare.Clone(), (Restriction)Restriction.Clone());
            return new TargetedInnerJoin<T>((Equal)Compare.Clone());
        }
    }

    /// <summary>
    /// A left outer join whose joined table (the right side of the equal) is known by type.
    /// </summary>
    public class TargetedLeftOuterJoin<T> : LeftOuterJoin where T : TableInfo
    {
        public TargetedLeftOuterJoin(Equal comp) : base(comp)
        { }

        public TargetedLeftOuterJoin(Equal comp, Restriction res) : base(comp, res)
        { }

        /// <summary>
        /// The table that is joined in
        /// </summary>
        public T TargetTable
        {
            get { return (T)((FieldInfo)Compare.Right).Parent; }
        }

        public override object Clone()
        {
            if (Restriction != null)
                return new TargetedLeftOuterJoin<T>((Equal)Compare.Clone(), (Restriction)Restriction.Clone());
            return new TargetedLeftOuterJoin<T>((Equal)Compare.Clone());
        }
    }

    /// <summary>
    /// The FROM part of a select: the joins in the order they are made. The left side of the first join
    /// is the main table; every later join must start from a table that is already joined in.
    /// </summary>
    public class JoinRestriction : QueryElement, IEnumerable<JoinCompare>
    {
        private readonly List<JoinCompare> _joins = new List<JoinCompare>();

        public JoinRestriction()
        {
        }

        /// <summary>
        /// The joins, in order
        /// </summary>
        public List<JoinCompare> Joins
        {
            get { return _joins; }
        }

        public JoinCompare this[int index]
        {
            get { return _joins[index]; }
        }

        public int GetNumberOfItems()
        {
            return _joins.Count;
        }

        public void InnerJoin(Equal comp)
        {
            _joins.Add(new InnerJoin(comp));
        }

        public void InnerJoin(Equal comp, Restriction res)
        {
            _joins.Add(new InnerJoin(comp, res));
        }

        public void LeftOuterJoin(Equal comp)
        {
            _joins.Add(new LeftOuterJoin(comp));
        }

        public void LeftOuterJoin(Equal comp, Restriction res)
        {
            _joins.Add(new LeftOuterJoin(comp, res));
        }

        public void RightOuterJoin(Equal comp)
        {
            _joins.Add(new RightOuterJoin(comp));
        }

        public void RightOuterJoin(Equal comp, Restriction res)
        {
            _joins.Add(new RightOuterJoin(comp, res));
        }

        /// <summary>
        /// Adds the join and returns the table it joins in, so its fields can be used in the query.
        /// </summary>
        public T AddJoin<T>(TargetedInnerJoin<T> join) where T : TableInfo
        {
            if (join == null)
                throw new ArgumentNullException("join");

            _joins.Add(join);
            return join.TargetTable;
        }

        /// <summary>
        /// Adds the join and returns the table it joins in, so its fields can be used in the query.
        /// </summary>
        public T AddJoin<T>(TargetedLeftOuterJoin<T> join) where T : TableInfo
        {
            if (join == null)
                throw new ArgumentNullException("join");

            _joins.Add(join);
            return join.TargetTable;
        }

        /// <summary>
        /// Puts the new join in the place of the old one
        /// </summary>
        public void Replace(JoinCompare oldJoin, JoinCompare newJoin)
        {
            int index = _joins.IndexOf(oldJoin);
            if (index < 0)
                throw new SoIllegalOperationException("The join to replace is not part of this join restriction: " + oldJoin, true);

            _joins[index] = newJoin;
        }

        public bool Remove(JoinCompare join)
        {
            return _joins.Remove(join);
        }

        /// <summary>
        /// Adds the joins of another join restriction after these
        /// </summary>
        public void AppendJoinRestriction(JoinRestriction other)
        {
            if (other != null)
                _joins.AddRange(other._joins);
        }

        public IEnumerator<JoinCompare> GetEnumerator()
        {
            return _joins.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _joins.GetEnumerator();
        }

        protected internal override QueryElement[] GetSubElements()
        {
            return _joins.ToArray();
        }

        public override object Clone()
        {
            JoinRestriction clone = new JoinRestriction();
            foreach (JoinCompare join in _joins)
                clone._joins.Add((JoinCompare)join.Clone());
            return clone;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (JoinCompare join in _joins)
            {
                if (sb.Length > 0)
                    sb.Append(" ");
                sb.Append(join.ToString());
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// The GROUP BY part of a select
    /// </summary>
    public class GroupBy : ICloneable
    {
        private readonly ArgumentCollection _grouping = new ArgumentCollection();

        public GroupBy()
        {
        }

        public GroupBy(params Argument[] arguments)
        {
            _grouping.Add(arguments);
        }

        /// <summary>
        /// The arguments grouped on, in order
        /// </summary>
        public ArgumentCollection Grouping
        {
            get { return _grouping; }
        }

        public int GetNumberOfItems()
        {
            return _grouping.Count;
        }

        public Argument this[int index]
        {
            get { return _grouping[index]; }
        }

        public bool Contains(FieldInfo field)
        {
            return _grouping.Contains(field);
        }

        public object Clone()
        {
            GroupBy clone = new GroupBy();
            clone._grouping.AddRange(_grouping);
            return clone;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Argument arg in _grouping)
            {
                sb.Append(sb.Length == 0 ? " GROUP BY " : ", ");
                sb.Append(arg);
            }
            return sb.ToString();
        }
    }
}
