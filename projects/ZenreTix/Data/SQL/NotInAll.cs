/*
 * Builds a restriction that joins one argument to a non-empty list of items with the NOT_IN_ALL
 * keyword.
 */
using System;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL
{
	/// <summary>
	/// NotInAll
	/// </summary>
	public sealed class NotInAll : ArrayCompare
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="left">The object to search for</param>
		/// <param name="right">The object to search in.</param>
		public NotInAll(Argument left, params Argument[] right)
			:base(left, right)
		{
			if(left == null) throw new ArgumentNullException("left");
			if(right == null) throw new ArgumentNullException("right");
			// Because an empty list is rejected here, right[0] always exists in the check below.
			if(right.Length == 0) throw new ArgumentException("The 'right' parameter array cannot be empty.", "right");

			// As in NotIn, only the first item is compared with the field's data type, and only
			// for a field on the left and a Parameter item.
			if (left.GetType().IsFieldInfo() && right[0].GetType() == typeof(Parameter))
			{
				CheckDataType(((FieldInfo)left).DataType, (Parameter)right[0]);
			}
		}
		#region ICloneable implementation
		/// <summary>
		/// See interface.
		/// </summary>
		public override object Clone()
		{
			return new NotInAll((Argument)this.Left.Clone(), this.Right.DeepCloneArray());
		}
		#endregion ICloneable implementation

        #region - public override string ToString() -
		public override string ToString()
		{
            // Casting Right to object[] picks the string.Join overload that calls ToString on each
            // item. For example, a field F with items 1 and 2 gives "F NOT_IN_ALL 1, 2", with no
            // parentheses added.
            return string.Format("{0} NOT_IN_ALL {1}", Left, string.Join(", ", (object[])Right));
		}
		#endregion - public override string ToString() -
	}
}
