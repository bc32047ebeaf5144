using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AccessScriptRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AccessScriptRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAccessScriptRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AccessScriptRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This tests the declared argument type, not the value. A null argument declared as
			// the index type still matches and is passed on as null.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AccessScriptRow.AccessScriptRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AccessScriptRow((ZenreTix.CRM.Rows.AccessScriptRow.AccessScriptRowIdxBase)constructorArguments[0]);
			}

			// With no arguments, the row is built with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AccessScriptRow(null);

			// Unmatched argument shapes return null.
			return null;
		}
	}
}
