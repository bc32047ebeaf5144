/*
 * Describes the ziptocity SQL table, which maps a country and zip code to a city name and keeps an
 * update counter. The constructor builds and registers five field descriptors, and properties
 * expose them. It also offers an inner join onto the country table and a restriction on country id
 * for queries. Definition fetches the dictionary table by DictionaryTableName on first use and
 * caches it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    // SQL table object for ziptocity
	[DatabaseTable( "ziptocity" )]
	[ExcludeFromCodeCoverage]
	public class ZipToCityTableInfo : TableInfo 
	{
		///<summary>Id</summary>
		[DatabaseField("ziptocity_id" )]
		private readonly Int32FieldInfo _ziptocityId;

		///<summary>Id of country</summary>
		[DatabaseField("country_id" )]
		private readonly Int32FieldInfo _countryId;

		///<summary>The zip id</summary>
		[DatabaseField("zipcode" )]
		private readonly StringFieldInfo _zipcode;

		///<summary>City name</summary>
		[DatabaseField("city" )]
		private readonly StringFieldInfo _city;

		///<summary>How many times the data has been updated</summary>
		[DatabaseField("updatedCount" )]
		private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Referencing this is a compile error; it does a fresh dictionary lookup on each read
        /// instead of using the cache.
        /// </summary>
        [Obsolete( "Use instance property Definition or static member DictionaryTableNumber", true )]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary["ziptocity"]; }
        }

        private object _defLock = new object();
        private SoTable _definition;
        public override SoTable Definition
        {
            get
            {
                // The lookup uses the DictionaryTableName constant, so the cached table matches
                // the name passed to the base constructor.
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

        public const string DictionaryTableName = "ziptocity";

        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		internal ZipToCityTableInfo()
			: base(DictionaryTableName)
		{
			this._ziptocityId = new Int32FieldInfo(this, FieldDataType.Integer, "ziptocity_id");
			this._countryId = new Int32FieldInfo(this, FieldDataType.Integer, "country_id");
			this._zipcode = new StringFieldInfo(this, FieldDataType.VarChar, "zipcode");
			this._city = new StringFieldInfo(this, FieldDataType.VarChar, "city");
			// The update counter is an unsigned 16-bit descriptor over a SmallInt column.
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");

			this.RegisterFields(this._ziptocityId, this._countryId, this._zipcode, this._city, this._updatedCount);
		}

		///<summary>Id</summary>
		public Int32FieldInfo ZiptocityId
		{
			get { return this._ziptocityId; }
		}

		///<summary>Id of country</summary>
		public Int32FieldInfo CountryId
		{
			get { return this._countryId; }
		}

		///<summary>The zip id</summary>
		public StringFieldInfo Zipcode
		{
			get { return this._zipcode; }
		}

		///<summary>City name</summary>
		public StringFieldInfo City
		{
			get { return this._city; }
		}

		///<summary>How many times the data has been updated</summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return this._updatedCount; }
		}

		///<summary>The INNER JOIN to the table country</summary>
		public TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country
		{
			get 
			{
				// Each read builds a new join object and fetches the country table info from
				// TablesInfo again.
				CountryTableInfo c = TablesInfo.GetCountryTableInfo();
				// The join condition is that this table's country_id equals the country table's
				// CountryId.
				return new TargetedInnerJoin<CountryTableInfo>(this.CountryId.Equal(c.CountryId));
			}
		}
		
		public Restriction IdxCountryId( int countryId ) 
		{
			// Compares country_id against a query parameter rather than an inlined literal; for
			// example, IdxCountryId(47) restricts the query to rows whose country_id is 47.
			return this.CountryId.Equal(S.Parameter( countryId ));
		}
	}
}
