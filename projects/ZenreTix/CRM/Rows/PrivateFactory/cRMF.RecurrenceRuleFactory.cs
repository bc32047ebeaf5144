/*
 * Creates RecurrenceRuleRows collections. An index with a handler factory or null is converted by
 * ToRecurrenceRuleRows on the index. An index alone goes to the constructor, and an empty type
 * array gives a collection with a null index. Runtime values select the first two branches and the
 * type array the third. Other shapes return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for RecurrenceRuleRows
	/// </summary>
	[ClassFactory(typeof(RecurrenceRuleRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRecurrenceRuleRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Two values with an index first; a null first value fails is and skips both index
			// branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is RecurrenceRuleRows.RecurrenceRuleRowsIdx)
			{
				// Either a handler factory or null is accepted as the second value.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					RecurrenceRuleRows.RecurrenceRuleRowsIdx idx = constructorArguments[0] as RecurrenceRuleRows.RecurrenceRuleRowsIdx;
					// as maps a null second argument to a null handlerFactory, which is passed on.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return idx.ToRecurrenceRuleRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is RecurrenceRuleRows.RecurrenceRuleRowsIdx)
			{
				return new RecurrenceRuleRows(constructorArguments[0] as RecurrenceRuleRows.RecurrenceRuleRowsIdx);
			}
			// This test reads the types array, not the argument values.
			if (constructorArgumentTypes.Length == 0)
			{
				return new RecurrenceRuleRows(null);
			}
			// Example: a single non-index value falls through every branch to here.
			return null;
		}
	}
}
