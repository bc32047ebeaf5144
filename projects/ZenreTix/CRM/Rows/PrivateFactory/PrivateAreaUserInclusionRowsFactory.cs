/*
 * Creates AreaUserInclusionRows for the class factory from the arguments it receives. Two
 * arguments, an index and a load handler factory or null, go through ToAreaUserInclusionRows. A
 * single index is passed to the constructor, and an empty type list gives a collection built with
 * a null index.
 */
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AreaUserInclusionRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AreaUserInclusionRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAreaUserInclusionRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AreaUserInclusionRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AreaUserInclusionRows.AreaUserInclusionRowsIdx)
			{
				// A null second argument is allowed, so the load handler factory may be left out.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AreaUserInclusionRows.AreaUserInclusionRowsIdx;
					// Null when the caller passed null as the second argument.
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAreaUserInclusionRows(factory);
				}
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AreaUserInclusionRows.AreaUserInclusionRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AreaUserInclusionRows(constructorArguments[0] as ZenreTix.CRM.Rows.AreaUserInclusionRows.AreaUserInclusionRowsIdx);
			}

			// This test reads the type array, where the two above read the argument values.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AreaUserInclusionRows(null);

			// Every other case returns null, including a null index, which is rejects.
			return null;
		}
	}
}
