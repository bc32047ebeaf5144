/*
 * Builds the SQL text for bitwise flag tests between two arguments: HasFlag holds when the
 * operands share any set bit, HasNoFlag when they share none.
 */
using System;

namespace ZenreTix.Data.SQL
{
	public sealed class HasFlag : Compare
	{
		/// <summary>
		/// The null checks run only after the base constructor has already received the operands,
		/// and the data-type check fires only when right is exactly Parameter, not a subclass of
		/// it.
		/// </summary>
		internal HasFlag(Argument left, Argument right) : base(left, right)
		{
			if (left == null) throw new ArgumentNullException("left");
			if (right == null) throw new ArgumentNullException("right");

			// Prøver å sjekke om field er Parameter og sjekker dataTypen om mulig
			if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter) )
				CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
		}

		public override object Clone()
		{
			return new HasFlag((Argument)Left.Clone(), (Argument)Right.Clone());
		}

		public override string ToString()
		{
			// For operands rendering as A and B this yields (A & B) <> 0, which is true when any
			// bit of B is also set in A.
			return string.Format("({0} & {1}) <> 0", Left.ToString(), Right.ToString());
		}
	}

	public sealed class HasNoFlag : Compare
	{
        internal HasNoFlag(Argument left, Argument right) : base(left, right)
		{
			if (left == null) throw new ArgumentNullException("left");
			if (right == null) throw new ArgumentNullException("right");

			if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
				CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
		}

		public override object Clone()
		{
			return new HasNoFlag((Argument)Left.Clone(), (Argument)Right.Clone());
		}

		public override string ToString()
		{
			// The negation of HasFlag: (A & B) = 0 holds when no bit of B is set in A.
			return string.Format("({0} & {1}) = 0", Left.ToString(), Right.ToString());
		}
	}
}
