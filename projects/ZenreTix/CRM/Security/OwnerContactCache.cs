using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Data = ZenreTix.CRM.Data;

using ZenreTix.Data.Cache;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// A cache of the contact id's that owns the database
	/// </summary>
	[CacheV2]
	public partial class OwnerContactCache : CacheBaseV2
	{
		/// <summary>
		/// The current instance, from the cache manager.
		/// </summary>
		public static OwnerContactCache GetCurrent()
		{
			return ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<OwnerContactCache>();
		}

		private int _licenseOwner;
		private HashSet<int> _satelliteOwners;
		private int _currentDatabaseOwner;
		private HashSet<int> _employeeUserOwners;

		/// <inheritdoc />
		protected internal override IEnumerable<string> TableNames { get { return new string[] { "company", "satellite", "OwnerContactLink" }; } }

		/// <inheritdoc />
		[CreateSyncVersion(OmitNullableDirective = true)]
		protected override async Task OnLoadAsync(CancellationToken cancellationToken)
		{
			//First find the licenseOwner
			var company = ZenreTix.Data.S.NewSelect<Data.CompanyTableInfo>();
			company.Origin = $"OwnerContactCache: Read Company";
			company.ReturnFields.Add(company.Table.OwnerContactId, company.Table.DbContactId);
			// Only the first company row is used; any further rows are ignored.
			var companyResult = await company.RecordsAsync(cancellationToken)
				.Select(r => new { OwnerContactId = company.Table.OwnerContactId[r], DbContactId = company.Table.DbContactId[r] })
				.FirstOrDefaultAsync(cancellationToken);

			if (companyResult != null)
			{
				_licenseOwner = companyResult.OwnerContactId;
				_currentDatabaseOwner = companyResult.DbContactId;
			}
			else
			{
				// No company row means there is no licence owner to compare against, so loading
				// fails here rather than leaving the owner ids at 0.
				throw new SoException("Failed to read from table Company.  Database is corrupt", true);
			}

			//Find all Satellite owners
			var satellite = ZenreTix.Data.S.NewSelect<Data.SatelliteTableInfo>();
			satellite.Origin = $"OwnerContactCache: Read Satelittes";
			satellite.ReturnFields.Add(satellite.Table.ContactId);
			// Empty when there are no satellites, so the IsContact... checks simply return false
			// and never throw.
			_satelliteOwners = await satellite.RecordsAsync(cancellationToken)
				.Select(r => satellite.Table.ContactId[r])
				.ToHashSetAsync(cancellationToken: cancellationToken);

			// Have associates the right to modify database owner?
			var associateOwner = ZenreTix.Data.S.NewSelect<Data.OwnerContactLinkTableInfo>();
			associateOwner.Origin = $"OwnerContactCache: Read Associate Owners";
			associateOwner.ReturnFields.Add(associateOwner.Table.ContactId);
			_employeeUserOwners = await associateOwner.RecordsAsync(cancellationToken)
				.Select(r => associateOwner.Table.ContactId[r])
				.ToHashSetAsync(cancellationToken: cancellationToken);
		}

		/// <summary>
		/// Check if the contact id is owner of this database.
		/// Owner is license owner or satellite owner.
		/// </summary>
		public bool IsContactDatabaseOwner(int contactId)
		{
			// The current database owner and the employee owners do not count here; they have
			// their own checks below.
			return contactId == _licenseOwner || _satelliteOwners.Contains(contactId);
		}

		/// <summary>
		/// Check if the contact id is the license owner.
		/// </summary>
		public bool IsContactLicenseOwner(int contactId)
		{
			return contactId == _licenseOwner;
		}

		/// <summary>
		/// Check if the contact id is the satelitte owner.
		/// </summary>
		public bool IsContactSatelliteOwner(int contactId)
		{
			return _satelliteOwners.Contains(contactId);
		}

		/// <summary>
		/// Check if the contact id is the current database owner.
		/// </summary>
		public bool IsContactCurrentDatabaseOwner(int contactId)
		{
			return contactId == _currentDatabaseOwner;
		}

		/// <summary>
		/// Check if the contact id is an employee user (associate).
		/// </summary>
		public bool IsContactEmployeeUserOwner(int contactId)
		{
			return _employeeUserOwners.Contains(contactId);
		}
	}
}
