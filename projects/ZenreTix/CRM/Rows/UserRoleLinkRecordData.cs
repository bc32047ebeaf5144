using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.DependencyInjection;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// The class <c>UserRoleLinkRecordData</c> is a record with data for the <c>UserRoleLink</c> database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserRoleLinkRecordData 
	{
		/// <summary>
		/// Database field <c>UserRoleLinkId</c>.
		/// </summary>
		public int UserRoleLinkId;
		/// <summary>
		/// Database field <c>AssociateId</c>.
		/// </summary>
		public int AssociateId;
		/// <summary>
		/// Database field <c>RoleId</c>.
		/// </summary>
		public int RoleId;
		/// <summary>
		/// Database field <c>LinkType</c>.
		/// </summary>
		public uint LinkType;
		/// <summary>
		/// Database field <c>EncryptedCheck</c>.
		/// </summary>
		public string EncryptedCheck = string.Empty;
		/// <summary>
		/// Database field <c>Registered</c>.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		/// <summary>
		/// Database field <c>RegisteredAssociateId</c>.
		/// </summary>
		public int RegisteredAssociateId;
		/// <summary>
		/// Database field <c>Updated</c>.
		/// </summary>
		public DateTime Updated = DateTime.MinValue;
		/// <summary>
		/// Database field <c>UpdatedAssociateId</c>.
		/// </summary>
		public int UpdatedAssociateId;
		/// <summary>
		/// Database field <c>UpdatedCount</c>.
		/// </summary>
		public short UpdatedCount;
	} // End of class UserRoleLinkRecordData.cs
} // End of namespace ZenreTix.CRM.Rows
