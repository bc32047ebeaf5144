/*
 * Holds one temporary key record as public fields, with strings defaulting to empty and dates to
 * DateTime.MinValue, so none start null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class TemporaryKeyRecordData
    {
		public int TemporaryKeyId;
		public TemporaryKeyDomain Domain;
		public int TargetId;
		public int PersonId;
		public string Authkey = string.Empty;
		public DateTime Expires = DateTime.MinValue;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		/// <summary>
		/// Stored as a short, so it holds at most 32767.
		/// </summary>
		public short UpdatedCount;
		public string Payload = string.Empty;

    }
}
