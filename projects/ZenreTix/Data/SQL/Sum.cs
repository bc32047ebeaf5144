using System;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Summarizes the <see cref="ArgumentResultCollection">resultset on a <see cref="Select">select-command</see></see> on a
    /// given condition.
    /// </summary>
    public sealed class Sum : Aggregation
    {
        /// <summary>
        /// Constructs a sum-operation based on an argument
        /// </summary>
        /// <param name="arg">The argument to sum, typically a fieldname</param>
        public Sum(Argument arg)
            : base(arg)
        {
            // As in Soundex, the base constructor has already received the argument when this
            // check runs.
            if (arg == null)
            {
                throw new ArgumentNullException("arg");
            }
        }

        /// <summary>
		/// Clones the sum-operation
		/// </summary>
		/// <returns></returns>
		public override object Clone()
        {
            return new Sum((Argument)_arg.Clone());
        }

        /// <summary>
        /// Formats the sum-operation to a string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The argument text is inserted unescaped, so an argument of "price" gives
            // "SUM(price)".
            return string.Format("SUM({0})", _arg.ToString());
        }
        
    }
}
