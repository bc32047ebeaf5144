using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AreaUserInclusionRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AreaUserInclusionRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAreaUserInclusionRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AreaUserInclusionRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This checks the declared argument type, so a null value declared as the index still
			// passes and is handed to the constructor as null.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AreaUserInclusionRow.AreaUserInclusionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AreaUserInclusionRow((ZenreTix.CRM.Rows.AreaUserInclusionRow.AreaUserInclusionRowIdxBase)constructorArguments[0]);
			}

			// An empty argument list builds the row with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AreaUserInclusionRow(null);

			// Any other argument shape returns null.
			return null;
		}
	}
}
