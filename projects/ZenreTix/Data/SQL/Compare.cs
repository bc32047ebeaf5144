using System;
using System.Collections.Generic;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Base of the restrictions that compare a left argument with a right one (Equal, LessThan, Like, ...).
    /// The dialect turns each concrete compare into its SQL operator.
    /// </summary>
    public abstract class Compare : Restriction
    {
        private Argument _left;
        private Argument _right;

        protected Compare(Argument left, Argument right)
        {
            _left = left;
            _right = right;
        }

        public Argument Left
        {
            get { return _left; }
            set { _left = value; }
        }

        public Argument Right
        {
            get { return _right; }
            set { _right = value; }
        }

        /// <summary>
        /// True when both sides are fields and one of them is the primary key of its table: the compare
        /// then describes a relation between two tables.
        /// </summary>
        public bool IsRelationDescription
        {
            get
            {
                FieldInfo left = _left as FieldInfo;
                FieldInfo right = _right as FieldInfo;
                return left != null && right != null && (left.IsPrimaryKey || right.IsPrimaryKey);
            }
        }

        /// <summary>
        /// True when a field on either side belongs to the given table instance
        /// </summary>
        public bool IsTableInvolved(TableInfo table)
        {
            FieldInfo left = _left as FieldInfo;
            FieldInfo right = _right as FieldInfo;
            return (left != null && left.Parent == table) || (right != null && right.Parent == table);
        }

        /// <summary>
        /// True when one side belongs to the main table instance and the other to the related table
        /// </summary>
        public bool AreAllTablesInvolved(TableInfo mainTable, SoTable relatedTable)
        {
            FieldInfo left = _left as FieldInfo;
            FieldInfo right = _right as FieldInfo;
            if (left == null || right == null)
                return false;

            return (left.Parent == mainTable && Equals(right.Parent.Definition, relatedTable))
                || (right.Parent == mainTable && Equals(left.Parent.Definition, relatedTable));
        }

        /// <summary>
        /// Adds the tables of the fields this compare uses; this is where the walk through a restriction
        /// tree ends.
        /// </summary>
        public void GetInvolvedTables(ref Dictionary<TableInfo, object> involvedTables)
        {
            foreach (QueryElement element in GetSubElements())
            {
                FieldInfo field = (element as Argument)?.GetMainField();
                if (field != null && field.Parent != null && !involvedTables.ContainsKey(field.Parent))
                    involvedTables.Add(field.Parent, null);
            }
        }

        /// <summary>
        /// A parameter compared with a field takes the field's data type, so the dialect converts the
        /// value as the column needs; a date column only takes a DateTime value.
        /// </summary>
        protected void CheckDataType(FieldDataType fieldDataType, Parameter parameter)
        {
            if (parameter == null)
                return;

            if (fieldDataType == FieldDataType.Date
                || fieldDataType == FieldDataType.Datetime
                || fieldDataType == FieldDataType.Datetimeoff)
            {
                if (!(parameter.Value is DateTime) && parameter.Value != DBNull.Value)
                    throw new SoInvalidArgumentException("A date field can only be compared with a System.DateTime parameter! Source: " + GetType().FullName,
                        typeof(DateTime), parameter.Value.GetType(), true);
            }

            parameter.DataType = fieldDataType;
        }

        protected internal override QueryElement[] GetSubElements()
        {
            return new QueryElement[] { Left, Right };
        }
    }

    /// <summary>
    /// left = right; between two fields it describes a relation (used by the joins).
    /// </summary>
    public sealed class Equal : Compare
    {
        public Equal(Argument left, Argument right)
            : base(left, right)
        {
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
                CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
        }

        public override object Clone()
        {
            return new Equal((Argument)Left.Clone(), (Argument)Right.Clone());
        }

        public override string ToString()
        {
            return string.Format("{0} = {1}", Left, Right);
        }
    }

    /// <summary>
    /// left &lt; right
    /// </summary>
    public sealed class LessThan : Compare
    {
        public LessThan(Argument left, Argument right)
            : base(left, right)
        {
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
                CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
        }

        public override object Clone()
        {
            return new LessThan((Argument)Left.Clone(), (Argument)Right.Clone());
        }

        public override string ToString()
        {
            return string.Format("{0} < {1}", Left, Right);
        }
    }

    /// <summary>
    /// left &lt;= right
    /// </summary>
    public sealed class LessThanOrEqual : Compare
    {
        public LessThanOrEqual(Argument left, Argument right)
            : base(left, right)
        {
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
                CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
        }

        public override object Clone()
        {
            return new LessThanOrEqual((Argument)Left.Clone(), (Argument)Right.Clone());
        }

        public override string ToString()
        {
            return string.Format("{0} <= {1}", Left, Right);
        }
    }

    /// <summary>
    /// left &gt; right
    /// </summary>
    public sealed class GreaterThan : Compare
    {
        public GreaterThan(Argument left, Argument right)
            : base(left, right)
        {
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
                CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
        }

        public override object Clone()
        {
            return new GreaterThan((Argument)Left.Clone(), (Argument)Right.Clone());
        }

        public override string ToString()
        {
            return string.Format("{0} > {1}", Left, Right);
        }
    }

    /// <summary>
    /// left &gt;= right
    /// </summary>
    public sealed class GreaterThanOrEqual : Compare
    {
        public GreaterThanOrEqual(Argument left, Argument right)
            : base(left, right)
        {
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
                CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
        }

        public override object Clone()
        {
            return new GreaterThanOrEqual((Argument)Left.Clone(), (Argument)Right.Clone());
        }

        public override string ToString()
        {
            return string.Format("{0} >= {1}", Left, Right);
        }
    }

    /// <summary>
    /// left LIKE right, where right may hold the wildcards "%" and "_"
    /// </summary>
    public sealed class Like : Compare
    {
        public Like(Argument left, Argument right)
            : base(left, right)
        {
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
                CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
        }

        public override object Clone()
        {
            return new Like((Argument)Left.Clone(), (Argument)Right.Clone());
        }

        public override string ToString()
        {
            return string.Format("{0} LIKE {1}", Left, Right);
        }
    }

    /// <summary>
    /// left IN (right[0], right[1], ...)
    /// </summary>
    public sealed class In : ArrayCompare
    {
        public In(Argument left, params Argument[] right)
            : base(left, right)
        {
        }

        public override object Clone()
        {
            return new In((Argument)Left.Clone(), CollectionOps.DeepCloneArray(Right));
        }

        public override string ToString()
        {
            return string.Format("{0} IN ({1})", Left, ParameterBuilder.FormatObjects(", ", Right));
        }
    }

    /// <summary>
    /// Counterpart of <see cref="NotInAll"/>: the left holds every one of the items on the right
    /// </summary>
    public sealed class InAll : ArrayCompare
    {
        public InAll(Argument left, params Argument[] right)
            : base(left, right)
        {
            if (right.Length == 0) throw new ArgumentException("The 'right' parameter array cannot be empty.", "right");
        }

        public override object Clone()
        {
            return new InAll((Argument)Left.Clone(), CollectionOps.DeepCloneArray(Right));
        }

        public override string ToString()
        {
            return string.Format("{0} IN_ALL {1}", Left, ParameterBuilder.FormatObjects(", ", Right));
        }
    }

    /// <summary>
    /// The flag value on the left has at least one of the flags on the right
    /// </summary>
    public sealed class HasAny : ArrayCompare
    {
        public HasAny(Argument left, params Argument[] right)
            : base(left, right)
        {
        }

        public override object Clone()
        {
            return new HasAny((Argument)Left.Clone(), CollectionOps.DeepCloneArray(Right));
        }

        public override string ToString()
        {
            return string.Format("{0} HAS ANY ({1})", Left, ParameterBuilder.FormatObjects(", ", Right));
        }
    }

    /// <summary>
    /// The flag value on the left has all of the flags on the right
    /// </summary>
    public sealed class HasAll : ArrayCompare
    {
        public HasAll(Argument left, params Argument[] right)
            : base(left, right)
        {
        }

        public override object Clone()
        {
            return new HasAll((Argument)Left.Clone(), CollectionOps.DeepCloneArray(Right));
        }

        public override string ToString()
        {
            return string.Format("{0} HAS ALL ({1})", Left, ParameterBuilder.FormatObjects(", ", Right));
        }
    }

    /// <summary>
    /// The flag value on the left lacks at least one of the flags on the right
    /// </summary>
    public sealed class MissingAny : ArrayCompare
    {
        public MissingAny(Argument left, params Argument[] right)
            : base(left, right)
        {
        }

        public override object Clone()
        {
            return new MissingAny((Argument)Left.Clone(), CollectionOps.DeepCloneArray(Right));
        }

        public override string ToString()
        {
            return string.Format("{0} MISSING ANY ({1})", Left, ParameterBuilder.FormatObjects(", ", Right));
        }
    }

    /// <summary>
    /// The flag value on the left has none of the flags on the right
    /// </summary>
    public sealed class MissingAll : ArrayCompare
    {
        public MissingAll(Argument left, params Argument[] right)
            : base(left, right)
        {
        }

        public override object Clone()
        {
            return new MissingAll((Argument)Left.Clone(), CollectionOps.DeepCloneArray(Right));
        }

        public override string ToString()
        {
            return string.Format("{0} MISSING ALL ({1})", Left, ParameterBuilder.FormatObjects(", ", Right));
        }
    }

    /// <summary>
    /// left IS NULL
    /// </summary>
    public sealed class IsNull : NullOperators
    {
        public IsNull(Argument left)
            : base(left)
        {
        }

        public override object Clone()
        {
            return new IsNull((Argument)Left.Clone());
        }

        public override string ToString()
        {
            return string.Format("{0} IS NULL", Left);
        }
    }

    /// <summary>
    /// left IS NOT NULL
    /// </summary>
    public sealed class IsNotNull : NullOperators
    {
        public IsNotNull(Argument left)
            : base(left)
        {
        }

        public override object Clone()
        {
            return new IsNotNull((Argument)Left.Clone());
        }

        public override string ToString()
        {
            return string.Format("{0} IS NOT NULL", Left);
        }
    }
}
