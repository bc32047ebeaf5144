/*
 * Builds RoleWorkflowRow objects for IPrivateFactory callers, choosing the constructor argument
 * only from the declared argument types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;

using Microsoft.Extensions.Logging;

using ZenreTix.Factory;
using ZenreTix.DB;
using ZenreTix.DB.Xml;
using ZenreTix.DDE;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SaveHandler;
using ZenreTix.CRM.TeleService;
using ZenreTix.CRM.Tickets;


namespace ZenreTix.CRM.Rows.PrivateFactory  {
	[ClassFactory(typeof(RoleWorkflowRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRoleWorkflowRowFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null for other shapes, for example two types, or one type that does not derive
		/// from RoleWorkflowRowIdxBase, so callers must handle null.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Only the types array is tested, so constructorArguments[0] must agree with it: null
			// passes through, and a mismatch throws InvalidCastException. An empty type list gives
			// a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(RoleWorkflowRow.RoleWorkflowRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new RoleWorkflowRow((RoleWorkflowRow.RoleWorkflowRowIdxBase)constructorArguments[0]);

			else if (constructorArgumentTypes.Length == 0)
				return new RoleWorkflowRow(null);

			else
				return null;
		}
		#endregion

	}

}
