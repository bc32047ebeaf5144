/*
 * Creates a RedLetterDayRow from a single RedLetterDayRowIdxBase argument, or from null when no
 * arguments are given; every other argument shape returns null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RedLetterDayRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRedLetterDayRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The test uses the declared type, so a type derived from RedLetterDayRowIdxBase also
			// matches.
			if(constructorArgumentTypes.Length == 1 && typeof(RedLetterDayRow.RedLetterDayRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RedLetterDayRow((RedLetterDayRow.RedLetterDayRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RedLetterDayRow(null);
			}
			else
			{
				return null;
			}
		}
	}
}
