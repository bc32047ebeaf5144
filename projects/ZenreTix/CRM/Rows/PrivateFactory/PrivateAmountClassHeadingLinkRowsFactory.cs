/*
 * Produces AmountClassHeadingLinkRows for the class factory from the constructor arguments it is
 * given. Two arguments, an index and a load handler factory or null, go through
 * ToAmountClassHeadingLinkRows. One index argument calls the constructor directly, and an empty
 * type list builds a collection with a null index.
 */
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AmountClassHeadingLinkRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AmountClassHeadingLinkRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAmountClassHeadingLinkRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AmountClassHeadingLinkRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AmountClassHeadingLinkRows.AmountClassHeadingLinkRowsIdx)
			{
				// A null second argument passes this test too, so the load handler factory is
				// optional.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AmountClassHeadingLinkRows.AmountClassHeadingLinkRowsIdx;
					// Null when the second argument was null, since as yields null there.
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAmountClassHeadingLinkRows(factory);
				}
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AmountClassHeadingLinkRows.AmountClassHeadingLinkRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AmountClassHeadingLinkRows(constructorArguments[0] as ZenreTix.CRM.Rows.AmountClassHeadingLinkRows.AmountClassHeadingLinkRowsIdx);
			}

			// Unlike the checks above, this one reads the argument type array, and it passes null
			// as the index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AmountClassHeadingLinkRows(null);

			// Every other case returns null; a null first argument fails each is test and lands
			// here too.
			return null;
		}
	}
}
