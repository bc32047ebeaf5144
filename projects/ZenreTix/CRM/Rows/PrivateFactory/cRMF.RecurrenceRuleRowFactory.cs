/*
 * Builds RecurrenceRuleRow instances from an index argument or no arguments, choosing from the
 * declared types and returning null when neither fits.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for RecurrenceRuleRow
	/// </summary>
	[ClassFactory(typeof(RecurrenceRuleRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRecurrenceRuleRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Subclasses of the index base are accepted, and constructorArguments[0] is cast on
			// the assumption that it matches its declared type.
			if (constructorArgumentTypes.Length == 1 && typeof(RecurrenceRuleRow.RecurrenceRuleRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RecurrenceRuleRow((RecurrenceRuleRow.RecurrenceRuleRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array yields a row with a null index.
				return new RecurrenceRuleRow(null);
			}
			// Null means the requested constructor shape is not supported.
			return null;
		}
	}
}
