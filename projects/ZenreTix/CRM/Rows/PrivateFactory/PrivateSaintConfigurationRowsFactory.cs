/*
 * Builds SaintConfigurationRows collections for IPrivateFactory callers from a
 * SaintConfigurationRowsIdx. It uses the index's conversion method or the collection constructor,
 * chosen mostly by testing the runtime argument values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using Microsoft.Extensions.Logging;
using Microsoft.Win32;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SaveHandler;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.TeleService;
using ZenreTix.CRM.Tickets;
using ZenreTix.DB;
using ZenreTix.DB.Xml;
using ZenreTix.DDE;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Firebird;
using ZenreTix.Security;
using ZenreTix.Threading;
using ZenreTix.UDC;
using ZenreTix.Util;


namespace ZenreTix.CRM.Rows.PrivateFactory  {
	/// <summary>
	/// Factory for <see cref="SaintConfigurationRows"/>.
	/// </summary>
	[ClassFactory(typeof(SaintConfigurationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaintConfigurationRowsFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null when nothing matches. For example, arguments [null] with types
		/// [SaintConfigurationRowsIdx] fail the is test, and because there is one type they also
		/// miss the empty-types case.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Two arguments hand off to ToSaintConfigurationRows, and a null second argument is
			// passed as a null load handler factory. A single index uses the constructor, and no
			// types builds with a null index.
			if (constructorArguments.Length == 2 &&
			    (constructorArguments[0] is SaintConfigurationRows.SaintConfigurationRowsIdx) &&
			    ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null))
				return (constructorArguments[0] as SaintConfigurationRows.SaintConfigurationRowsIdx).ToSaintConfigurationRows(constructorArguments[1] as ITableRowLoadHandlerFactory);

			else if (constructorArguments.Length == 1 &&
			    (constructorArguments[0] is SaintConfigurationRows.SaintConfigurationRowsIdx))
				return new SaintConfigurationRows(constructorArguments[0] as SaintConfigurationRows.SaintConfigurationRowsIdx);

			else if (constructorArgumentTypes.Length == 0)
				return new SaintConfigurationRows(null);

			else
				return null;
		}
		#endregion
	}
}
