/*
 * Builds RoleMemberRows collections for IPrivateFactory callers from a RoleMemberRowsIdx. It uses
 * the index's conversion method or the collection constructor, picked mainly from the runtime
 * argument values.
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
	/// Factory for <see cref="RoleMemberRows"/>.
	/// </summary>
	[ClassFactory(typeof(RoleMemberRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRoleMemberRowsFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null when no branch fits. For example, arguments [null] with types
		/// [RoleMemberRowsIdx] fail the is test, and with one type they also skip the empty-types
		/// case.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Two arguments delegate to ToRoleMemberRows, where a null second argument becomes a
			// null load handler factory. One index goes to the constructor, and an empty type list
			// yields a null index.
			if (constructorArguments.Length == 2 &&
			    (constructorArguments[0] is RoleMemberRows.RoleMemberRowsIdx) &&
			    ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null))
				return (constructorArguments[0] as RoleMemberRows.RoleMemberRowsIdx).ToRoleMemberRows(constructorArguments[1] as ITableRowLoadHandlerFactory);

			else if (constructorArguments.Length == 1 &&
			    (constructorArguments[0] is RoleMemberRows.RoleMemberRowsIdx))
				return new RoleMemberRows(constructorArguments[0] as RoleMemberRows.RoleMemberRowsIdx);

			else if (constructorArgumentTypes.Length == 0)
				return new RoleMemberRows(null);

			else
				return null;
		}
		#endregion
	}
}
