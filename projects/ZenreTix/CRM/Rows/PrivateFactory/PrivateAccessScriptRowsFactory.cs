/*
 * Builds AccessScriptRows for the class factory by matching the argument count and types. An index
 * plus a load handler factory is converted through the index, an index alone goes to the
 * constructor, and an empty type list gives a collection with a null index.
 */
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AccessScriptRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AccessScriptRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAccessScriptRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AccessScriptRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AccessScriptRows.AccessScriptRowsIdx)
			{
				// A null second argument is accepted too, so callers may pass the index without a
				// load handler factory.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AccessScriptRows.AccessScriptRowsIdx;
					// The as cast leaves factory null when the second argument was null.
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAccessScriptRows(factory);
				}
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AccessScriptRows.AccessScriptRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AccessScriptRows(constructorArguments[0] as ZenreTix.CRM.Rows.AccessScriptRows.AccessScriptRowsIdx);
			}

			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AccessScriptRows(null);

			// Any other combination returns null, including a null first argument, since is
			// rejects null.
			return null;
		}
	}
}
