using System;
using System.Security;
using ZenreTix.CRM.Services;
using ZenreTix.License;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix
{
	/// <summary>
	/// Access to information about the system itself, similar to the environment variables.
	/// </summary>
	public abstract class SoSystemInfo
	{
		/// <summary>
		/// One SoSystemInfo instance is held per database context, so each tenant reads its own
		/// carrier.
		/// </summary>
		static readonly QuadaDorContextStatic<SoSystemInfo> _systemInfo = new ();

		/// <summary>
		/// Gets the database carrier.
		/// Calling this method guarantees that the database carrier will have been loaded from the CRM Db.
		/// </summary>
		protected abstract SoSystemInfoCarrier Carrier { get; }

		/// <summary>
		/// Flushes the associated <see cref="Carrier"/> to the database
		/// </summary>
		public abstract void Flush();



		/// <summary>
		/// Retrieves the current system information context instance (RW).
		/// When reading information, it will create a database connection.
		/// </summary>
		/// <returns>An open instance.</returns>
		public static SoSystemInfo GetCurrent()
		{
			// The lock keeps two threads from both creating an instance for the same context; the
			// concrete type comes from ClassFactory.
			lock (_systemInfo)
				return _systemInfo.SafeGetValue(() => ClassFactory.Create<SoSystemInfo>());
		}

		/// <summary>
		/// When not derived, this method is for internally usage in SO only.
		/// This method will give direct access to original system carrier.
		/// This method is not safe because carrier object might change afterwards.
		/// </summary>
		/// <returns></returns>
		public SoSystemInfoCarrier PrivateGetCarrier() => Carrier;

		/// <summary>
		/// License info
		/// </summary>
		public LicenseInfo License => Carrier.License;

		/// <summary>
		/// Warning string in English
		/// </summary>
		public string WarningEnglish => Carrier.WarningEnglish;

		/// <summary>
		/// Warning string in users selected langauge
		/// </summary>
		public string WarningResource => Carrier.WarningResource;

		/// <summary>
		/// Branch name from the installation folder
		/// </summary>
		public string BranchName => Carrier.BranchName;

		/// <summary>
		/// Build label, i.e. TA_CRM_150_4M_04-19-2007-v1
		/// </summary>
		public string BuildLabel => Carrier.BuildLabel;

		/// <summary>
		/// Assembly version
		/// </summary>
		public string AssemblyVersion => Carrier.AssemblyVersion;

		/// <summary>
		/// Binary resource file version
		/// </summary>
		public string FileVersion => Carrier.FileVersion;

		/// <summary>
		/// Build description
		/// </summary>
		public string Description => Carrier.Description;

		/// <summary>
		/// Number of days until server demo runs out for this server and it will refuse to start.
		/// </summary>
		[Obsolete("Netserver no longer expires", false)]
		public int DaysUntilNetServerExpiry => Carrier.DaysUntilNetServerExpiry;

		/// <summary>
		/// Is this build a normal/Demo/NFR etc. build
		/// </summary>
		public NetServerBuildType BuildType => Carrier.BuildType;

		/// <summary>
		/// Version number of the database itself.
		/// </summary>
		public int DatabaseVersion => Carrier.DatabaseVersion;

		/// <summary>
		/// Support unicode in the database?
		/// </summary>
		public bool IsUnicode => Carrier.IsUnicode;

		/// <summary>
		/// Name of the company in the database
		/// </summary>
		public string CompanyName => Carrier.CompanyName;

		/// <summary>
		/// ID of the company in the database
		/// </summary>
		public int CompanyId => Carrier.CompanyId;


		/// <summary>
		/// Database type: Oracle (or) SQL
		/// </summary>
		public string DatabaseType => Carrier.DatabaseType;

		/// <summary>
		/// Minor version of the database (Oracle-version)
		/// </summary>
		public string DatabaseMinor => Carrier.DatabaseMinor;

		/// <summary>
		/// Database name
		/// </summary>
		public string DatabaseName => Carrier.DatabaseName;

		/// <summary>
		/// Is this database on travel?
		/// </summary>
		public bool IsOnTravel => Carrier.IsOnTravel;

		/// <summary>
		/// Is this database a satellite?
		/// </summary>
		public bool IsSatellite => Carrier.IsSatellite;
	}
}
