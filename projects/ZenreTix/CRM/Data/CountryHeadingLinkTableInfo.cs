/*
 * Describes the CountryHeadingLink table as typed column descriptors that query code uses to build
 * restrictions and joins. The constructor creates one descriptor per column, each bound to this
 * instance, and hands all of them to the base class in a single RegisterFields call. The runtime
 * dictionary entry for the table is looked up on the first read of Definition and cached in the
 * instance after that. Join properties pair this table's country, heading and associate columns
 * with the key columns of descriptors fetched from TablesInfo.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.DB;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	///<summary>
	/// Represents the database table information
	///</summary>
	/// <remarks>
	/// This class is designed to be initialized statically inside the RuntimeDatabase class.
	/// Initialization outside RuntimeDatabase will have no effect.
	/// </remarks>
	[DatabaseTable("CountryHeadingLink")]
	[ExcludeFromCodeCoverage]
	public class CountryHeadingLinkTableInfo : TableInfo
	{
		#region FieldInfo declarations
		/// <summary>
		/// Each field repeats its column name twice, once in the attribute and once in the
		/// constructor call; for every column here the two strings are identical.
		/// </summary>
		[DatabaseField("countryheadinglink_id")]
		private readonly Int32FieldInfo _countryheadinglinkId;
		[DatabaseField("country_id")]
		private readonly Int32FieldInfo _countryId;
		[DatabaseField("heading_id")]
		private readonly Int32FieldInfo _headingId;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		#endregion

		#region Definition member
		/// <summary>
		/// The name of the table in the SOD dictionary
		/// </summary>
		public const string DictionaryTableName = "CountryHeadingLink";

		/// <summary>
		/// The specific number of the CountryHeadingLink table
		/// </summary>
		/// <remarks>
		/// This value represents a specific instance of CountryHeadingLink
		/// as they various a bit between installations.  The value is a result
		/// of how the DSL stores tables between the client and the server.
		/// This value may not be meaningful in other contexts.
		/// </remarks>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// The obsolete flag is set to error, so any source that reads this property fails to
		/// compile; unlike Definition it would look the table up on every call.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// Guards the assignment of _definition; the null test runs before the lock is taken, so
		/// two threads that both see null can each do the lookup, and the later assignment is the
		/// one kept.
		/// </summary>
		private object _defLock = new object();
		SoTable _definition;
		public override SoTable Definition
		{
			get
			{
				// A null result leaves the cache empty, so the next read looks the table up again;
				// DictionaryTableNumber also goes through here, so its first read triggers the
				// lookup.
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
		#endregion

		/// <summary>
		/// Constructor which registers all fields and tables
		/// </summary>
		internal CountryHeadingLinkTableInfo()
			: base("CountryHeadingLink")
		{
			// Readonly fields can only be assigned here; each descriptor receives this table, a
			// field data type category and the column name.
			_countryheadinglinkId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "countryheadinglink_id");
			_countryId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "country_id");
			_headingId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "heading_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_REGISTERED, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_REGISTERED, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.SYSTEM_FIELD_UPDATE_COUNT, "updatedCount");
			// Runs once, after all eight descriptors exist, and passes them in the same order as
			// their declarations.
			RegisterFields(_countryheadinglinkId, _countryId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}
		#region FieldInfo Properties
		public Int32FieldInfo CountryheadinglinkId
		{
			get
			{
				return _countryheadinglinkId;
			}
		}
		public Int32FieldInfo CountryId
		{
			get
			{
				return _countryId;
			}
		}
		public Int32FieldInfo HeadingId
		{
			get
			{
				return _headingId;
			}
		}
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}
		#endregion

		#region Joins
		/// <summary>
		/// Each read builds a new join whose condition equates this table's country_id column with
		/// the Country table's key column; nothing is cached between reads.
		/// </summary>
		public TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country
		{
			get
			{
				CountryTableInfo CountryTable = TablesInfo.GetCountryTableInfo();
				return new TargetedInnerJoin<CountryTableInfo>(CountryId.Equal(CountryTable.CountryId));
			}
		}
		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
			get
			{
				HeadingTableInfo HeadingTable = TablesInfo.GetHeadingTableInfo();
				return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(HeadingTable.HeadingId));
			}
		}
		/// <summary>
		/// The two Associate joins stay separate because each compares a different column of this
		/// table, registering or updating associate, against the same AssociateId column.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo AssociateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(AssociateTable.AssociateId));
			}
		}
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo AssociateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(AssociateTable.AssociateId));
			}
		}
		#endregion
	}
}
