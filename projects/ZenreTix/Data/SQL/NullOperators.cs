using System;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL
{
	/// <summary>
	/// This is the base for the NULL and NOT NULL checks. Its single operand must be a field.
	/// </summary>
	public abstract class NullOperators : Restriction
	{
		/// <summary>
		/// The left (the thing that is NULL or NOT NULL)
		/// </summary>
		protected Argument _left;
		/// <summary>
		/// The left (the thing that is NULL or NOT NULL)
		/// </summary>
		public Argument Left
		{
			get { return _left; }
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="left">The item that is NULL or NOT NULL</param>
		protected NullOperators(Argument left)
		{
			if(left == null) throw new ArgumentNullException("left");

			// Parameters and other non-field arguments are rejected, so only a field can be tested
			// for NULL.
			if (!left.GetType().IsFieldInfo())
				throw new SoIllegalOperationException("The in-parameter is of the wrong type! Source: " + this.GetType().FullName, true);

			this._left = left;
		}

		#region IQueryElement
		protected internal override QueryElement[] GetSubElements()
		{
			// The second slot is always null, keeping a left/right shape with no right side.
			return new QueryElement[] { this.Left, null };
		}
		#endregion IQueryElement
	}
}
