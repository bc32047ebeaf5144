/*
 * Plain mutable holder for one phone-format record, with one public field per column, which the
 * extension methods fill from readers and rows and turn into Insert statements.
 */
using System;
using System.ComponentModel;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.FastExecution;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PhoneFormatRecordData
    {
		/// <summary>
		/// Defaults are 0, empty strings and DateTime.MinValue; a PhoneFormatId of 0 is what makes
		/// the insert builders fetch a sequence id.
		/// </summary>
		public int     PhoneFormatId                = 0;
		public int     CountryId                    = 0;
		public string  Prefix                       = string.Empty;
		public short   DontFormat                   = 0;
		public string  AreaCodeLength               = string.Empty;
		public string  LocalLength                  = string.Empty;
		public string  Mask                         = string.Empty;
		public string  Description                  = string.Empty;
		public short   IsBuiltIn                    = 0;
		public short   IsActive                     = 0;
		public DateTime Registered                   = DateTime.MinValue;
		public int     RegisteredAssociateId        = 0;
		public DateTime Updated                      = DateTime.MinValue;
		public int     UpdatedAssociateId           = 0;
		public short   UpdatedCount                 = 0;
    }
}
