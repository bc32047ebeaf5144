/*
 * Plain row holder for one Ibdd3user record, one public field per column; each field starts at
 * zero, an empty string or DateTime.MinValue until filled.
 */
using System;

namespace LorvoNo.DataDirector.UDT.Rows
{
	public class Ibdd3userRecordData
	{
		public Int32 Ibdd3userId = 0;

		public Int32 AssociateId = 0;

		public Int32 Mask = 0;

		public String Name = String.Empty;

		public Int32 Status = 0;

		public Int32 Reserved1 = 0;

		public String Reserved2 = String.Empty;

		/// <summary>
		/// Rank is Int16, unlike the Int32 number fields.
		/// </summary>
		public Int16 Rank = 0;

		public DateTime Registered = DateTime.MinValue;

		public Int32 RegisteredAssociateId = 0;

		public DateTime Updated = DateTime.MinValue;

		public Int32 UpdatedAssociateId = 0;

		public String Description = String.Empty;
	}
}
