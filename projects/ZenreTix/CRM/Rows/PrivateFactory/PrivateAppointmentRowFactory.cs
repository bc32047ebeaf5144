using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AppointmentRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AppointmentRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAppointmentRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AppointmentRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This returns the AppointmentRowImplementation subclass, not the plain row. The match
			// is on declared type, so a null value typed as the index is passed through.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AppointmentRow.AppointmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.Implementation.AppointmentRowImplementation((ZenreTix.CRM.Rows.AppointmentRow.AppointmentRowIdxBase)constructorArguments[0]);
			}

			// With no arguments, the implementation is also used, with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.Implementation.AppointmentRowImplementation(null);

			// Any other argument shape returns null.
			return null;
		}
	}
}
