using System;

using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Provides subtraction functionality to <b>all</b> <see cref="SqlCommand">SQL commands</see>.
    /// </summary>
    /// <example>
    /// <code>
    /// String query = new Select((Subtract(new IntField(pConsole, TableInfos.Persons, int.id), new Integer(5))).ToString();
    /// </code>
    /// <p>
    /// Will result in the following query <code>SELECT Count(int.id) - 5 FROM Persons</code>
    /// </p>
    /// </example>
    public sealed class Subtract : MathematicalExpression
    {
        /// <summary>
        /// Constructs a <see cref="Subtract"/> object based on two arguments, with the assumption that these
        /// are types that can be used with the -operator (+. *, /).
        /// </summary>
        /// <param name="left">The left-hand side of the Subtract function</param>
        /// <param name="right">The right-hand side of the Subtract function (the argument that gets subtracted from the left-hand side)</param>
        /// <exception cref="SoIllegalOperationException">If one or both of the arguments are strings</exception>
        public Subtract(Argument left, Argument right)
            : base(left, right)
        {
            // Only Text and Note are rejected; other non-numeric types such as dates pass this
            // check.
            if (left.DataType == FieldDataType.Text || left.DataType == FieldDataType.Note || right.DataType == FieldDataType.Text || right.DataType == FieldDataType.Note)
            {
                throw new SoIllegalOperationException("You cannot use the subtract-function on string-fields! Source: " + GetType().FullName, true);
            }
            // Left and Right are set only by this constructor; ToString and Clone use them to tell
            // the two-argument form from the params form.
            Left = left;
            Right = right;
        }

        /// <summary>
		/// Constructs a <see cref="Subtract"/> object based on any number of arguments put in the constructor, with the assumption that these
		/// are types that can be used with the -operator (+. *, /).
		/// </summary>
		/// <param name="arguments">The arguments</param>
		public Subtract(params Argument[] arguments)
            : base(Array.Empty<Argument>())
        {
            // The base receives an empty array, so the arguments are kept in _args and checked by
            // ValidateArgumentCollection instead.
            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            _args = arguments;
            ValidateArgumentCollection();
        }

        /// <summary>
        /// Clone a subtract object (can be used in new SQL commands instances)
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // A non-null _args marks the params form; the two-argument form leaves it unset and
            // clones Left and Right instead.
            if (_args != null)
            {
                return new Subtract(_args.DeepCloneArray<Argument>());
            }
            return new Subtract((Argument)Left.Clone(), (Argument)Right.Clone());
        }

        /// <summary>
        /// Print out the formatted subtract operator based on left and right being set or using the arguments in the constructor for
        /// formatting.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With both sides set the output is "Left - Right"; otherwise all arguments are joined
            // with " - ", so three arguments a, b, c give "a - b - c".
            if (Left != null && Right != null)
            {
                return ParameterBuilder.FormatObjects(" - ", Left, Right);
            }
            else
            {
                return ParameterBuilder.FormatObjects(" - ", _args);
            }
        }
    }
}
