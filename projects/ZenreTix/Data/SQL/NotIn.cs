/*
 * Builds a NOT IN restriction that tests one argument against a list of items, printed as the left
 * text, NOT IN, and the items in parentheses separated by ", ".
 */
using System;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;


namespace ZenreTix.Data.SQL
{
	/// <summary>
	/// NotIn
	/// </summary>
	public sealed class NotIn : ArrayCompare
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="left">The 'needle'</param>
		/// <param name="right">The various items</param>
		public NotIn(Argument left, params Argument[] right)
			:base(left, right)
		{
			if(left == null) throw new ArgumentNullException("left");
			if(right == null) throw new ArgumentNullException("right");

			// Only the first item is checked against the field's data type, and only when the left
			// side is a FieldInfo and that item is a Parameter; later items are stored as they
			// are.
			if (left.GetType().IsFieldInfo() && right[0].GetType() == typeof(Parameter))
			{
				CheckDataType(((FieldInfo)left).DataType, (Parameter)right[0]);
			}
		}
		#region ICloneable
		/// <summary>
		/// See interface.
		/// </summary>
		public override object Clone()
		{
			return new NotIn((Argument)this.Left.Clone(), this.Right.DeepCloneArray());
		}
		#endregion ICloneable
		#region - public override string ToString() -
		public override string ToString()
		{
			return string.Format("{0} NOT IN ({1})", Left.ToString(), ParameterBuilder.FormatObjects(", ", Right));
		}
		#endregion - public override string ToString() -
	}
}
