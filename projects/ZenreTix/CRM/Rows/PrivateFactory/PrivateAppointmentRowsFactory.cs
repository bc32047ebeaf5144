/*
 * Builds AppointmentRows for the class factory by matching the arguments. An index plus a load
 * handler factory or null is converted by ToAppointmentRows. A single index goes to the
 * constructor, and an empty type list produces a collection whose index is null.
 */
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AppointmentRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AppointmentRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAppointmentRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AppointmentRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AppointmentRows.AppointmentRowsIdx)
			{
				// Null is accepted in place of a load handler factory.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AppointmentRows.AppointmentRowsIdx;
					// Stays null when no load handler factory was passed.
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAppointmentRows(factory);
				}
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AppointmentRows.AppointmentRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AppointmentRows(constructorArguments[0] as ZenreTix.CRM.Rows.AppointmentRows.AppointmentRowsIdx);
			}

			// This test reads the type array, while the two above read the argument values.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AppointmentRows(null);

			// Any other argument shape, such as a null index, returns null.
			return null;
		}
	}
}
