/*
 * Describes the company_domain table: an id, a company id, a domain name and a rank, each held as
 * a column descriptor owned by this instance. The constructor creates and registers the
 * descriptors. Definition resolves the table in the runtime dictionary on first read and caches
 * it. One join property links company_id to the contact table's key.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("company_domain"), ExcludeFromCodeCoverage]
	public class CompanyDomainTableInfo : TableInfo
	{
		public const string DictionaryTableName = "company_domain";
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
			
		/// <summary>
		/// The Obsolete attribute passes true, so code that references this property does not
		/// compile.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		
		/// <summary>
		/// The lookup result is cached in _definition once it is non-null; later reads skip both
		/// the lock and the dictionary.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		private object _defLock = new object();
		private ZenreTix.Data.Dictionary.SoTable _definition;
		
		
		
		internal CompanyDomainTableInfo() : base("company_domain")
		{
			this._companyDomainId = new Int32FieldInfo(this, FieldDataType.Int, "id");
			this._companyId = new Int32FieldInfo(this, FieldDataType.Int, "company_id");
			// domain_name is the only text column here and uses a Varchar string descriptor.
			this._domainName = new StringFieldInfo(this, FieldDataType.Varchar, "domain_name");
			// The rank column is tagged with the Int data type and exposed through an Int32
			// descriptor.
			this._rank = new Int32FieldInfo(this, FieldDataType.Int, "rank");
			RegisterFields(new FieldInfo[] { this._companyDomainId, this._companyId, this._domainName, this._rank });
		}
		
		
		
		
		[DatabaseField("id")]
		private readonly Int32FieldInfo _companyDomainId;
		public Int32FieldInfo CompanyDomainId { get { return _companyDomainId; } }
		
		[DatabaseField("company_id")]
		private readonly Int32FieldInfo _companyId;
		public Int32FieldInfo CompanyId { get { return _companyId; } }
		
		[DatabaseField("domain_name")]
		private readonly StringFieldInfo _domainName;
		public StringFieldInfo DomainName { get { return _domainName; } }
		
		[DatabaseField("rank")]
		private readonly Int32FieldInfo _rank;
		public Int32FieldInfo Rank { get { return _rank; } }
		
		
		

		// ForeignKey joins:
		
		public TargetedInnerJoin<ContactTableInfo> CompanyId_InnerJoin_Contact	 {
			get {
				ContactTableInfo RightTable = TablesInfo.GetContactTableInfo();
				// Joins on company_id equal to ContactTableInfo.ContactId; the join object is
				// rebuilt on every read.
				return new TargetedInnerJoin<ContactTableInfo>(this.CompanyId.Equal(RightTable.ContactId));
			}
		}		
	}
}
