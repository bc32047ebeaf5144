/*
 * Creates AmountClassRows for the class factory according to how many arguments arrive and of what
 * type. An index with a load handler factory or null is converted through the index. A lone index
 * is passed to the constructor, and no argument types give a collection with a null index.
 */
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AmountClassRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AmountClassRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAmountClassRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AmountClassRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AmountClassRows.AmountClassRowsIdx)
			{
				// The second argument may be a load handler factory or null.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AmountClassRows.AmountClassRowsIdx;
					// The as cast turns a null second argument into a null factory.
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAmountClassRows(factory);
				}
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AmountClassRows.AmountClassRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AmountClassRows(constructorArguments[0] as ZenreTix.CRM.Rows.AmountClassRows.AmountClassRowsIdx);
			}

			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AmountClassRows(null);

			// Unmatched argument shapes, including a null index, return null.
			return null;
		}
	}
}
