using System;
using ZenreTix.Text;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
	/// <summary>QueryElement abstract class, base of the Query statement.</summary>
	/// <remarks>
	/// <para>
	/// QueryElement is an abstract class that provides the basis for all follow
	/// elements that may be used in a query decleration.
	/// </para>
	/// </remarks>
	public abstract class QueryElement : ICloneable
	{
		/// <summary>Get contained elements</summary>
		/// <remarks>
		/// <para>
		/// GetSubElements is used to retrieve contained elements. Some elements
		/// may contain specific numbers of elements, some may contain a variable
		/// number, some may contain none at all.
		/// </para>
		/// </remarks>
		/// <returns>
		/// An array of QueryElements, each being an element of the instance,
		/// exactly how many is dependant on the implementing class.
		/// </returns>
		protected internal abstract QueryElement[] GetSubElements();

		/// <summary>Copy the current instance</summary>
		/// <returns>
		/// A complete copy of the current instance.
		/// </returns>
		public abstract object Clone();
	}
}
