/*
 * Builds an inequality restriction between two arguments, printed as "left NOT EQUAL right". Its
 * constructor is internal, so code outside the assembly cannot create one directly.
 */
using System;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;


namespace ZenreTix.Data.SQL
{
	/// <summary>
	/// UnEqual
	/// </summary>
	public sealed class UnEqual : Compare
	{
		internal UnEqual(Argument left, Argument right)
			: base(left, right)
		{
			if(left == null) throw new ArgumentNullException("left");
			if(right == null) throw new ArgumentNullException("right");

			// The type check runs only when a FieldInfo is compared with a Parameter; other
			// pairings are stored as given.
			if (left.GetType().IsFieldInfo() && right.GetType() == typeof(Parameter))
			{
				CheckDataType(((FieldInfo)left).DataType, (Parameter)right);
			}
		}

		/// <summary>
		/// See interface.
		/// </summary>
		public override object Clone()
		{
			return new UnEqual((Argument)this.Left.Clone(), (Argument)this.Right.Clone());
		}

        #region - public override string ToString() -
		public override string ToString()
		{
			return string.Format("{0} NOT EQUAL {1}", Left, Right);
		}
		#endregion - public override string ToString() -
	}
}
