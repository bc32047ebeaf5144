/*
 * Builds a NOT LIKE restriction between two arguments, printed as "left NOT LIKE right".
 */
using System;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;


namespace ZenreTix.Data.SQL
{
	/// <summary>
	/// NotLike
	/// </summary>
	public sealed class NotLike : Compare
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public NotLike(Argument left, Argument right)
			:base(left, right)
		{
			if(left == null) throw new ArgumentNullException("left");
			if(right == null) throw new ArgumentNullException("right");

			// The right side's type is checked against the field only when a FieldInfo is compared
			// with a Parameter; other pairings, such as two fields, are accepted as given.
			if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
			{
				CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
			}
		}

		#region ICloneable
		public override object Clone()
		{
			return new NotLike((Argument)this.Left.Clone(), (Argument)this.Right.Clone());
		}
		#endregion ICloneable

        #region - public override string ToString() -
		public override string ToString()
		{
			return string.Format("{0} NOT LIKE {1}", Left, Right);
		}
		#endregion - public override string ToString() -
	}
}
