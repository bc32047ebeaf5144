using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is the generated idx-based class named <see cref="CustomSearch"/>
    /// Implementation for the <b>Ejscript</b> table.
    /// Please do not alter this code. If you wish to extend the business
    /// layer then extend or alter the file <see cref="EjscriptRow"/>.
    ///	<para>
    ///  This is a generated class. DO NOT modify this file!
    /// </para>
    /// </summary>
	public partial class EjscriptRow
	{
		/// <summary>
		/// This class provides a way to construct a search to feed to the database.
		/// This is partially generated, and will therefore change depending on the definition file. <b>Do not</b> modify this file.
		///	<para>
		///  This is a generated class. DO NOT modify this file!
		/// </para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EjscriptRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

		    /// <summary>
		    /// The default constructor for CustomSearch.
		    /// </summary>
			public CustomSearch()
			{
				// The order-by is created empty at construction so that OrderBy never returns
				// null, and callers add to it in place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

		    /// <inheritdoc/>
		    public override void UpdateRow(TableRowBase row)
		    {
		    }

			/// <inheritdoc/>
			protected override Restriction InnerRestriction
			{
				get
				{
					// A null restriction means that no restriction has been set, and the base
					// decides what such a search returns.
					return _restriction;
				}
			}

			/// <inheritdoc/>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the restriction used in the search.
			/// </summary>
			/// <value>
			/// The restriction to define for the search query.
			/// </value>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}

			/// <summary>
			/// Gets the order-by-clause used in the search.
			/// </summary>
			/// <value>
			/// The order-by-clause to order the result.
			/// </value>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

		    /// <summary>
		    /// Adds a restriction to the search by adding up the restrictions using the boolean AND-operation.
		    /// </summary>
		    /// <param name="rightHandSide">The right hand side of the parameter to add.</param>
		    /// <example>If the current instance already contains a restriction for the E-mail column (e.g. EMail.IsNull).
		    /// Calling this method with a Title-parameter (e.g. Title.EqualTo("M").And(LastName.EqualTo("Test"))), would give the instance
		    /// a combined restriction: (EMail.IsNull and Title.EqualTo("M") and LastName.EqualTo("Test")).</example>
		    public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is stored as it is. Later ones wrap the whole earlier one,
				// so each call adds to the right of what is already there: A, B, C combines as ((A
				// and B) and C).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

		    /// <summary>
		    /// Adds a restriction to the search by adding up the restrictions using the boolean OR-operation.
		    /// </summary>
		    /// <param name="rightHandSide">The right hand side of the restriction to add.</param>
		    /// <example>If the current instance already contains a restriction for the E-mail column (e.g. EMail.IsNull).
		    /// Calling this method with a Title-parameter (e.g. Title.EqualTo("M").And(LastName.EqualTo("Test"))), would give the instance
		    /// a combined restriction: (EMail.IsNull or Title.EqualTo("M") or LastName.EqualTo("Test")).</example>
		    public void RestrictionOr(Restriction rightHandSide)
			{
				// The same chaining as RestrictionAnd, but with Or. Mixing the two calls nests in
				// call order: And(A), Or(B), And(C) gives ((A or B) and C).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
