using System;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Enables unions on a number of <see cref="Select">Select</see> statements. This statement is to be used
    /// as the main command when using UnionOperations.<br/>
    /// Using <b>UnionOperations</b> is the same as running a <code>SELECT A;SELECT B;SELECT C</code> query against sql.
    /// </summary>
    public sealed class Union : TableExpression, ICloneable
    {
        #region Constructors

        /// <summary>
		/// Constructs a Union command, with no subqueries attached to it.
		/// </summary>
        public Union()
            : base()
        {}

        #endregion

        #region Public methods

        /// <summary>
        /// A UNION statement
        /// </summary>
        public override SqlType SqlType
        {
            // This identifies the command type for callers that switch on SqlType.
            get { return SqlType.IsUnion; }
        }

        /// <summary>
        /// Clones the instance. Will contain clones of all <see cref="PrivateStatement">subqueries</see> added to the original.
        /// </summary>
        /// <returns>A clone of the calling instance</returns>
        public object Clone()
        {
            Union un = new Union();
            foreach (Select sel in TableExp)
            {
                // Each select is deep-cloned through CloneSelect, so the copy shares no subqueries
                // with the original.
                un.Add(sel.CloneSelect());
            }

            // If OrderBy.Clone returns something other than an OrderBy, the "as" cast gives null
            // and the setter throws ArgumentNullException.
            OrderBy ob = TableExpOrderBy.Clone() as OrderBy;
            un.TableExpOrderBy = ob;

            return un;
        }

        /// <summary>
        /// Returns the selects joined with UNION, followed by the sorting of the table expression.
        /// </summary>
        /// <returns>The string representation of the union</returns>
        public override string ToString()
        {
            string temp = string.Empty;
            // Every item in TableExp must be a PrivateSelect; any other Select subclass causes an
            // InvalidCastException during the foreach.
            foreach (PrivateSelect privSel in TableExp)
            {
                if (temp.Length > 0)
                {
                    temp = temp + " UNION ";
                }
                // Each select is wrapped in parentheses, so two selects give "(A) UNION (B)",
                // followed by the sort.
                temp = temp + "(" + privSel.ToString() + ")";
            }

            // The sort is appended with no separator, so OrderBy.ToString must supply its own
            // leading space.
            temp = temp + TableExpOrderBy.ToString();

            return temp;
        }

        #endregion
    }
}
