/*
 * Plain holder for the same nine columns as OLESubjectTextRow, without its change tracking, events
 * or permission checks; unset text is empty and unset dates are DateTime.MinValue, matching the
 * row's defaults.
 */
using System;
using SoCrmRowApi = ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Helpers.BDO;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Security.Permissions;

namespace ZenreTix.CRM.Rows
{
	public class OLESubjectTextRecordData
	{
		public int OLESubjectTextId;
		public int OLESubjectId;
		public int LanguageId;
		public string Name = string.Empty;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		/// <summary>
		/// A short, like the row's UpdatedCount, which the row widens to int when saving.
		/// </summary>
		public short UpdatedCount;
	}
}
