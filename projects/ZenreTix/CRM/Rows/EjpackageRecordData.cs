namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Diagnostics.CodeAnalysis;
              
	/// <summary>
	/// Table Ejpackage. 
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class EjpackageRecordData
	{
		// Record definition

		/// <summary>
		/// EjpackageId
		/// </summary>
		public int EjpackageId;

		/// <summary>
		/// Name
		/// </summary>
		public string Name = string.Empty;

		/// <summary>
		/// EjVersion
		/// </summary>
		public string EjVersion = string.Empty;

		/// <summary>
		/// PackageVersion
		/// </summary>
		public string PackageVersion = string.Empty;

		/// <summary>
		/// Description
		/// </summary>
		public string Description = string.Empty;

		/// <summary>
		/// AttachmentId
		/// </summary>
		public int AttachmentId = -1;

		/// <summary>
		/// UploadedAt
		/// </summary>
		public System.DateTime UploadedAt = System.DateTime.MinValue;

		/// <summary>
		/// UploadedBy
		/// </summary>
		public int UploadedBy = -1;

		/// <summary>
		/// InstallScript
		/// </summary>
		public string InstallScript = string.Empty;

		/// <summary>
		/// Locked
		/// </summary>
		public short Locked;

		/// <summary>
		/// Creates a new instance of the EjpackageRecordData class.
		/// </summary>
		public EjpackageRecordData()
		{
		}
	}
}
