/*
 * Returns AreaUserAssignmentRows for the class factory, picked by argument count and type. An
 * index with a load handler factory or null is converted by the index itself. An index alone goes
 * to the constructor, and an empty type list gives a collection constructed with a null index.
 */
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AreaUserAssignmentRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AreaUserAssignmentRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAreaUserAssignmentRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AreaUserAssignmentRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AreaUserAssignmentRows.AreaUserAssignmentRowsIdx)
			{
				// The load handler factory is optional; a null second argument also passes.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AreaUserAssignmentRows.AreaUserAssignmentRowsIdx;
					// The as cast yields null for a null second argument, and that null goes on to
					// the conversion.
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAreaUserAssignmentRows(factory);
				}
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AreaUserAssignmentRows.AreaUserAssignmentRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AreaUserAssignmentRows(constructorArguments[0] as ZenreTix.CRM.Rows.AreaUserAssignmentRows.AreaUserAssignmentRowsIdx);
			}

			// Checks the type array rather than the argument values used above.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AreaUserAssignmentRows(null);

			// Any unmatched shape returns null, including a null index, which fails each is test.
			return null;
		}
	}
}
