using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// ActiveUserRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.ActiveUserRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateActiveUserRowFactory : IPrivateFactory
	{
		/// <summary>
		/// ActiveUserRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The match is on the declared type, so a null value typed as the index still passes
			// and reaches the constructor as null.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ActiveUserRow.ActiveUserRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.ActiveUserRow((ZenreTix.CRM.Rows.ActiveUserRow.ActiveUserRowIdxBase)constructorArguments[0]);
			}

			// With no arguments, the row is built with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ActiveUserRow(null);

			// Unrecognised argument shapes return null.
			return null;
		}
	}
}
