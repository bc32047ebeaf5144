using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AreaUserAssignmentRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AreaUserAssignmentRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAreaUserAssignmentRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AreaUserAssignmentRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Only the declared type is compared, not the value. A null argument declared as the
			// index type therefore still matches and is passed on as null.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AreaUserAssignmentRow.AreaUserAssignmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AreaUserAssignmentRow((ZenreTix.CRM.Rows.AreaUserAssignmentRow.AreaUserAssignmentRowIdxBase)constructorArguments[0]);
			}

			// With no arguments, the row is built with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AreaUserAssignmentRow(null);

			// Unrecognised argument shapes return null.
			return null;
		}
	}
}
