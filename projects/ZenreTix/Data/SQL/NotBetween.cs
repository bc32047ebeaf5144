/*
 * Builds a NOT BETWEEN restriction that tests a field against a lower and an upper bound. The base
 * class holds the field as Left and the bounds as a two-item Right array, in min, max order. The
 * constructor accepts only a FieldInfo on the left and two Parameters whose values have the same
 * runtime type. Clone and ToString read the bounds back by position.
 */
using System;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;


namespace ZenreTix.Data.SQL
{
	/// <summary>
	/// NotBetween
	/// </summary>
	public class NotBetween : ArrayCompare
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="left">The 'needle'</param>
		/// <param name="min">The 'min'</param>
		/// <param name="max">The 'max'</param>
		public NotBetween(Argument left, Argument min, Argument max)
			:base (left, new Argument[] { min, max })
		{
			if(left == null) throw new ArgumentNullException("left");
			if(min == null) throw new ArgumentNullException("min");
			if(max == null) throw new ArgumentNullException("max");

			if (left.GetType().IsFieldInfo())
			{
				// Both bounds must be Parameter instances; a field or an expression as a bound
				// raises SoIllegalOperationException.
				if (typeof(Parameter).IsAssignableFrom(min.GetType()) &&
					typeof(Parameter).IsAssignableFrom(max.GetType()))
				{
					// The check compares the runtime types of the stored values, not the declared
					// data types. For example, Parameter(1) and Parameter(10) pass, but
					// Parameter(1) and Parameter(10.5) fail because one holds an int and the other
					// a double.
					if (((Parameter)min).Value.GetType() != 
						((Parameter)max).Value.GetType())
						throw new SoIllegalOperationException("The min/max value must be of the same type! Source: " + this.GetType().FullName, true);
				}
				else
					throw new SoIllegalOperationException("The min/max values must be of type Parameter! Source: " + this.GetType().FullName, true);
			}
			else
				throw new SoIllegalOperationException("The left hand side of the Between operator was of the wrong type. It needs to be of type FieldInfo. It was " + left.GetType().FullName +"! Source: " + this.GetType().FullName, true);
		}
		#region ICloneable implementation
		/// <summary>
		/// See interface.
		/// </summary>
		public override object Clone()
		{
			// Index 0 is min and index 1 is max, the order in which the constructor passed them to
			// the base class.
			Argument min = this.Right[0];
			Argument max = this.Right[1];

			return new NotBetween((Argument)this.Left.Clone(), (Argument)min.Clone(), (Argument)max.Clone());
		}
		#endregion ICloneable implementation

		#region - public override string ToString() -
		public override string ToString()
		{
			Argument min = this.Right[0];
			Argument max = this.Right[1];
			return string.Format("{0} NOT BETWEEN {1} AND {2}", Left, min, max);
		}
		#endregion - public override string ToString() _
	}
}
