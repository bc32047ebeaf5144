using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AreaRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AreaRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAreaRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AreaRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The declared type decides the match, so a null value typed as the index reaches the
			// constructor as null.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AreaRow.AreaRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AreaRow((ZenreTix.CRM.Rows.AreaRow.AreaRowIdxBase)constructorArguments[0]);
			}

			// An empty argument list builds the row with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AreaRow(null);

			// Any other argument shape returns null.
			return null;
		}
	}
}
