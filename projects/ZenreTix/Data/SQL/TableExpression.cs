using System;
using System.Collections.Generic;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Provides methods for adding <see cref="PrivateStatement">subqueries</see> to a table expression.
    /// </summary>
    /// <remarks>
    /// <p>
    /// If the contents is to be used with a <see cref="Select"/> statement it must have equivalent amount of columns distributed with
    /// similar <see cref="FieldDataType">datatypes</see>. This is to ensure the the operation is capable of fetching the results returned
    /// when performing it.<br/>
    /// When using <see cref="Union"/> different names, within the <see cref="FieldInfo">fields</see> collection of the commands, are
    /// allowed, but in the end only one set of names will be returned. Read more in the <see cref="Select"/> section on how to specify
    /// <b>what</b> set of names to return.
    /// </p>
    /// </remarks>
    public abstract class TableExpression : SqlCommand
    {
        /// <summary>
        /// Never null: it is set in the constructor and the setter rejects null.
        /// </summary>
        private List<Select> _tableExpression;
        /// <summary>
        /// Never null, for the same reason, so ToString can always append the sort.
        /// </summary>
        private OrderBy _expressionOrderBy;

        /// <summary>
        /// Gets or sets the list of <see cref="Select"/> statements that make up the this table expression.
        /// </summary>
        public List<Select> TableExp
        {
            get
            {
                return _tableExpression;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                _tableExpression = value;
            }
        }

        /// <summary>
        /// Determines the <see cref="OrderBy">sorting</see> of the table expression
        /// </summary>
        public OrderBy TableExpOrderBy
        {
            get
            {
                return _expressionOrderBy;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                _expressionOrderBy = value;
            }
        }

        /// <summary>
        /// Returns the union of all <see cref="TableInfo[]">TableInfos</see> from the <see cref="PrivateSelect">selects</see> that are part of
        /// this table expression.
        /// </summary>
        /// <returns></returns>
        public override TableInfo[] GetTableInfos()
        {
            List<TableInfo> Temp = new List<TableInfo>();
            // Tables are merged across selects, keeping their first-seen order and dropping
            // repeats found by Contains.
            foreach (Select sel in _tableExpression)
            {
                foreach (TableInfo taby in sel.GetTableInfos())
                {
                    if (!Temp.Contains(taby))
                    {
                        Temp.Add(taby);
                    }
                }
            }

            return Temp.ToArray();
        }

        /// <summary>
        /// Constructs a table-expression. Foundation class for <see cref="Union"/>, see the documentation on that class
        /// on how to use a table expression, and read further down on adding <see cref="PrivateStatement">subqueries</see>.
        /// </summary>
        protected internal TableExpression()
        {
            _tableExpression = new List<Select>();
            _expressionOrderBy = new OrderBy();
        }

        /// <summary>
        /// Add a <see cref="Select"/> command to the table expression
        /// </summary>
        /// <param name="arg">An array of <see cref="Select">select</see> commands to add to the table expression.</param>
        public void Add(params Select[] arg)
        {
            // A null array throws ArgumentNullException from AddRange; null elements inside it are
            // stored as they are.
            _tableExpression.AddRange(arg);
        }
    }
}
