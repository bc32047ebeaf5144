/*
 * Creates a RedLetterDayRows collection from a constructor-argument list: an index with a load
 * handler factory or null goes through ToRedLetterDayRows, a lone index goes to the constructor,
 * and an empty list builds from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RedLetterDayRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRedLetterDayRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RedLetterDayRows.RedLetterDayRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RedLetterDayRows.RedLetterDayRowsIdx;
				// The check above lets the second argument be null, so factory may be null when
				// passed on.
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRedLetterDayRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RedLetterDayRows.RedLetterDayRowsIdx))
			{
				return new RedLetterDayRows(constructorArguments[0] as RedLetterDayRows.RedLetterDayRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RedLetterDayRows(null);
			}
			else
			{
				// Any other shape, such as [idx, "text"] with two types, returns null.
				return null;
			}
		}
	}
}
