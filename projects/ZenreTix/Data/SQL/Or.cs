using System;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL
{
	/// <summary>
	/// Both sides are Restrictions, not Arguments, so an OR can only join conditions.
	/// </summary>
	public sealed class Or : Bool
	{
		/// <summary>
		/// The Or-class is an expression class handling the boolean 'OR'.
		/// </summary>
		/// <param name="left">The <CODE>left hand side</CODE> of the OR expression.</param>
		/// <param name="right">The <CODE>right hand side</CODE> of the OR expression.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when one or more required arguments are null.</exception>
		public Or(Restriction left, Restriction right)
			:base(left, right)
		{
			// These checks run after the base has received the sides.
			if(left == null) throw new ArgumentNullException("left");
			if(right == null) throw new ArgumentNullException("right");
		}

		/// <summary>Copy the current instance</summary>
		/// <returns>
		/// A deep copy of the current instance.
		/// </returns>
		public override object Clone()
		{
			return new Or((Restriction)Left.Clone(), (Restriction)Right.Clone());
		}
		#region public override string ToString()
		/// <summary>
		/// override ToString()
		/// </summary>
		/// <returns>The instance in a string format</returns>
		/// <example>Field1 = 9 OR Field2 = 10</example>
		public override string ToString()
		{
			// No parentheses are added, so a nested Or or And renders flat, e.g. A = 1 OR B = 2
			// AND C = 3.
			return string.Format("{0} OR {1}", Left.ToString(), Right.ToString());
		}
		#endregion public override string ToString()
	}
}
