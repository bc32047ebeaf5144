/*
 * Builds SaleStakeholderRows collections for IPrivateFactory callers from a
 * SaleStakeholderRowsIdx. It uses either the index's conversion method or the collection
 * constructor, picked mainly by testing the runtime argument values.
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
	/// Factory for <see cref="SaleStakeholderRows"/>.
	/// </summary>
	[ClassFactory(typeof(SaleStakeholderRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleStakeholderRowsFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null when no branch fits. For example, arguments [null] with types
		/// [SaleStakeholderRowsIdx] fail the is test, and having one type they also skip the
		/// empty-types case.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Two arguments delegate to ToSaleStakeholderRows, where a null second argument
			// becomes a null load handler factory. One index goes to the constructor, and an empty
			// type list yields a null index.
			if (constructorArguments.Length == 2 &&
			    (constructorArguments[0] is SaleStakeholderRows.SaleStakeholderRowsIdx) &&
			    ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null))
				return (constructorArguments[0] as SaleStakeholderRows.SaleStakeholderRowsIdx).ToSaleStakeholderRows(constructorArguments[1] as ITableRowLoadHandlerFactory);

			else if (constructorArguments.Length == 1 &&
			    (constructorArguments[0] is SaleStakeholderRows.SaleStakeholderRowsIdx))
				return new SaleStakeholderRows(constructorArguments[0] as SaleStakeholderRows.SaleStakeholderRowsIdx);

			else if (constructorArgumentTypes.Length == 0)
				return new SaleStakeholderRows(null);

			else
				return null;
		}
		#endregion
	}
}
