/*
 * Returns a new AmountClassGroupLinkRows collection for the class factory, or null when the
 * arguments fit no known shape. An index with a load handler factory, or with null, is converted
 * by ToAmountClassGroupLinkRows. An index alone is passed to the constructor, and an empty type
 * list yields a collection with a null index.
 */
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AmountClassGroupLinkRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AmountClassGroupLinkRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAmountClassGroupLinkRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AmountClassGroupLinkRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AmountClassGroupLinkRows.AmountClassGroupLinkRowsIdx)
			{
				// Null is allowed in the second position, so the index can be converted without a
				// load handler factory.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AmountClassGroupLinkRows.AmountClassGroupLinkRowsIdx;
					// The as cast gives null for a null second argument, and that null is passed
					// on.
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAmountClassGroupLinkRows(factory);
				}
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AmountClassGroupLinkRows.AmountClassGroupLinkRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AmountClassGroupLinkRows(constructorArguments[0] as ZenreTix.CRM.Rows.AmountClassGroupLinkRows.AmountClassGroupLinkRowsIdx);
			}

			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AmountClassGroupLinkRows(null);

			// Reached when no branch matches, for example a second argument of another type or a
			// null index.
			return null;
		}
	}
}
