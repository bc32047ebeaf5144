/*
 * Builds a multiplication expression over query arguments and prints it with " * " between the
 * operands. It has two forms. The two-operand form stores Left and Right, and the variable-length
 * form stores the whole array in _args. Clone and ToString each check which form is set before
 * they copy or print. The two-operand constructor rejects string operands before it stores
 * anything, while the variable-length constructor leaves its checks to ValidateArgumentCollection.
 */
using System;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Multiply Class
    /// </summary>
    public sealed class Multiply : MathematicalExpression
    {
        /// <summary>
        /// Multiply-constructor where the arguments for the Multiply operation
        /// is supplied via named parameters.
        /// </summary>
        /// <param name="left">Left value</param>
        /// <param name="right">Right value</param>
		public Multiply(Argument left, Argument right)
            : base()
		{
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            // A string type on either side rejects the pair, whether that side is a field or a
            // parameter; String and StringFixedLength both count.
            if (left.DataType == FieldDataType.String ||
                left.DataType == FieldDataType.StringFixedLength ||
                right.DataType == FieldDataType.String ||
                right.DataType == FieldDataType.StringFixedLength)
            {
                throw new SoIllegalOperationException("You cannot use the multiply-function on string-fields! Source: " + this.GetType().FullName, true);
            }

            // Only two pairings get a further base-class check: a field with a Parameter, or two
            // Parameters. Other pairings, such as two fields or a Parameter on the left of a
            // field, are stored with no further check.
            if (left.GetType().IsFieldInfo() && right.GetType() == typeof (Parameter))
            {
                ValidateFieldInfoParameter((FieldInfo) left, (Parameter) right);
            }
            else if (left.GetType() == typeof (Parameter) && right.GetType() == typeof (Parameter))
            {
                ValidateParameterArgumentsForZeroValue((Parameter) left, (Parameter) right);
            }

            this.Left = left;
            this.Right = right;
		}

        /// <summary>
        /// Variable-length version of the Multiply constructor.
        /// </summary>
        /// <param name="arguments">The arguments for the Multiply operation.</param>
        public Multiply(params Argument[] arguments)
            : base()
        {
            if (arguments == null) throw new ArgumentNullException("arguments");
            // The array reference is kept as passed and Left and Right stay unset. A call with
            // exactly two Arguments binds to the two-operand constructor instead of this one.
            _args = arguments;
            ValidateArgumentCollection();
        }
		#region ICloneable
        public override object Clone()
        {
            // If _args is set, the instance came from the variable-length constructor, so the
            // array is cloned and passed back to that constructor; otherwise Left and Right are
            // cloned one by one.
            if (_args != null)
            {
                return new Multiply(_args.DeepCloneArray());
            }
            return new Multiply((Argument)this.Left.Clone(), (Argument)this.Right.Clone());
        }
        #endregion ICloneable
		#region public override string ToString()
		/// <summary>
		/// override ToString()
		/// </summary>
		/// <returns>The instance in a string format</returns>
		/// <example>Left * Right</example>
		public override string ToString()
		{
            // When both Left and Right are set, the two-operand text is built; otherwise the _args
            // items are joined with " * ".
            if (Left != null && Right != null)
            {
                return ParameterBuilder.FormatObjects(" * ", Left, Right);
            }
            return ParameterBuilder.FormatObjects(" * ", _args);
		}	
		#endregion public override string ToString()
	}
}
